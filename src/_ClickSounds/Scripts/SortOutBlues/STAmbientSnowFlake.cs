/*
 * Falls at 4 units per second. Past local y -6 it reappears at y 6, z -10 and a random x within
 * ±3. With even odds its x and y scale is small (0.6–0.8) or large (1–1.2), and its z scale is 0.
 */
using UnityEngine;

public class STAmbientSnowFlake : MonoBehaviour
{
	public void Awake()
	{
	}
	
	public void ResetPosition()
	{
		transform.localPosition = new Vector3(
			Random.Range(-3f, 3f),
			6,
			-10f
			);
		
		if(Random.Range(0, 2) == 0)
			transform.localScale = new Vector3(
				Random.Range(0.6f, 0.8f),
				Random.Range(0.6f, 0.8f)
				);
		else
			transform.localScale = new Vector3(
				Random.Range(1f, 1.2f),
				Random.Range(1f, 1.2f)
				);
	}

	public void Update()
	{
		transform.localPosition -= new Vector3(0, 1, 0) * 4f * Time.deltaTime;
		
		if(transform.localPosition.y < -6)
		{
			ResetPosition();
		}
	}
}
