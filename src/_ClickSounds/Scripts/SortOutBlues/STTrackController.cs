/*
 * Registers itself as static Instance on Awake; EnableTrain calls SetStationary(false) on each
 * STTrain found.
 */
using UnityEngine;

public class STTrackController : MonoBehaviour
{
	public static STTrackController Instance;

	public void Awake()
	{
		Instance = this;
	}

	// lets the scene's train move
	public void EnableTrain()
	{
		foreach (STTrain train in FindObjectsOfType(typeof(STTrain)))
			train.SetStationary(false);
	}
}
