/*
 * A component with private Start and Update, both with empty bodies.
 */
using UnityEngine;

public class STTextureTrack : MonoBehaviour
{
	void Start()
	{
	}

	void Update()
	{
	}
}
