/*
 * Each call flips rain, showing the renderer with STWeather's rainMaterial only while raining.
 */
using UnityEngine;

public class STSpringWeather : MonoBehaviour
{
	protected bool raining;

	// rain, or none
	public void NextWeather()
	{
		raining = !raining;
		renderer.enabled = raining;
		renderer.material = GetComponent<STWeather>().rainMaterial;
	}
}
