/*
 * Saves 2 under "SavedLevel2" when an object named "Player" enters; Para is never called.
 */
using UnityEngine;
using System;

[Serializable]
public class Level2_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{
			
			PlayerPrefs.SetInt("SavedLevel2", 2);

		
	}
}
	
	public  virtual void  Main()
	{
	}
}
