/*
 * Draws forward and back buttons with the stil style. A forward click leaves araba5 as the only
 * active car, and a back click leaves araba3, after all six SetActive calls have run.
 */
using UnityEngine;

[System.Serializable]
public class CarPickerStep5 : MonoBehaviour
{
    public Texture ileri;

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
        // Same rect as the other steps' forward button: it starts at 1.6 times half the integer
        // screen width, for example x 640 at an 800-pixel width.
        if (GUI.Button(new Rect(Screen.width / 2 * 1.6f, Screen.height / 3 * 1, Screen.width / 2 * 0.7f, Screen.height / 2 * 0.7f), ileri, stil))
        {
            araba1.SetActive(false);
            araba2.SetActive(false);
            araba3.SetActive(false);
            araba4.SetActive(false);
            araba5.SetActive(true);
            araba6.SetActive(false);
        }
        // The back rect mirrors the forward one at x -0.04 times half the width, for example -16
        // at 800 pixels wide.
        if (GUI.Button(new Rect(Screen.width / 2 * -0.0400000028f, Screen.height / 3 * 1, Screen.width / 2 * 0.7f, Screen.height / 2 * 0.7f), geri, stil))
        {
            araba1.SetActive(false);
            araba2.SetActive(false);
            araba3.SetActive(true);
            araba4.SetActive(false);
            araba5.SetActive(false);
            araba6.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
