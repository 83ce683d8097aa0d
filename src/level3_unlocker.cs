/*
 * Saves 3 under "SavedLevel3" when an object named "Player" enters; Para is never called.
 */
using UnityEngine;
using System;

[Serializable]
public class Level3_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{
			
			PlayerPrefs.SetInt("SavedLevel3", 3);
		
	}
}
	
	public  virtual void  Main()
	{
	}
}
