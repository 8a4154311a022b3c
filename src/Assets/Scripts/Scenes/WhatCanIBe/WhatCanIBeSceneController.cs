/*
 * Declares the delegate types that scene components use to raise events to each other and to scene
 * controllers. It also declares an empty controller that inherits all of its behaviour from
 * SceneController.
 */
using UnityEngine;

#region public delegate void declarations
public delegate void GameCompleteHandler();
public delegate void FirstResetHandler();
public delegate void StartedTrainHandler();
public delegate void StoppedTrainHandler();
public delegate void CompletedBuildHandler();
public delegate void WallBrokenApartHandler();
public delegate void GateOpenedHandler();
/// <summary>
/// The int tells the handler which road section was entered; CrossedCheckPointHandler passes a
/// checkpoint number the same way.
/// </summary>
public delegate void OnRoadSectionChangeHandler(int sectionId);
public delegate void OnWhaleCompleteHandler();
public delegate void LegoAnimationCompleteHandler();
public delegate void LegoAnimationKeyframeHandler();
public delegate void FlowerGrowCompleteHandler();
public delegate void CrossedCheckPointHandler(int checkpoint);
public delegate void CrossedFinishLineHandler();
/// <summary>
/// The touch delegates add the touched GameObject after the usual sender and args. The train touch
/// handlers in the StickTogether controller use this three-argument shape.
/// </summary>
public delegate void TouchBeganEventHandler(object sender, System.EventArgs e, GameObject gameObject);
public delegate void TouchEndedEventHandler(object sender, System.EventArgs e, GameObject gameObject);
public delegate void TouchMovedEventHandler(object sender, System.EventArgs e, GameObject gameObject);
public delegate void TouchStationaryEventHandler(object sender, System.EventArgs e, GameObject gameObject);
public delegate void TouchCancelledEventHandler(object sender, System.EventArgs e, GameObject gameObject);
/// <summary>
/// These take only sender and args, with no GameObject, because they carry interface actions rather
/// than touches on scene objects.
/// </summary>
public delegate void ToggleSoundEventHandler(object sender, System.EventArgs e);
public delegate void NavigateHomeEventHandler(object sender, System.EventArgs e);
public delegate void NavigationOpenedEventHandler(object sender, System.EventArgs e);
public delegate void NavigationClosedEventHandler(object sender, System.EventArgs e);
public delegate void NavigationRecordEventHandler(object sender, System.EventArgs e);
public delegate void MenuToggled(object sender, System.EventArgs e);
public delegate void AudioToggled(object sender, System.EventArgs e);
public delegate void BRScrollClipDidWrap(object sender, System.EventArgs e);
/// <summary>
/// These match the parameterless track-break, track-slow and snow-finish handlers that the
/// StickTogether controller subscribes in Awake.
/// </summary>
public delegate void BrokeTrackHandler();
public delegate void OnTrackSlowHandler();
public delegate void SnowFinishChangeHandler();
#endregion

public class WhatCanIBeSceneController : SceneController
{
}
