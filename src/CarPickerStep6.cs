/// <summary>
/// Next shows araba6 and back shows araba4. An unassigned car field makes a click throw at that
/// call, leaving the cars before it already toggled.
/// </summary>
[System.Serializable]
public class CarPickerStep6 : UnityEngine.MonoBehaviour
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
        // The y value is Screen.height / 3 computed in integers, so a 721-pixel height gives y
        // 240.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 * 1.6f, UnityEngine.Screen.height / 3 * 1, UnityEngine.Screen.width / 2 * 0.7f, UnityEngine.Screen.height / 2 * 0.7f), this.ileri, this.stil))
        {
            this.araba1.SetActive(false);
            this.araba2.SetActive(false);
            this.araba3.SetActive(false);
            this.araba4.SetActive(false);
            this.araba5.SetActive(false);
            this.araba6.SetActive(true);
        }
        // Both buttons are tested in one pass. At 1280x720 their rectangles do not overlap (x
        // -25.6 to 422.4 against 1024 to 1472), so one press hits at most one.
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(UnityEngine.Screen.width / 2 * -0.0400000028f, UnityEngine.Screen.height / 3 * 1, UnityEngine.Screen.width / 2 * 0.7f, UnityEngine.Screen.height / 2 * 0.7f), this.geri, this.stil))
        {
            this.araba1.SetActive(false);
            this.araba2.SetActive(false);
            this.araba3.SetActive(false);
            this.araba4.SetActive(true);
            this.araba5.SetActive(false);
            this.araba6.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
