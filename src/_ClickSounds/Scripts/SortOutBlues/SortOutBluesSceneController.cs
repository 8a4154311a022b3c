/*
 * Exposes the rocket's static force as this controller's static force and wires up lego stacks and
 * rocket presses. Each completed stack spawns stars, stops the floating legos wrapping, and then
 * drops in the next stack, because the handlers run in the order they were subscribed. When no
 * stacks remain, it waits two seconds and opens the planets.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class SortOutBluesSceneController : SceneController
{	
	public AudioEffect[] moons;
	public AudioEffect[] asteroids;
	public AudioEffect[] planetEffects;
	public GameObject sky;
	public SOBRocket rocket;
	public SOBStarCreator stars;
	public List<SOBFloatingLego> blues;
	public SOBSingleScroller moon;
	public List<SOBLegoStack> legos;
	protected SOBLegoStack selectedLegos;

	/// <summary>
	/// Starts at 1, so the first completion drops in legos[1]; legos[0] is never dropped in by this
	/// controller.
	/// </summary>
	protected int legoIndex = 1;

	public static float force {
		get { return SOBRocket.force; }
	}
	public SOAsteroid[] asteroidGroup;

	public SOBPlanetRotator planets;

	public void Awake(){
		base.Awake();

		foreach(SOBLegoStack legoStack in legos)
		{
			legoStack.LegosComplete += LegosComplete;
			legoStack.LegosComplete += BringInNextLegoGroup;
		}
	}

	public override void Start(){
		base.Start();
		Setup();
	}

	public void Setup(){
		rocket.TouchedSimpleButton += OnShake;
	}

	protected void FadeOutBlueSky(){
	}

	protected void BringInNextLegoGroup(){
		if(legoIndex > legos.Count - 1){
			StartCoroutine("WaitThentoEighies");
		}
		else{		
			legos[legoIndex++].DropIn();
		}
	}

	protected void LegosComplete(){
		stars.CreateStars();

		foreach (SOBFloatingLego lego in blues)
			lego.isAnimating = false;
	}

	public void OnShake(object sender, EventArgs e)
	{
		// Acts only while the primary mouse button is held; it stops the floating legos wrapping
		// and disables every asteroid's per-frame movement.
		if(Input.GetMouseButton(0)){
			foreach (SOBFloatingLego lego in blues)
				lego.isAnimating = false;

			foreach (SOAsteroid blueAsteroid in asteroidGroup)
				blueAsteroid.enabled = false;
		}
	}

	protected IEnumerator WaitThentoEighies(){
		yield return new WaitForSeconds(2f);

		BringInPlanets();
	}

	public void BringInPlanets(){
		planets.ExpandPlanets();
	}
}
