/*
 * A MonoBehaviour with only a parameterless constructor.
 */
using UnityEngine;

public class BRSceneControllerOld : MonoBehaviour 
{
	//-------------------------------------------------------
	public BRSceneControllerOld()
	{
	}
}
