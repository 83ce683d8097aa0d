/*
 * Manages the fourth car slot, priced at 60, which opens scene free5 once owned. State flows one
 * way: PlayerPrefs feeds para and arabareach4 in Main, and arabareach4 decides which texture
 * Update enables. A click on the locked texture raises alsor or alamaz, and OnGUI turns a
 * confirmed purchase back into a saved arabareach4 of 1. Because para is loaded only in Main, the
 * price test in Update sees the total as it stood when Start ran.
 */
using UnityEngine;
[System.Serializable]
public class araba4buy : MonoBehaviour {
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
	/// <summary>
	/// Read from the arabareach4 key; 1 means owned and 0 means locked.
	/// </summary>
	public int arabareach4;
	public void Start () {
		alses.SetActive(false);
		Main();
	}
	
	public void Update () {
		if (arabareach4 == 1){
			level1Unlocked.enabled=true;
			level1Locked.enabled=false;
		}
		else if (arabareach4 == 0){
			level1Unlocked.enabled=false;
			level1Locked.enabled=true;
		}
		if (Input.GetMouseButtonDown (0) && level1Unlocked.enabled) {
			if(level1Unlocked.GetScreenRect().Contains(Input.mousePosition)) {
			Application.LoadLevel("free5"); 
			}
		}
		if (Input.GetMouseButtonDown (0) && !level1Unlocked.enabled && level1Locked.enabled) {
			if(level1Locked.GetScreenRect().Contains(Input.mousePosition)) {
				// A para of 59 sets only alamaz and 60 or more sets only alsor, so each click on
				// the locked texture raises just one of the two flags.
				if (para < 60)
					alamaz=true;
				if (para >= 60)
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
				// 60 calls, one for each unit of the price tested in Update.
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
				// Setting the field lets the very next Update switch textures, and the saved key
				// makes Main restore the unlock the next time it runs.
				arabareach4 = 1;
				PlayerPrefs.SetInt("arabareach4",1);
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
		// A missing key reads as 0, so the slot stays locked until it is bought.
		arabareach4 = PlayerPrefs.GetInt("arabareach4");
	}
}
