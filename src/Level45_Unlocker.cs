/*
 * When a collider whose GameObject is named exactly Player enters, saves 45 as SavedLevel45 and
 * calls Para.Paraver twice.
 */
using UnityEngine;

[System.Serializable]
public class Level45_Unlocker : MonoBehaviour
{
	public virtual void OnTriggerEnter( Collider other  )
	{
		if( other.gameObject.name == "Player" )
		{
			PlayerPrefs.SetInt( "SavedLevel45", 45 );
			Para.Paraver();
			Para.Paraver();
		}
	}

	public virtual void Main()
	{
	}
}
