/*
 * Draws forward and back buttons each OnGUI pass. Forward leaves only araba4 active and back
 * leaves only araba2 active, with the other five cars switched off.
 */
using UnityEngine;

[System.Serializable]
public class CarPickerStep4 : MonoBehaviour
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
        // At 1920x1080, Screen.width/2 is 960, so x is 1536 and the width is 672. Screen.height/3
        // gives y 360, and the height is 540*0.7, or 378.
        if (GUI.Button(new Rect(Screen.width / 2 * 1.6f, Screen.height / 3 * 1, Screen.width / 2 * 0.7f, Screen.height / 2 * 0.7f), ileri, stil))
        {
            araba1.SetActive(false);
            araba2.SetActive(false);
            araba3.SetActive(false);
            araba4.SetActive(true);
            araba5.SetActive(false);
            araba6.SetActive(false);
        }
        // With an odd width the integer halving drops the remainder: 1365 gives 682, then an x of
        // about -27.3.
        if (GUI.Button(new Rect(Screen.width / 2 * -0.0400000028f, Screen.height / 3 * 1, Screen.width / 2 * 0.7f, Screen.height / 2 * 0.7f), geri, stil))
        {
            araba1.SetActive(false);
            araba2.SetActive(true);
            araba3.SetActive(false);
            araba4.SetActive(false);
            araba5.SetActive(false);
            araba6.SetActive(false);
        }
    }

    public virtual void Main()
    {
    }
}
