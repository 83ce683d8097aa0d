/// <summary>
/// This is the final step: it has no next button, only back, which makes araba5 the only active
/// car.
/// </summary>
[System.Serializable]
public class CarPickerLastStep : UnityEngine.MonoBehaviour
{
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
        // This is the same back rectangle as in the earlier steps: at 1280x720, x -25.6, y 240,
        // size 448x252.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 * -0.0400000028f, UnityEngine.Screen.height / 3 * 1, UnityEngine.Screen.width / 2 * 0.7f, UnityEngine.Screen.height / 2 * 0.7f), this.geri, this.stil))
        {
            this.araba1.SetActive(false);
            this.araba2.SetActive(false);
            this.araba3.SetActive(false);
            this.araba4.SetActive(false);
            this.araba5.SetActive(true);
            this.araba6.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
