/*
 * Draws a single back button with the stil style; each click leaves only araba5 active among the
 * six car objects. No forward button is drawn.
 */
using UnityEngine;

[System.Serializable]
public class CarPickerLastStep : MonoBehaviour
{
    public Texture geri;

    public GUIStyle stil;

    public GameObject araba1;

    public GameObject araba2;

    public GameObject araba3;

    public GameObject araba4;

    public GameObject araba5;

    public GameObject araba6;

    public virtual void OnGUI()
    {
        // Halves are integer-divided before scaling, so at 1280x720 the button sits at x -25.6, y
        // 240, size 448x252, slightly past the left edge.
        if (GUI.Button(new Rect(Screen.width / 2 * -0.0400000028f, Screen.height / 3 * 1, Screen.width / 2 * 0.7f, Screen.height / 2 * 0.7f), geri, stil))
        {
            araba1.SetActive(false);
            araba2.SetActive(false);
            araba3.SetActive(false);
            araba4.SetActive(false);
            araba5.SetActive(true);
            araba6.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
