/*
 * Saves 32 under "SavedLevel32" and calls Para.Paraver once whenever an object named "Player"
 * enters.
 */
using UnityEngine;
using System;

[Serializable]
public class Level32_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel32", 32);
             Para.Paraver();
	}
}

	public  virtual void  Main()
	{
	}
}
