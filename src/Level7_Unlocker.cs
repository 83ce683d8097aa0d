/*
 * When a collider whose GameObject is named exactly Player enters, saves 7 as SavedLevel7 and
 * calls Para.Paraver once.
 */
using UnityEngine;

[System.Serializable]
public class Level7_Unlocker : MonoBehaviour
{
	public virtual void OnTriggerEnter( Collider other  )
	{
		if( other.gameObject.name == "Player" )
		{
			PlayerPrefs.SetInt( "SavedLevel7", 7 );
			Para.Paraver();
		}
	}

	public virtual void Main()
	{
	}
}
