/*
 * Begin fills a new list with numSnowFlakes copies of the flake prefab. Each copy is placed at (0,
 * 4, 0) before it is parented here, so that point is in world space.
 */
using UnityEngine;
using System.Collections.Generic;

public class STAmbientSnow : MonoBehaviour
{
	public GameObject snowFlake;
	public int numSnowFlakes;

	protected List<GameObject> snowFlakes;
	
	public void Begin()
	{
		snowFlakes = new List<GameObject>();

		for(int i = 0; i < numSnowFlakes; i++)
		{
			GameObject gO = Instantiate(snowFlake) as GameObject;
			gO.transform.localPosition = new Vector3(
				0, 4f, 0
				); 
			gO.transform.parent = transform;
			snowFlakes.Add(gO);
		}
	}
}
