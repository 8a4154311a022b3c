/*
 * Writes index as the _SwapColor float of this renderer's own material instance.
 */
using UnityEngine;

public class STTrainCar : MonoBehaviour
{
	public void SetSwapColor(int index)
	{
		renderer.material.SetFloat("_SwapColor", index);
	}
}
