using UnityEngine;

[System.Serializable]
public class Level4_Unlocker : MonoBehaviour
{
	public virtual void OnTriggerEnter( Collider finish  )
	{
		// Matches the exact object name, so a renamed or cloned player object never counts.
		if( finish.gameObject.name == "Player" )
		{
			PlayerPrefs.SetInt( "SavedLevel4", 4 );
			Para.Paraver();
		}
	}

	public virtual void Main()
	{
	}
}
