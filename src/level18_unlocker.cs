/*
 * An object named exactly "Player" entering the trigger makes this save 18 to "SavedLevel18" and
 * call Para.Paraver twice. The name check is case-sensitive, so other names are ignored.
 */
using UnityEngine;
using System;

[Serializable]
public class Level18_Unlocker : MonoBehaviour
{


    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Player")
        {

            PlayerPrefs.SetInt("SavedLevel18", 18);
            Para.Paraver();
            Para.Paraver();
        }
    }


    public virtual void Main()
    {
    }
}
