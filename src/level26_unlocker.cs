/*
 * Saves 26 under "SavedLevel26" when an object named "Player" enters; Para is never called.
 */
using UnityEngine;
using System;

[Serializable]
public class Level26_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{
			
			PlayerPrefs.SetInt("SavedLevel26", 26);
			
	}
}

	public  virtual void  Main()
	{
	}
}
