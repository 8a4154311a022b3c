/*
 * A SceneController subtype with three SimpleButton clouds and a touch handler for each. It also
 * has handlers for shake and for recording start, stop and progress; the progress handler takes
 * RecordingProgressEventArgs instead of plain EventArgs. Its Update has no access modifier and is
 * therefore private.
 */
using System;
using UnityEngine;

public class BelvanorSceneController : SceneController
{
	/// <summary>
	/// Three fields in one declaration, each matched by its own onCloudNTouch handler.
	/// </summary>
	public SimpleButton cloud1, cloud2, cloud3;
	
	//-------------------------------------------------------
	public BelvanorSceneController() : base()
	{
		
	}
	//-------------------------------------------------------
	public override void Start()
	{
		
		
	}
	//-------------------------------------------------------
	public void onShake(object sender, EventArgs e)
	{
		
	}
	//--------------------------------------------------------
	public void onRecordStart (object sender, EventArgs e) {
		
	}
	//--------------------------------------------------------
	public void onRecordStop(object sender, EventArgs e) {
		
	}
	//--------------------------------------------------------
	public void onRecordProgress(object sender, RecordingProgressEventArgs e)
	{
		
	}
	//-------------------------------------------------------
	public void onCloud1Touch(object sender, EventArgs e, GameObject gameObject)
	{
		
	}
	//-------------------------------------------------------
	public void onCloud2Touch(object sender, EventArgs e, GameObject gameObject)
	{
		
	}
	//-------------------------------------------------------
	public void onCloud3Touch(object sender, EventArgs e, GameObject gameObject)
	{
		
	}
	//-------------------------------------------------------
	void Update ()
	{
	}
}
