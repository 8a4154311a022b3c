/*
 * Intro scene controller holding six menu buttons, their SimpleButton scripts, a loading object
 * and a particle emitter. It has one open handler per button in the SimpleButton three-argument
 * shape.
 */
using UnityEngine;
using System;

public class IntroSceneController : SceneController {
    public GameObject buildWithLettersButton;
    public GameObject brickRacerButton;
    public GameObject bedtimeModebutton;
    public GameObject sortOutButton;
    public GameObject stickTogetherButton;
    public GameObject barnyardButton;
    public GameObject loadingGram;
    public HMZEmmiter emitter;
    protected SimpleButton buildWithLettersScript;
    protected SimpleButton brickRacerScript;
    protected SimpleButton bedtimeModeScript;
    protected SimpleButton sortOutScript;
    protected SimpleButton stickTogetherScript;
    protected SimpleButton barnyardScript;

    /// <summary>
    /// Overrides SceneController.Start without calling it, so the base test-button subscription
    /// does not run in this scene.
    /// </summary>
    public override void Start() {
	}
    protected void OpenBuildWithLetters(object sender, EventArgs e, GameObject gameObject) {
	}
	protected void OpenBrickRacer(object sender, EventArgs e, GameObject gameObject) {
	}
	protected void OpenBedtime(object sender, EventArgs e, GameObject gameObject) {
	}
	protected void OpenSortBlues(object sender, EventArgs e, GameObject gameObject) {
	}
	
	protected void OpenBarnyardSerenade(object sender, EventArgs e, GameObject gameObject) {
	}
	protected void OpenStickTogether(object sender, EventArgs e, GameObject gameObject) {
	}
	
	protected void DeactivateButtons() {
	}
	public void ShowLoadingGram() {
	}
}
