/*
 * When a collider whose GameObject is named exactly Player enters, saves 43 as SavedLevel43 and
 * calls Para.Paraver twice.
 */
using UnityEngine;

[System.Serializable]
public class Level43_Unlocker : MonoBehaviour
{
	public virtual void OnTriggerEnter( Collider other  )
	{
		if( other.gameObject.name == "Player" )
		{
			PlayerPrefs.SetInt( "SavedLevel43", 43 );
			Para.Paraver();
			Para.Paraver();
		}
	}

	public virtual void Main()
	{
	}
}
