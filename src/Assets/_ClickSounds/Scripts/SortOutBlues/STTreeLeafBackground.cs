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

	protected void ChangeColor(List<Color> targetList){
		switch (StickTogetherSceneController.currentSeason)
		{
			case StickTogetherSceneController.Season.SPRING:
				GetComponent<PackedSpritePixels>().c = targetList[0];
			break;
			
			case StickTogetherSceneController.Season.SUMMER:
				GetComponent<PackedSpritePixels>().c = targetList[1];
			break;
			
			case StickTogetherSceneController.Season.WINTER:
				GetComponent<PackedSpritePixels>().c = targetList[2];
			break;
			
			case StickTogetherSceneController.Season.FALL:
				GetComponent<PackedSpritePixels>().c = targetList[3];
			break;
		}
	}
}
