/*
 * Reapplies a fixed render queue to its packed sprite every frame, and can tint that sprite by the
 * current season.
 */
using UnityEngine;
using System.Collections.Generic;

public class STTreeLeafBackground : MonoBehaviour 
{
	public bool changesColor = false;

	public void Awake(){
	}

	public void Update ()
	{
		GetComponent<PackedSpritePixels>().SetRenderQueue(1020);
	}

	public void PositionReset()
	{
	}

	/// <summary>
	/// The list is indexed spring 0, summer 1, winter 2, fall 3, so it needs four colors; any other
	/// season leaves the tint as it is.
	/// </summary>
	protected void ChangeColor(List<Color> targetList){
		switch (StickTogetherSceneController.currentSeason)
		{
			case StickTogetherSceneController.Season.spring:
				GetComponent<PackedSpritePixels>().c = targetList[0];
			break;
			
			case StickTogetherSceneController.Season.summer:
				GetComponent<PackedSpritePixels>().c = targetList[1];
			break;
			
			case StickTogetherSceneController.Season.winter:
				GetComponent<PackedSpritePixels>().c = targetList[2];
			break;
			
			case StickTogetherSceneController.Season.fall:
				GetComponent<PackedSpritePixels>().c = targetList[3];
			break;
		}
	}
}
