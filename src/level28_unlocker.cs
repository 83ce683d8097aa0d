/*
 * Writes 28 to "SavedLevel28" when an object named "Player" enters; Para is never called.
 */
using UnityEngine;
using System;

[Serializable]
public class Level28_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{
			
			PlayerPrefs.SetInt("SavedLevel28", 28);
			
	}
}

	public  virtual void  Main()
	{
	}
}
