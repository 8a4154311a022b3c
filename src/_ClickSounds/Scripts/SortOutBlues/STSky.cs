/*
 * An EaseCameraFollower holding a sun, a moon and clouds. SetFloat passes a named float property
 * to this renderer's material.
 */
using UnityEngine;
using System.Collections.Generic;

public class STSky : EaseCameraFollower
{
	public GameObject moon;
	public GameObject sun;
	protected float sunX;
	protected float sunY;
	public List<GameObject> clouds;

	public void Awake()
	{
	}

	public void SetFloat(string propertyName, float value)
	{
		renderer.material.SetFloat(propertyName, value);
	}

	public void ShowSummer()
	{
	}

	public void ShowWinter()
	{
	}

	public void ShowFall()
	{
	}
}
