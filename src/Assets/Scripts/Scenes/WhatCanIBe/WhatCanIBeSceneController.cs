using UnityEngine;

#region public delegate void declarations
public delegate void GameCompleteHandler();
public delegate void FirstResetHandler();
public delegate void StartedTrainHandler();
public delegate void StoppedTrainHandler();
public delegate void CompletedBuildHandler();
public delegate void WallBrokenApartHandler();
public delegate void GateOpenedHandler();
public delegate void OnRoadSectionChangeHandler(int sectionId);
public delegate void OnWhaleCompleteHandler();
public delegate void LegoAnimationCompleteHandler();
public delegate void LegoAnimationKeyframeHandler();
public delegate void FlowerGrowCompleteHandler();
public delegate void CrossedCheckPointHandler(int checkpoint);
public delegate void CrossedFinishLineHandler();
#endregion

public class WhatCanIBeSceneController : SceneController
{
}
