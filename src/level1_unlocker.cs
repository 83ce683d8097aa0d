/*
 * Saves 1 under "SavedLevel1" when an object named "Player" enters; Para is never called.
 */
using UnityEngine;
using System;

[Serializable]
public class Level1_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{
			
			PlayerPrefs.SetInt("SavedLevel1", 1);
			
	}
}
	
	public  virtual void  Main()
	{
	}
}
