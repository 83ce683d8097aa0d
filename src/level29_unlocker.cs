/*
 * When an object named "Player" enters, saves 29 under "SavedLevel29" and calls Para.Paraver once.
 */
using UnityEngine;
using System;

[Serializable]
public class Level29_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel29", 29);
             Para.Paraver();
	}
}

	public  virtual void  Main()
	{
	}
}
