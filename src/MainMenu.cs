using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[ ExecuteInEditMode ]
[ System.Serializable ]
public class MainMenu : MonoBehaviour
{
	public bool ismainmenu = true;
	public string newgamelevelname;
	private string newgame = "Araba Yakala";
	public Texture2D parket ;
	public Texture2D driftet ;
	public Texture2D yakalaet ;
	public Texture2D reklam;
	public Texture2D diger ;
	public Texture2D ciket;
	
	private string options = "Drift" ;
	private string parking = "Parketme" ;
	private string exit = "Cikis" ;
	private string back = "Geri" ;
	private string volume = "Ses" ;
	private int opacity = 1 ;
	
	private bool mainmenu ;
	private bool optons ;
	private bool start ;
	private bool Audiob ;
	private bool parkinga ;
	private bool loadss ;

	
	
	public Texture2D fadeOutTexture;	// Texture that will overlay the screen. This can be a black image or a loading graphic.
	public float fadeSpeed = 0.3f;		// Fade speed
	public int drawDepth = -1000;		// Texture order in draw hierarchy. Black box/loading image will be drawn over everything if this is set to a low number.

	private float alpha = 1f;			// Texture alpha value between 0 and 1.
	private int fadeDir = -1;			// Direction to fade: in = -1 or out = 1.

	
	public GUIStyle Buttonz;
	public GUISkin Slider;
	public GUIStyle Textz;
	
	// Use this for initialization
	public virtual void Start (){
		// Starts fully covered; fadeIn then clears the overlay, taking 1 / 0.3 ≈ 3.3 s.
		alpha = 1 ;
		fadeIn() ;
		// Without ismainmenu, both optons and start are set; optons hides the main buttons until
		// Back is pressed.
		if(ismainmenu){mainmenu=true;}else{optons=true;}
		if(ismainmenu){mainmenu=true;}else{start=true;}
	}
	
	public virtual void fadeIn (){
		fadeDir = -1 ;
	}
	
	public virtual void fadeOut (){
		fadeDir = 1 ;	
	}
	
	/// <summary>
	/// Each loader waits 1.5 s so the fade-out can show first; at fadeSpeed 0.3 the overlay reaches
	/// alpha 0.45 by then.
	/// </summary>
	public virtual IEnumerator ApLoad (){
		yield return new WaitForSeconds (1.5f); // time for seconds
		Application.LoadLevel("parklevels");
	}
	public virtual IEnumerator ApLoad2 (){
		yield return new WaitForSeconds (1.5f); // time for seconds
		Application.LoadLevel("arabasec");
	}
	public virtual IEnumerator ApLoad3 (){
		yield return new WaitForSeconds (1.5f); // time for seconds
		Application.LoadLevel("drift");
	}
	public virtual IEnumerator ApLoad4 (){
		yield return new WaitForSeconds (1.5f); // time for seconds
		Application.Quit();
	}
	public virtual IEnumerator ApLoad5 (){
		yield return new WaitForSeconds (1.5f); // time for seconds
		Application.LoadLevel("Menu");
	}
	public virtual IEnumerator ApLoad6 (){
		yield return new WaitForSeconds (1.5f); // time for seconds
		Para.Paraver();
		Para.Paraver();
		Application.LoadLevel("reklam1");
	}
	
	public virtual void OnGUI (){
		if(mainmenu) {
			// Positions are fractions of half the screen: at 1920 wide this x is 960 × -0.15 =
			// -144, so the button starts partly off the left edge.
			if(GUI.Button(new Rect((Screen.width/2)*-0.15f, Screen.height/2*1.7f, Screen.width/2*0.5f, Screen.height/2*0.3f), parket,Buttonz)){
			fadeOut();
			StartCoroutine(ApLoad());
			}
			if(GUI.Button(new Rect(Screen.width/2*0.18f, Screen.height/2*1.7f, Screen.width/2*0.5f, Screen.height/2*0.3f), yakalaet,Buttonz)){
			fadeOut();
			StartCoroutine(ApLoad2());
			}
			if(GUI.Button(new Rect(Screen.width/2*0.57f, Screen.height/2*1.7f, Screen.width/2*0.5f, Screen.height/2*0.3f), driftet,Buttonz)){
			fadeOut();
			StartCoroutine(ApLoad3());
			}
			if(GUI.Button(new Rect(Screen.width/2*0.87f, Screen.height/2*1.7f, Screen.width/2*0.5f, Screen.height/2*0.3f), reklam,Buttonz)){
			fadeOut();
			StartCoroutine(ApLoad6());
			}
			// Opens the store page without fading or leaving the menu.
			if(GUI.Button(new Rect(Screen.width/2*1.2f, Screen.height/2*1.7f, Screen.width/2*0.4f, Screen.height/2*0.4f), diger,Buttonz)){
				Application.OpenURL("https://store.example/developer?id=sample-studio");
			}
			if(GUI.Button(new Rect(Screen.width/2*1.4f, Screen.height/2*1.7f, Screen.width/2*0.5f, Screen.height/2*0.3f), ciket,Buttonz)){
			fadeOut();
			StartCoroutine(ApLoad4());
			}
		
		}	
		if(Event.current.type == EventType.Repaint)
		alpha += fadeDir * fadeSpeed * Time.deltaTime;	
		alpha = Mathf.Clamp01(alpha);	
	
		// Only the overlay is drawn at this alpha; the back button below is drawn opaque again.
		GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, alpha);
		GUI.depth = drawDepth;
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
		GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
		
	
		
		if(optons){
			mainmenu = false;
			if(GUI.Button(new Rect((Screen.width - 200) / 2, Screen.height - 51, 200, 50), back,Buttonz)){
			optons = false;
			mainmenu = true;
			}
		}
	
		
	}
	/// <summary>
	/// Unity does not call Main by itself; its GUI calls only work when it runs during an OnGUI
	/// event.
	/// </summary>
	public virtual void Main (){
		if(Audiob){
			optons = false;
			GUI.Label(new Rect((Screen.width - 300) / 2, (Screen.height - 200) / 2, 300, 100), volume, Textz) ;
			GUI.skin = Slider;
			AudioListener.volume = GUI.HorizontalSlider (new Rect ((Screen.width - 500) / 2, Screen.height / 2, 500, 100), AudioListener.volume, 0, 1);
			if(GUI.Button(new Rect((Screen.width - 200) / 2, Screen.height - 51, 200, 50), back,Buttonz)){
			Audiob = false;
			optons = false;
			mainmenu = true;
			}	
		}		
	}
	
	

}
