/*
 * A SceneController subtype holding the duck, zebra and crab objects, the farm, zoo and beach
 * objects, and the memory game. Protected LegoGroup and BYSMemoryGame script fields sit beside
 * them, along with a progression counter. Methods come in pairs for each place (protected Show,
 * public Shown) and for each animal (public Build, protected Complete), plus GameComplete and
 * Next. It also overrides the base touchedTestButton handler.
 */
using System;
using UnityEngine;

public class BarnyardSerenadeSceneController : SceneController 
{
	public GameObject duck;
	public GameObject zebra;
	public GameObject crab;
	public GameObject farm;
	public GameObject zoo;
	public GameObject beach;
	public GameObject memoryGame;
	/// <summary>
	/// Typed BYSMemoryGame, which exposes a GameComplete event. This class has its own
	/// parameterless GameComplete method.
	/// </summary>
	protected BYSMemoryGame memoryScript;
	/// <summary>
	/// Held as the base LegoGroup type, which BYSZebra also derives from.
	/// </summary>
	protected LegoGroup duckScript;
	protected LegoGroup zebraScript;
	protected LegoGroup crabScript;
	/// <summary>
	/// Explicitly 0, the same as the int default.
	/// </summary>
	protected int progression = 0;
	
	/// <summary>
	/// One AudioEffect array for each of the three animals.
	/// </summary>
	public AudioEffect[] duckEffects;
	public AudioEffect[] zebraEffects;
	public AudioEffect[] crabEffects;
	
	//-------------------------------------------------------
	public BarnyardSerenadeSceneController() : base()
	{
		
	}
	//-------------------------------------------------------
	public override void Awake()
	{
	}
	//-------------------------------------------------------
	public override void Update() 	{
	}
	//-------------------------------------------------------
	public void GameComplete()
	{
		

	}	
	//-------------------------------------------------------
	protected void Next()
	{
	}
	//-------------------------------------------------------
	protected void ShowFarm()
	{
	}
	//-------------------------------------------------------
	public void FarmShown()
	{
	}
	//-------------------------------------------------------
	protected void ShowZoo()
	{
	}
	//-------------------------------------------------------
	public void ZooShown()
	{
	}
	//-------------------------------------------------------
	protected void ShowBeach()
	{
	}
	//-------------------------------------------------------
	public void BeachShown()
	{
	}	
	//-------------------------------------------------------
	protected void DuckComplete()
	{	
	}
	//-------------------------------------------------------
	protected void ZebraComplete()
	{
	}
	//-------------------------------------------------------
	protected void CrabComplete()
	{
	}
	//-------------------------------------------------------
	public void BuildDuck()
	{
	}
	//-------------------------------------------------------
	public void BuildZebra()
	{
	}
	//-------------------------------------------------------
	public void BuildCrab()
	{
	}
	//-------------------------------------------------------
	protected override void touchedTestButton(object sender, EventArgs e, GameObject gameObject)
	{
	}	
}
