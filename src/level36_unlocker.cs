/*
 * Stores 36 in "SavedLevel36" and calls Para.Paraver once each time an object named "Player"
 * enters.
 */
using UnityEngine;
using System;

[Serializable]
public class Level36_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel36", 36);
             Para.Paraver();
	}
}

	public  virtual void  Main()
	{
	}
}
