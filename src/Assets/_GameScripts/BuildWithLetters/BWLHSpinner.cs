/*
 * A MonoBehaviour with only a constructor and a per-frame Update.
 */
using UnityEngine;

public class BWLHSpinner : MonoBehaviour 
{
	//--------------------------------------------------
	public BWLHSpinner()
	{
	}

	//--------------------------------------------------
	public void Update()
	{
	}
}
