/*
 * An EaseCameraFollower subtype that holds a musicNote object and adds SpitOutMusicNotes, which
 * takes a Vector3 position.
 */
using UnityEngine;

public class BRMusicNoteEmitter : EaseCameraFollower 
{
	public GameObject musicNote;
	
	//-------------------------------------------------
	public BRMusicNoteEmitter()
	{
	}
	//-------------------------------------------------
	public void Awake()
	{
	}
	//-------------------------------------------------
	public void SpitOutMusicNotes(Vector3 pos)
	{
	}
}
