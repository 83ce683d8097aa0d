/*
 * Each OnGUI pass draws a forward button and a back button that share the stil style. A click sets
 * all six car objects, so exactly one stays active: araba3 for forward and araba1 for back.
 */
using UnityEngine;

[System.Serializable]
public class CarPickerStep3 : MonoBehaviour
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

    /// <summary>
    /// Both buttons are Screen.width/2*0.7 wide, Screen.height/2*0.7 tall and sit at y
    /// Screen.height/3, so only x differs. The forward button is checked first.
    /// </summary>
    public virtual void OnGUI()
    {
        if (GUI.Button(new Rect(Screen.width / 2 * 1.6f, Screen.height / 3 * 1, Screen.width / 2 * 0.7f, Screen.height / 2 * 0.7f), ileri, stil))
        {
            // Every object is set, not just the target, so whichever car was showing before the
            // click is hidden.
            araba1.SetActive(false);
            araba2.SetActive(false);
            araba3.SetActive(true);
            araba4.SetActive(false);
            araba5.SetActive(false);
            araba6.SetActive(false);
        }
        if (GUI.Button(new Rect(Screen.width / 2 * -0.0400000028f, Screen.height / 3 * 1, Screen.width / 2 * 0.7f, Screen.height / 2 * 0.7f), geri, stil))
        {
            araba1.SetActive(true);
            araba2.SetActive(false);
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
