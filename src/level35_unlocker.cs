/*
 * When an object named "Player" enters, writes 35 under "SavedLevel35" and calls Para.Paraver
 * once.
 */
using UnityEngine;
using System;

[Serializable]
public class Level35_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel35", 35);
             Para.Paraver();
	}
}

	public  virtual void  Main()
	{
	}
}
