/*
 * Erases all stored PlayerPrefs keys and values once, when this component's Start runs.
 */
using UnityEngine;
using System;

[Serializable]
public class DeleteAllPrefs : MonoBehaviour
{
	public string Attention = string.Empty;
	
	// Use this for initialization
	public  virtual void  Start()
	{
		
		PlayerPrefs.DeleteAll ();
		
	}
	
	public  virtual void  Main()
	{

	}
}
