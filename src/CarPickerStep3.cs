/// <summary>
/// Next shows araba3 and back shows araba1. Each click leaves exactly one of the six cars active,
/// so every car field must be assigned.
/// </summary>
[System.Serializable]
public class CarPickerStep3 : UnityEngine.MonoBehaviour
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
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 * 1.6f, UnityEngine.Screen.height / 3 * 1, UnityEngine.Screen.width / 2 * 0.7f, UnityEngine.Screen.height / 2 * 0.7f), this.ileri, this.stil))
        {
            this.araba1.SetActive(false);
            this.araba2.SetActive(false);
            this.araba3.SetActive(true);
            this.araba4.SetActive(false);
            this.araba5.SetActive(false);
            this.araba6.SetActive(false);
        }
        // Back button: at 1280 wide, x is 640 * -0.04 = -25.6, so it starts just off the left
        // edge. It is the same 448x252 size as next.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 * -0.0400000028f, UnityEngine.Screen.height / 3 * 1, UnityEngine.Screen.width / 2 * 0.7f, UnityEngine.Screen.height / 2 * 0.7f), this.geri, this.stil))
        {
            this.araba1.SetActive(true);
            this.araba2.SetActive(false);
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
