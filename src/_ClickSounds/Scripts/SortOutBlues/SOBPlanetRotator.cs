/*
 * Spins planets about z at per-planet speeds from a coroutine started in Awake, but only while
 * pauseScrolling is false. Reset and ExpandPlanets switch each planet's touch handler between a
 * start handler and a regular one. Touches only record the tapped planet. Update acts on that
 * planet once its SimpleButton is ready: it closes an open system, or, for the object named
 * StartPlanet, opens it and unpauses the spin. Both branches tween this object and every inactive
 * planet to scale 1 and z = zPullback.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class SOBPlanetRotator : MonoBehaviour
{
	public List<GameObject> planets;
	protected List<float> distances;
	public List<float> speeds;
	/// <summary>
	/// Accumulated z angle for each planet, index-aligned with planets and speeds and seeded from
	/// each planet's starting rotation.
	/// </summary>
	protected List<float> rotations;

	public float zPullback = -65f;

	public bool pauseScrolling = true;

	protected bool opened = false;

	protected GameObject tapPlanet;

	public void Awake(){		
		distances = new List<float>();
		rotations = new List<float>();	

		foreach(GameObject planet in planets)
		{
			rotations.Add(planet.transform.localRotation.eulerAngles.z);
		}

		StartCoroutine(Scroll());
	}

	protected IEnumerator Scroll()
	{
		while(true)
		{
			if(!pauseScrolling)
			{
				for (int i = 0; i < planets.Count; i++)
				{
					// speeds needs at least as many entries as planets, or this index throws.
					rotations[i] += speeds[i] * Time.deltaTime;
					planets[i].transform.localRotation = Quaternion.Euler(0, 0, rotations[i]);
				}
			}

			yield return null;
		}
	}

	protected void scaleBack(LegoPiece piece)
	{
		iTween.ScaleTo(piece.gameObject, new Vector3(1f, 1f, 1f), 1f);
	}

	public void Reset()
	{
		for (int i = 0; i < planets.Count; i++)
		{
			LegoPiece piece = planets[i].GetComponent<LegoPiece>();
			piece.isActive = false;
			// The regular handler is removed before the start handler is added, so a touch now
			// opens the system instead of being recorded.
			piece.Touch -= TouchedPlanet;
			piece.Touch += TouchedStartPlanet;
		}
	}

	protected void TouchedStartPlanet(object sender, EventArgs e, GameObject go)
	{
		ExpandPlanets();
		StartCoroutine(go.GetComponent<SimpleButton>().PressFeedback());
	}

	public void ExpandPlanets()
	{
		foreach (GameObject planet in planets)
		{
			LegoPiece piece = planet.GetComponent<LegoPiece>();
			piece.isActive = true;
			piece.Touch -= TouchedStartPlanet;
			piece.Touch += TouchedPlanet;
		}
	}

	protected void TouchedPlanet(object sender, EventArgs e, GameObject go)
	{
		// Only records the tap; Update handles it on a later frame, and a newer tap before then
		// replaces it.
		this.tapPlanet = go;
	}

	public void Update()
	{
		if(tapPlanet != null)
		{
			SimpleButton button = tapPlanet.GetComponent<SimpleButton>();

			// Until the button reports ready, the tap stays pending and is checked again each
			// frame.
			if (button.IsReady)
			{
				if (opened){
					opened = false;

					StartCoroutine(button.PressFeedback());

					iTween.ScaleTo(this.gameObject, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 1f, "easetype", "linear"));
					iTween.MoveTo (this.gameObject, iTween.Hash("z", zPullback, "time", 1f, "easetype", "linear"));

					for (int i = 0; i < planets.Count; i++)
					{
						LegoPiece piece = planets[i].GetComponent<LegoPiece>();

						if(!piece.isActive)
						{
							iTween.ScaleTo(planets[i], new Vector3(1f, 1f, 1f), 1f);
							iTween.MoveTo (planets[i], iTween.Hash("z", zPullback, "time", 1f, "easetype", "linear"));

							scaleBack(piece);
						}	
					}
				}
				else if(tapPlanet.name == "StartPlanet") {
					opened = true;

					StartCoroutine(button.PressFeedback());
					pauseScrolling = false;

					iTween.ScaleTo(this.gameObject, iTween.Hash("scale", new Vector3(1f, 1f, 1f), "time", 1f, "easetype", "linear"));
					iTween.MoveTo (this.gameObject, iTween.Hash("z", zPullback, "time", 1f, "easetype", "linear"));

					for (int i = 0; i < planets.Count; i++)
					{
						LegoPiece piece = planets[i].GetComponent<LegoPiece>();
						
						if(!piece.isActive)
						{
							iTween.ScaleTo(planets[i], new Vector3(1f, 1f, 1f), 1f);
							iTween.MoveTo (planets[i], iTween.Hash("z", zPullback, "time", 1f, "easetype", "linear"));

							scaleBack(piece);
						}	
					}
				}

				// Cleared once a ready button is handled, whether or not a branch ran, so a tap on
				// another planet while closed is dropped.
				tapPlanet = null;
			}
		}
	}
}
