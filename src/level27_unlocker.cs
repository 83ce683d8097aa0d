/*
 * Stores 27 in "SavedLevel27" on entry of an object named "Player"; Para is never called.
 */
using UnityEngine;
using System;

[Serializable]
public class Level27_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{
			
			PlayerPrefs.SetInt("SavedLevel27", 27);
			
	}
}

	public  virtual void  Main()
	{
	}
}
