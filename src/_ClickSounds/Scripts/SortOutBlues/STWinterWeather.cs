/*
 * Each call flips snow, showing the renderer with STWeather's snowMaterial only while snowing.
 */
using UnityEngine;

public class STWinterWeather : MonoBehaviour
{
	protected bool snowing;

	// snow, or none
	public void NextWeather()
	{
		snowing = !snowing;
		renderer.enabled = snowing;
		renderer.material = GetComponent<STWeather>().snowMaterial;
	}
}
