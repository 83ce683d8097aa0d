/*
 * When a collider whose GameObject is named exactly Player enters, saves 49 as SavedLevel49 and
 * calls Para.Paraver three times.
 */
using UnityEngine;

[System.Serializable]
public class Level49_Unlocker : MonoBehaviour
{
	public virtual void OnTriggerEnter( Collider other  )
	{
		if( other.gameObject.name == "Player" )
		{
			PlayerPrefs.SetInt( "SavedLevel49", 49 );
			Para.Paraver();
			Para.Paraver();
			Para.Paraver();
		}
	}

	public virtual void Main()
	{
	}
}
