/// <summary>
/// Next shows araba5 and back shows araba3. Each handler deactivates the other five, so exactly one
/// car is active afterwards.
/// </summary>
[System.Serializable]
public class CarPickerStep5 : UnityEngine.MonoBehaviour
{
    public UnityEngine.Texture ileri;

    public UnityEngine.Texture geri;

    public UnityEngine.GUIStyle stil;

    public UnityEngine.GameObject araba1;

    public UnityEngine.GameObject araba2;

    public UnityEngine.GameObject araba3;

    public UnityEngine.GameObject araba4;

    public UnityEngine.GameObject araba5;

    public UnityEngine.GameObject araba6;

    public virtual void OnGUI()
    {
        // GUI.Button returns true only for the click event, so each handler runs once per press
        // even though OnGUI runs several times a frame.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 * 1.6f, UnityEngine.Screen.height / 3 * 1, UnityEngine.Screen.width / 2 * 0.7f, UnityEngine.Screen.height / 2 * 0.7f), this.ileri, this.stil))
        {
            this.araba1.SetActive(false);
            this.araba2.SetActive(false);
            this.araba3.SetActive(false);
            this.araba4.SetActive(false);
            this.araba5.SetActive(true);
            this.araba6.SetActive(false);
        }
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 * -0.0400000028f, UnityEngine.Screen.height / 3 * 1, UnityEngine.Screen.width / 2 * 0.7f, UnityEngine.Screen.height / 2 * 0.7f), this.geri, this.stil))
        {
            this.araba1.SetActive(false);
            this.araba2.SetActive(false);
            this.araba3.SetActive(true);
            this.araba4.SetActive(false);
            this.araba5.SetActive(false);
            this.araba6.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
