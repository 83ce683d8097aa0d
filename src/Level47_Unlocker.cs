/*
 * When a collider whose GameObject is named exactly Player enters, saves 47 as SavedLevel47 and
 * calls Para.Paraver three times.
 */
using UnityEngine;

[System.Serializable]
public class Level47_Unlocker : MonoBehaviour
{
	public virtual void OnTriggerEnter( Collider other  )
	{
		if( other.gameObject.name == "Player" )
		{
			PlayerPrefs.SetInt( "SavedLevel47", 47 );
			Para.Paraver();
			Para.Paraver();
			Para.Paraver();
		}
	}

	public virtual void Main()
	{
	}
}
