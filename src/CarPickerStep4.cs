/// <summary>
/// Next shows araba4 and back shows araba2. Each click toggles all six cars so that only one stays
/// visible.
/// </summary>
[System.Serializable]
public class CarPickerStep4 : UnityEngine.MonoBehaviour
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
        // This is the same rectangle as the other steps' next button. With an odd width such as
        // 1281, width / 2 truncates to 640 before scaling.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 * 1.6f, UnityEngine.Screen.height / 3 * 1, UnityEngine.Screen.width / 2 * 0.7f, UnityEngine.Screen.height / 2 * 0.7f), this.ileri, this.stil))
        {
            this.araba1.SetActive(false);
            this.araba2.SetActive(false);
            this.araba3.SetActive(false);
            this.araba4.SetActive(true);
            this.araba5.SetActive(false);
            this.araba6.SetActive(false);
        }
        // Back sits at -4% of half the screen width, slightly left of the screen.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 * -0.0400000028f, UnityEngine.Screen.height / 3 * 1, UnityEngine.Screen.width / 2 * 0.7f, UnityEngine.Screen.height / 2 * 0.7f), this.geri, this.stil))
        {
            this.araba1.SetActive(false);
            this.araba2.SetActive(true);
            this.araba3.SetActive(false);
            this.araba4.SetActive(false);
            this.araba5.SetActive(false);
            this.araba6.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
