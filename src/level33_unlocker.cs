/*
 * An object named "Player" entering stores 33 in "SavedLevel33" and triggers one Para.Paraver
 * call.
 */
using UnityEngine;
using System;

[Serializable]
public class Level33_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel33", 33);
             Para.Paraver();
	}
}

	public  virtual void  Main()
	{
	}
}
