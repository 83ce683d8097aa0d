/*
 * Draws forward and back buttons each OnGUI pass. Forward makes araba6 the only active car and
 * back makes araba4 the only active car, by setting all six objects on each click.
 */
using UnityEngine;

[System.Serializable]
public class CarPickerStep6 : MonoBehaviour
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
        // At 800x600 this rect is x 640, y 200 and 280x210, because 400, 200 and 300 are computed
        // as integers before the float factors apply.
        if (GUI.Button(new Rect(Screen.width / 2 * 1.6f, Screen.height / 3 * 1, Screen.width / 2 * 0.7f, Screen.height / 2 * 0.7f), ileri, stil))
        {
            araba1.SetActive(false);
            araba2.SetActive(false);
            araba3.SetActive(false);
            araba4.SetActive(false);
            araba5.SetActive(false);
            araba6.SetActive(true);
        }
        if (GUI.Button(new Rect(Screen.width / 2 * -0.0400000028f, Screen.height / 3 * 1, Screen.width / 2 * 0.7f, Screen.height / 2 * 0.7f), geri, stil))
        {
            // Back switches the display to araba4, deactivating the other five, including araba6.
            araba1.SetActive(false);
            araba2.SetActive(false);
            araba3.SetActive(false);
            araba4.SetActive(true);
            araba5.SetActive(false);
            araba6.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
