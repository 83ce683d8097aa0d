using UnityEngine;

/// <summary>
/// Next makes araba2 the only active car, and select loads the driving scene. If any car field is
/// left unassigned, clicking next throws.
/// </summary>
[System.Serializable]
public class CarPickerIntro : MonoBehaviour
{
    public Texture ileri;

    public Texture sec;

    public GUIStyle stil;

    public GameObject araba1;

    public GameObject araba2;

    public GameObject araba3;

    public GameObject araba4;

    public GameObject araba5;

    public GameObject araba6;

    public virtual void OnGUI()
    {
        // The halves are divided as integers before scaling. At 1280x720 this gives x 1024, y 240
        // and size 448x252, so the button runs past the right edge.
        if (GUI.Button(new Rect(Screen.width / 2 * 1.6f, Screen.height / 3 * 1, Screen.width / 2 * 0.7f, Screen.height / 2 * 0.7f), ileri, stil))
        {
            araba1.SetActive(false);
            araba2.SetActive(true);
            araba3.SetActive(false);
            araba4.SetActive(false);
            araba5.SetActive(false);
            araba6.SetActive(false);
        }
        // At 1280x720: x is 426 * 1.2 = 511.2, y is 576, and the size is 256x144.
        if (GUI.Button(new Rect(Screen.width / 3 * 1.2f, Screen.height / 3 * 2.4f, Screen.width / 2 * 0.4f, Screen.height / 2 * 0.4f), sec, stil))
        {
            // A scene named free1 must be in the build settings.
            Application.LoadLevel("free1");
        }
    }

    public virtual void Main()
    {
    }
}
