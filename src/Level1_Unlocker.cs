/*
 * When the player enters this trigger, marks level one as unlocked in PlayerPrefs and loads the
 * Challenge2 scene.
 */
using System;
using UnityEngine;

using System.Collections;
[Serializable]
public class Level1_Unlocker : MonoBehaviour
{
	 public Level1_Unlocker () {}
	public virtual IEnumerator OnTriggerEnter( Collider other  )
	{
		if( other.gameObject.tag == "Player" )
		{
			UnityEngine.PlayerPrefs.SetInt( "SavedLevel1", 1 );
            UnityEngine.Debug.Log( "SavedLevel = 1" );
			// A zero-second wait still suspends the coroutine, so the scene load happens on a
			// later frame.
			yield return new WaitForSeconds( (float)(  0 ) );
            UnityEngine.Application.LoadLevel( "Challenge2" );
		}
	}
	
	public virtual void  Main (){}
}
