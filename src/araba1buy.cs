/*
 * Gates one car slot behind a price of 25. A locked or an unlocked image is shown, and clicking
 * the locked one opens an immediate-mode dialog that either offers the purchase or reports too
 * little money. Main loads the saved Para total and the arabareach1 flag from PlayerPrefs, and
 * Update maps the flag to the enabled texture and routes clicks. OnGUI draws the dialog chosen by
 * alsor or alamaz; confirming saves the flag, so the next Update shows the unlocked image, and
 * clicking it loads free2.
 */
using UnityEngine;
[System.Serializable]
public class araba1buy : MonoBehaviour {
	public GUITexture level1Unlocked;
	public GUITexture level1Locked;
	public bool alsor;
	public bool alamaz;
	public GameObject alses;
	public GUIStyle s1;
	public GUIStyle s2;
	public Texture2D evet;
	public Texture2D hayir;
	/// <summary>
	/// Static, so every instance of this class shares it; only Main writes it, and a purchase made
	/// here leaves it unchanged.
	/// </summary>
	[System.NonSerialized]
	public static int para;
	public int arabareach1;
	public void Start () {
		alses.SetActive(false);
		Main();
	}
	
	public void Update () {
		if (arabareach1 == 1){
			level1Unlocked.enabled=true;
			level1Locked.enabled=false;
		}
		else if (arabareach1 == 0){
			level1Unlocked.enabled=false;
			level1Locked.enabled=true;
		}
		if (Input.GetMouseButtonDown (0) && level1Unlocked.enabled) {
			if(level1Unlocked.GetScreenRect().Contains(Input.mousePosition)) {
			Application.LoadLevel("free2"); 
			}
		}
		if (Input.GetMouseButtonDown (0) && !level1Unlocked.enabled && level1Locked.enabled) {
			if(level1Locked.GetScreenRect().Contains(Input.mousePosition)) {
				// A para of 24 sets only alamaz, and 25 or more sets only alsor.
				if (para < 25)
					alamaz=true;
				if (para >= 25)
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
			if (GUI.Button(new Rect(Screen.width/11,30,Screen.width/16*1,Screen.width/16*1), evet, s2)){
				// Called 25 times, once for each unit of the 25 tested in Update.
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
				arabareach1 = 1;
				PlayerPrefs.SetInt("arabareach1",1);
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
		// GetInt returns 0 for a missing key, so a slot that was never bought starts locked.
		arabareach1 = PlayerPrefs.GetInt("arabareach1");
	}
}
