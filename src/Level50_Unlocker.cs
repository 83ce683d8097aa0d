/*
 * When a collider whose GameObject is named exactly Player enters, saves 50 as SavedLevel50, sets
 * arabareach1 to 1, and calls Para.Paraver three times.
 */
using UnityEngine;

[System.Serializable]
public class Level50_Unlocker : MonoBehaviour
{
	public virtual void OnTriggerEnter( Collider other  )
	{
		if( other.gameObject.name == "Player" )
		{
			PlayerPrefs.SetInt( "SavedLevel50", 50 );
			PlayerPrefs.SetInt( "arabareach1", 1 );
			Para.Paraver();
			Para.Paraver();
			Para.Paraver();
		}
	}

	public virtual void Main()
	{
	}
}
