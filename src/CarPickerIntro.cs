/// <summary>
/// Next makes araba2 the only active car, and select loads the driving scene. If any car field is
/// left unassigned, clicking next throws.
/// </summary>
[System.Serializable]
public class CarPickerIntro : UnityEngine.MonoBehaviour
{
    public UnityEngine.Texture ileri;

    public UnityEngine.Texture sec;

    public UnityEngine.GUIStyle stil;

    public UnityEngine.GameObject araba1;

    public UnityEngine.GameObject araba2;

    public UnityEngine.GameObject araba3;

    public UnityEngine.GameObject araba4;

    public UnityEngine.GameObject araba5;

    public UnityEngine.GameObject araba6;

    public virtual void OnGUI()
    {
        // The halves are divided as integers before scaling. At 1280x720 this gives x 1024, y 240
        // and size 448x252, so the button runs past the right edge.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 * 1.6f, UnityEngine.Screen.height / 3 * 1, UnityEngine.Screen.width / 2 * 0.7f, UnityEngine.Screen.height / 2 * 0.7f), this.ileri, this.stil))
        {
            this.araba1.SetActive(false);
            this.araba2.SetActive(true);
            this.araba3.SetActive(false);
            this.araba4.SetActive(false);
            this.araba5.SetActive(false);
            this.araba6.SetActive(false);
        }
        // At 1280x720: x is 426 * 1.2 = 511.2, y is 576, and the size is 256x144.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 3 * 1.2f, UnityEngine.Screen.height / 3 * 2.4f, UnityEngine.Screen.width / 2 * 0.4f, UnityEngine.Screen.height / 2 * 0.4f), this.sec, this.stil))
        {
            // A scene named free1 must be in the build settings.
            UnityEngine.Application.LoadLevel("free1");
        }
    }

    public virtual void Main()
    {
    }
}
