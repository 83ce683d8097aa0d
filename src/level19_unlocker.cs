/*
 * On entry of an object named "Player", writes 19 to "SavedLevel19" and calls Para.Paraver twice.
 */
using UnityEngine;
using System;

[Serializable]
public class Level19_Unlocker : MonoBehaviour
{


    public virtual void OnTriggerEnter(Collider other)
{
	if(other.gameObject.name == "Player")
	{

			PlayerPrefs.SetInt("SavedLevel19", 19);
            Para.Paraver();
            Para.Paraver();
	}
}


	public  virtual void  Main()
	{
	}
}
