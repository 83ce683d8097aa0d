/*
 * On trigger entry by an object named "Player", saves 34 to "SavedLevel34" and calls Para.Paraver
 * once.
 */
using UnityEngine;
using System;

[Serializable]
public class Level34_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel34", 34);
             Para.Paraver();
	}
}

	public  virtual void  Main()
	{
	}
}
