/*
 * A BWLWaveAnimation subtype that holds three letter objects, keeps wave-animation scripts for
 * letters B and C, and refers to a BuildWithLettersSceneController. Touching letter A, dropping in
 * B and C, and the callbacks for each arrival are separate methods. Private moving-in and
 * moving-out flags and an Update override sit beside them.
 */
using System;
using UnityEngine;

public class BWLBoat : BWLWaveAnimation
{
	public GameObject letterA;
	public GameObject letterB;
	public GameObject letterC;
	/// <summary>
	/// Typed as BWLWaveAnimation, the base of this class. No such field is kept for letter A.
	/// </summary>
	protected BWLWaveAnimation animationB;
	protected BWLWaveAnimation animationC;
	
	/// <summary>
	/// Private, so subclasses cannot see them. Both start false.
	/// </summary>
	private bool movingIn = false;
	private bool movingOut = false;
	public BuildWithLettersSceneController sceneController;
	
	//------------------------------------------------------
	public BWLBoat() : base()
	{
	}
	//------------------------------------------------------
	public override void Awake()
	{
	}
	//------------------------------------------------------
	public void TouchedLetterA(object sender, EventArgs e, GameObject gameObject)
	{
	}
	//------------------------------------------------------
	public void DropInBAndC()
	{
	}
	//------------------------------------------------------
	public void OnLetterBIn()
	{
	}
	//------------------------------------------------------
	public void OnLetterCIn()
	{
	}
	
	//------------------------------------------------------
	public override void Update () 
	{	
	}
}
