using UnityEngine;
using System;

[Serializable]
public class Level23_Unlocker : MonoBehaviour
{


/// <summary>
/// The name checked and the key written differ from the other unlockers. Paraver is called three
/// times.
/// </summary>
public  virtual void  OnTriggerEnter(Collider finish)
{
	if(finish.gameObject.name == "Polcar")
	{

			PlayerPrefs.SetInt("Player", 23);
             Para.Paraver();
             Para.Paraver();
             Para.Paraver();
    }
}

	public  virtual void  Main()
	{
	}
}
