/*
 * When an object named "Player" enters this trigger, it stores 10 under "SavedLevel10" and calls
 * Para.Paraver once.
 */
using UnityEngine;
using System;

[Serializable]
public class Level10_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel10", 10);
             Para.Paraver();
	}
}

	public  virtual void  Main()
	{
	}
}
