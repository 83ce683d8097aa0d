/*
 * On entry of an object named "Player", stores 30 in "SavedLevel30" and calls Para.Paraver once.
 */
using UnityEngine;
using System;

[Serializable]
public class Level30_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel30", 30);
             Para.Paraver();
	}
}

	public  virtual void  Main()
	{
	}
}
