/*
 * On entry of an object named "Player", writes 38 to "SavedLevel38" and calls Para.Paraver two
 * times.
 */
using UnityEngine;
using System;

[Serializable]
public class Level38_Unlocker : MonoBehaviour
{


public  virtual void  OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel38", 38);
             Para.Paraver();
             Para.Paraver();
	}
}

	public  virtual void  Main()
	{
	}
}
