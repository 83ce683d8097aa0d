/*
 * When an object named "Player" enters, writes 31 to "SavedLevel31" and calls Para.Paraver once.
 */
using UnityEngine;
using System;

[Serializable]
public class Level31_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel31", 31);
             Para.Paraver();
	}
}

	public  virtual void  Main()
	{
	}
}
