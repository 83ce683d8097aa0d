/*
 * On trigger entry by an object named "Player", writes 24 to "SavedLevel24" and calls Para.Paraver
 * three times in a row.
 */
using UnityEngine;
using System;

[Serializable]
public class Level24_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel24", 24);
             Para.Paraver();
             Para.Paraver();
             Para.Paraver();
    }
}

	public  virtual void  Main()
	{
	}
}
