/*
 * When an object named "Player" enters the trigger, saves 37 under "SavedLevel37" and calls
 * Para.Paraver twice.
 */
using UnityEngine;
using System;

[Serializable]
public class Level37_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel37", 37);
             Para.Paraver();
             Para.Paraver();
	}
}

	public  virtual void  Main()
	{
	}
}
