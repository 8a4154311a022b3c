/*
 * Drives this scene by wiring train, track and ground events to handlers that change train
 * movement, smoke and weather. Awake subscribes every handler and resets the shared season to
 * winter. Touching the train pauses it and releasing resumes it, and the same pause and resume
 * follow track slowdown and rebuild. NextSeason restarts the train and advances the season in a
 * fixed cycle. For each season it sets the sky blend, both car colours, the ground snow and the
 * lego groups. Update maps keys to season changes, station arrival and weather changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Timers;
using DG.Tweening;
using UnityEngine;
using Funly.SkyStudio;

public class StickTogetherSceneController : SceneController
{
  public GameObject train;
  protected STTrain trainScript;
  public STSky sky;
  public STShake shakeParticles;
  public STGround ground;
  public STTrack track;
  public LegoGroup trainLegosFront;
  public LegoGroup trainLegosBack;
  public STForegroundTrees foregroundTrees;
  public GameObject weather;
  public STBlocker blocker;
  public STTrainStation trainStation;
  public STForegroundSpawner foregroundSpawn;
  public GameObject particleSnow;

  public GameObject trainCar1;
  public GameObject trainCar2;
  
  public enum Season{spring, summer, fall, winter}
  /// <summary>
  /// This is static, so it is shared by every instance and survives scene reloads, but Awake
  /// overwrites it each time.
  /// </summary>
  public static Season currentSeason;

  /// <summary>
  /// Reads the static train speed directly, so it needs no scene instance.
  /// </summary>
  public static float force
  {
    get { return STTrain.speed; }
  }

  public override void Awake()
  {
    train.GetComponent<STTrain>().TouchedTrain += TouchedTrain;
    train.GetComponent<STTrain>().ReleasedTrain += TrainReleased;
    trainScript = train.GetComponent<STTrain>();
    trainScript.BrokeTrack += BreakApartTrack;
    trainScript.OnTrackSlow += SlowDownForTrack;
    ground.OnSnowFinishChange += ChangeWeather;
    track.CompletedBuild += RebuiltTrack;
    trainScript.StartedTrain += StartedTrain;
    trainScript.StoppedTrain += StoppedTrain;
    // Starting at winter means the first NextSeason call wraps round to spring.
    currentSeason = Season.winter;
    particleSnow.SetActive(false);
  }

  public void TouchedTrain(object sender, EventArgs e, GameObject gameObject)
  {
    trainScript.SetMovement(false);
  }

  public void TrainReleased(object sender, EventArgs e, GameObject gameObject)
  {
    trainScript.SetMovement(true);
  }

  public void NextSeason()
  {
    trainScript.StartTrain();

    // This wraps the cycle. Winter (3) becomes -1 and then 0, which is spring; fall (2) simply
    // becomes 3, which is winter.
    int s = (int)currentSeason;
    s = s == (int)Season.winter ? -1 : s;
    currentSeason = (Season)(s + 1);
    switch (currentSeason)
    {
      case Season.spring:
        // The four seasons sit at roughly equal thirds along a 0 to 1 range of the sky's "Season"
        // value.
        sky.SetFloat("Season", 0.0f);
        // The colour indices rotate: the second car's index in one season is the first car's index
        // in the next (spring 3, summer 3; winter 1, spring 1).
        trainCar1.GetComponent<STTrainCar>().SetSwapColor(1);
        trainCar2.GetComponent<STTrainCar>().SetSwapColor(3);
        break;
      case Season.summer:
        sky.SetFloat("Season", 0.33f);
        trainCar1.GetComponent<STTrainCar>().SetSwapColor(3);
        trainCar2.GetComponent<STTrainCar>().SetSwapColor(2);
        break;
      case Season.fall:
        sky.SetFloat("Season", 0.66f);
        trainCar1.GetComponent<STTrainCar>().SetSwapColor(2);
        trainCar2.GetComponent<STTrainCar>().SetSwapColor(4);
        break;
      case Season.winter:
        sky.SetFloat("Season", 1.0f);
        trainCar1.GetComponent<STTrainCar>().SetSwapColor(4);
        trainCar2.GetComponent<STTrainCar>().SetSwapColor(1);
        break;
      default:
        break;
    }
    ChangeSky();
    ground.SetSnow();
    trainLegosFront.Restart();
    trainLegosBack.Restart();

  }

  protected void ChangeSky()
  {
  }

  protected override void touchedTestButton(object sender, EventArgs e, GameObject gameObject)
  {
    NextSeason();
  }

  public void Update()
  {
    // GetKeyDown is true only on the frame the key goes down, so holding a key triggers its action
    // once.
    if (Input.GetKeyDown("z"))
    {
      NextSeason();
    }
    if (Input.GetKeyDown("s"))
    {
      // Each press starts its own coroutine, so repeated presses each mark the train stationary
      // after their own two-second delay.
      StartCoroutine(BringIntoStation());
    }
    if (Input.GetKeyDown("x"))
    {
      ChangeWeather();
    }


  }

  public void ChangeWeather()
  {
	// The ground's snow-finish event also lands here. Only spring and winter forward to a weather
	// component; summer and fall change nothing.
	switch (currentSeason)
    {
      case Season.spring:
        weather.GetComponent<STSpringWeather>().NextWeather();
        break;
      case Season.summer:
        break;
      case Season.fall:
        break;
      case Season.winter:
        weather.GetComponent<STWinterWeather>().NextWeather();
        break;
    }
  }

  public void StopTrain()
  {

  }

  protected void BlockWithGate()
  {
    // The gate is closed and the train enabled first; then, two seconds later, the train is marked
    // stationary.
    trainStation.SetGate(true);
    STTrackController.Instance.EnableTrain();
    StartCoroutine(BringIntoStation());
  }

  protected void GateOpened()
  {
    trainScript.StartTrain();
  }

  protected void BreakApartTrack()
  {
    trainScript.BreakTrack();
  }

  protected void SlowDownForTrack()
  {
    // Uses the same stop call as touching the train, with an extra 0.25 argument. RebuiltTrack
    // later resumes movement with the single-argument form.
    trainScript.SetMovement(false, 0.25f);
  }

  protected void RebuiltTrack()
  {
    trainScript.SetMovement(true);
  }

  protected void StartedTrain()
  {
    // Smoke follows the train's start and stop events, so both lego groups always switch together.
    trainLegosFront.ToggleSmoke(true);
    trainLegosBack.ToggleSmoke(true);

  }

  protected void StoppedTrain()
  {
    trainLegosFront.ToggleSmoke(false);
    trainLegosBack.ToggleSmoke(false);
    

  }


  protected IEnumerator BringIntoStation()
  {
    // WaitForSeconds counts scaled game time, so a changed time scale stretches or shortens this
    // delay.
    yield return new WaitForSeconds(2.0f);
    train.GetComponent<STTrain>().SetStationary(true);
  }

}
