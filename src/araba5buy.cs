/*
 * Shows one car slot as either an unlocked or a locked GUITexture, chosen every frame from
 * arabareach5, which Start loads from PlayerPrefs along with the shared coin count para. Clicking
 * the unlocked texture loads scene "free6". Clicking the locked one sets alsor when para is at
 * least 75, or alamaz otherwise. OnGUI draws the dialog for whichever flag is set. Confirming the
 * purchase calls Para.Paragel, saves arabareach5 as 1 and activates alses.
 */
using UnityEngine;
using System;

[Serializable]
public class araba5buy : MonoBehaviour
{
	
	public GUITexture level1Unlocked;
	public GUITexture level1Locked;
	
           /// <summary>
           /// Set by a click on the locked texture when para is 75 or more; OnGUI shows the
           /// two-button dialog while it is true.
           /// </summary>
           public  bool alsor;
           /// <summary>
           /// Set by a click on the locked texture when para is under 75; only that dialog's single
           /// button clears it.
           /// </summary>
           public  bool  alamaz;

	/// <summary>
	/// Static, so all araba5buy instances share one value, read from the "Para" key whenever an
	/// instance runs Main.
	/// </summary>
	[NonSerialized]
	public static int para;

	/// <summary>
	/// 1 shows the unlocked texture and 0 the locked one; any other value leaves both textures as
	/// they were.
	/// </summary>
	public  int arabareach5;
           public  GameObject alses;

          public  GUIStyle s1;
           public  GUIStyle s2;

          public  Texture2D evet;
          public  Texture2D hayir;

	public  virtual void  Start()
	{
		// alses is switched on again only after a purchase is confirmed.
		alses.SetActive(false);
		Main();
	}

	public  virtual void  Update()
	{

		if (arabareach5 == 1)
		{
			level1Unlocked.enabled = true;
			level1Locked.enabled = false;
		}
		else if (arabareach5 == 0)
		{
			level1Unlocked.enabled = false;
			level1Locked.enabled = true;
		}

		// The enabled flags were just set above, so a click on a visible unlocked slot loads
		// "free6" in the same frame.
		if (Input.GetMouseButtonDown(0))
		if (level1Unlocked.enabled)
		if (level1Unlocked.GetScreenRect().Contains(Input.mousePosition))
		Application.LoadLevel("free6");

          if (Input.GetMouseButtonDown(0))
          if(level1Unlocked.enabled == false && level1Locked.enabled == true)
          if (level1Locked.GetScreenRect().Contains(Input.mousePosition))
          {
             if(para < 75) 
             alamaz =true;

             if(para >= 75) 
            {
             alsor = true;
             }
          }
	}
	
	public  virtual void  OnGUI()
	{

             if(alsor)
              {
              GUI.BeginGroup(new Rect(Screen.width/2-150, Screen.height/2-50 , Screen.width/1/1,Screen.height/1/1));

          // Integer division: Screen.height/600 is 0 below 600 pixels and 1 from 600 to 1199. At
          // width 1600 the box starts at x 106 and is 320 wide and 200 tall.
          GUI.Box(new Rect(Screen.width /(15),(Screen.height/600),Screen.width/(5/1),Screen.width/8/1),"Alıcakmısınız?",s1);
        
      // At width 1600 this button sits at x 266 and the confirm button at x 145, both 100 pixels
      // square.
      if(GUI.Button(new Rect(Screen.width/(6),(30),Screen.width/(16/1),Screen.width/(16/1)),hayir,s2))
              {
             alsor = false;
             }

      if(GUI.Button(new Rect(Screen.width/(11),(30),Screen.width/(16/1),Screen.width/(16/1)),evet,s2))
              {
             // Paragel is called 75 times in all, the same number as the price checked in Update.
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
    
            // Setting the field swaps the textures on the next Update, and the PlayerPrefs write
            // restores it on the next Start.
            arabareach5 = 1;
            PlayerPrefs.SetInt("arabareach5",1);
            alsor = false;
            alses.SetActive(true);
              }
              GUI.EndGroup();
           }

           if(alamaz)
          {
          GUI.BeginGroup(new Rect(Screen.width/2-150, Screen.height/2-50 , Screen.width/1/1,Screen.height/1/1));
          GUI.Box(new Rect(Screen.width /(15),(Screen.height/600),Screen.width/(5/1),Screen.width/8/1),"Yeterli Paranız Yok.",s1);
      if(GUI.Button(new Rect(Screen.width/(7),(30),Screen.width/(16/1),Screen.width/(16/1)),hayir,s2))
          {
           alamaz = false;
           }
          GUI.EndGroup();
          }
	}

	public  virtual void  Main()
	{

		para = PlayerPrefs.GetInt("Para",0);
		// With no stored key GetInt returns 0, so the slot starts locked.
		arabareach5 = PlayerPrefs.GetInt("arabareach5");
	}
}
