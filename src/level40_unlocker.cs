/*
 * Each entry of an object named exactly "Player" rewrites "SavedLevel40" with 40 and calls
 * Para.Paraver twice; other names do nothing.
 */
using UnityEngine;
using System;

[Serializable]
public class Level40_Unlocker : MonoBehaviour
{
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Player")
        {

            PlayerPrefs.SetInt("SavedLevel40", 40);
            Para.Paraver();
            Para.Paraver();
        }
    }
	
	
	public  virtual void  Main()
	{
	}
}
