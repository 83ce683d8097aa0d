/*
 * Handles the second car slot at a price of 35. Start hides alses and calls Main, which reads the
 * Para total into the static para and the arabareach2 flag from PlayerPrefs. Each frame, Update
 * enables the unlocked or locked texture from that flag and turns a click on the locked one into
 * the buy or cannot-buy dialog, which OnGUI draws. Confirming stores arabareach2 = 1, so the
 * unlocked texture appears and clicking it loads free3.
 */
using UnityEngine;
[System.Serializable]
public class araba2buy : MonoBehaviour {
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
	public int arabareach2;
	public void Start () {
		alses.SetActive(false);
		Main();
	}
	
	public void Update () {
		// Only 0 and 1 switch the textures; any other stored value keeps whatever state they
		// already had.
		if (arabareach2 == 1){
			level1Unlocked.enabled=true;
			level1Locked.enabled=false;
		}
		else if (arabareach2 == 0){
			level1Unlocked.enabled=false;
			level1Locked.enabled=true;
		}
		if (Input.GetMouseButtonDown (0) && level1Unlocked.enabled) {
			if(level1Unlocked.GetScreenRect().Contains(Input.mousePosition)) {
			Application.LoadLevel("free3"); 
			}
		}
		// The enabled checks make this branch and the one above mutually exclusive, so a single
		// click never both loads free3 and opens a dialog.
		if (Input.GetMouseButtonDown (0) && !level1Unlocked.enabled && level1Locked.enabled) {
			if(level1Locked.GetScreenRect().Contains(Input.mousePosition)) {
				// The prompt checks 35, the same as the 35 calls of the buy step.
				if (para < 35)
					alamaz=true;
				if (para >= 35)
					alsor=true;
			}
		}
	}
	public void OnGUI (){
		if(alsor) {
			// The group origin sits 150 left of and 50 above the screen centre. On a screen 1280
			// wide, integer division puts the yes button at x 116 and the no button at x 213
			// inside the group, each 80 square.
			GUI.BeginGroup(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 50, Screen.width/1*1, Screen.height/1*1));
			GUI.Box(new Rect(Screen.width/15,Screen.height/600,Screen.width/5*1,Screen.width/8*1),"Alıcakmısınız?", s1);
			if (GUI.Button(new Rect(Screen.width/6,30,Screen.width/16*1,Screen.width/16*1), hayir, s2)){
				alsor = false;
			}
			if (GUI.Button(new Rect(Screen.width/11,30,Screen.width/16*1,Screen.width/16*1), evet, s2)){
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
				arabareach2 = 1;
				PlayerPrefs.SetInt("arabareach2",1);
				alsor=false;
				alses.SetActive(true);
			}
			GUI.EndGroup();
		}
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
		arabareach2 = PlayerPrefs.GetInt("arabareach2");
	}
}
