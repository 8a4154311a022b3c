/*
 * Each frame closes the fraction speed*deltaTime of the gap from localScale to targetScale.
 */
using UnityEngine;

public class ScaleToTargetClip : MonoBehaviour
{
	public Vector3 targetScale = Vector3.one;
	public float speed = 2f;

	public void Update()
	{
		transform.localScale = Vector3.Lerp(transform.localScale, targetScale, speed * Time.deltaTime);
	}
}
