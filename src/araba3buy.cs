/*
 * Controls the third car slot, priced at 50. Main runs from Start after alses is hidden, and it
 * loads the static para from the Para key and arabareach3 from PlayerPrefs. Update picks the
 * texture from arabareach3, and a click over the locked texture sets alsor or alamaz. OnGUI
 * renders the matching dialog on every GUI pass while its flag stays true. Confirming writes
 * arabareach3 = 1, activates alses, and from the next frame a click on the unlocked texture loads
 * free4.
 */
using UnityEngine;
[System.Serializable]
public class araba3buy : MonoBehaviour {
	public GUITexture level1Unlocked;
	public GUITexture level1Locked;
	public bool alsor;
	public bool alamaz;
	public GameObject alses;
	public GUIStyle s1;
	public GUIStyle s2;
	public Texture2D evet;
	public Texture2D hayir;
	[System.NonSerialized]
	public static int para;
	public int arabareach3;
	public void Start () {
		alses.SetActive(false);
		Main();
	}
	
	public void Update () {
		if (arabareach3 == 1){
			level1Unlocked.enabled=true;
			level1Locked.enabled=false;
		}
		else if (arabareach3 == 0){
			level1Unlocked.enabled=false;
			level1Locked.enabled=true;
		}
		if (Input.GetMouseButtonDown (0) && level1Unlocked.enabled) {
			if(level1Unlocked.GetScreenRect().Contains(Input.mousePosition)) {
			Application.LoadLevel("free4"); 
			}
		}
		if (Input.GetMouseButtonDown (0) && !level1Unlocked.enabled && level1Locked.enabled) {
			if(level1Locked.GetScreenRect().Contains(Input.mousePosition)) {
				// With a para of 49 only alamaz becomes true, and with 50 only alsor does; the two
				// tests can never both pass.
				if (para < 50)
					alamaz=true;
				if (para >= 50)
					alsor=true;
			}
		}
	}
	public void OnGUI (){
		if(alsor) {
			GUI.BeginGroup(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 50, Screen.width/1*1, Screen.height/1*1));
			GUI.Box(new Rect(Screen.width/15,Screen.height/600,Screen.width/5*1,Screen.width/8*1),"Alıcakmısınız?", s1);
			if (GUI.Button(new Rect(Screen.width/6,30,Screen.width/16*1,Screen.width/16*1), hayir, s2)){
				alsor = false;
			}
			// GUI.Button returns true only for the click on it, so this block runs once per press
			// rather than every frame the dialog is open.
			if (GUI.Button(new Rect(Screen.width/11,30,Screen.width/16*1,Screen.width/16*1), evet, s2)){
				// Called 50 times, matching the 50 tested in Update.
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				Para.Paragel();
				arabareach3 = 1;
				PlayerPrefs.SetInt("arabareach3",1);
				alsor=false;
				alses.SetActive(true);
			}
			GUI.EndGroup();
		}
		// Only a no button is drawn here, placed at width/7 instead of width/6, and pressing it
		// just clears alamaz.
		if(alamaz) {
			GUI.BeginGroup(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 50, Screen.width/1*1, Screen.height/1*1));
			GUI.Box(new Rect(Screen.width/15,Screen.height/600,Screen.width/5*1,Screen.width/8*1),"Yeterli Paranız Yok.", s1);
			if (GUI.Button(new Rect(Screen.width/7,30,Screen.width/16*1,Screen.width/16*1), hayir, s2)){
				alamaz = false;
			}
			GUI.EndGroup();
		}

	}
	public void Main () {
		para = PlayerPrefs.GetInt("Para",0);
		arabareach3 = PlayerPrefs.GetInt("arabareach3");
	}
}
