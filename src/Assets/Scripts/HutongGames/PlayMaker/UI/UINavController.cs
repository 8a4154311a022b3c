/*
 * Holds the references and state for a navigation menu with home, mute, open-close and record
 * buttons and a recording window of three slots. Its touch handlers use the SimpleButton
 * three-argument shape. MenuToggled and AudioToggled let listeners follow menu and audio changes.
 * Private flags track recording, open, muted and pending-start state behind write-only setters.
 */
using System;
using UnityEngine;

public class UINavController : MonoBehaviour {
    public bool allowsRecording = true;

    public GameObject homeButton;

    public GameObject muteButton;

    public GameObject openCloseButton;

    public GameObject recordButton;

    public GameObject blackout;

    // setup progress bar
    public GameObject progressBars;

    public GameObject recordMenu;

    public GameObject recordArrow;

    /// <summary>
    /// Slots 1 to 3 each own a parallel set of fields below: button, packed sprite, progress
    /// object, progress bar, X and check objects, name string, duration and animation frame. A
    /// change to one slot's set needs the same change in the other two to keep them aligned.
    /// </summary>
    public SimpleButton slot1Button;
    public SimpleButton slot2Button;
    public SimpleButton slot3Button;
    public SimpleButton recordOk;

    public PackedSprite instructions;

    public PackedSprite slot1Packed;
    public PackedSprite slot2Packed;
    public PackedSprite slot3Packed;

    public GameObject slot1Progress9GO;
    public GameObject slot2Progress9GO;
    public GameObject slot3Progress9GO;

    public UIAudioProgressBar slot1Progress9;
    public UIAudioProgressBar slot2Progress9;
    public UIAudioProgressBar slot3Progress9;

    public GameObject slot1X;
    public GameObject slot2X;
    public GameObject slot3X;

    public GameObject slot1Check;
    public GameObject slot2Check;
    public GameObject slot3Check;

    public string slot1;
    public string slot2;
    public string slot3;

    public float slot1Duration;
    public float slot2Duration;
    public float slot3Duration;

    public int slot1AnimFrame;
    public int slot2AnimFrame;
    public int slot3AnimFrame;

    private int _recordingSlot;
    private AudioManager _audioManager;
    private bool _recording = false;
    private bool _open = false;
    private bool _muted = false;
    private bool _startRecording = false;
    
    public AudioSource tmpSound;
    public Camera mainCamera;
    protected bool isAnimating;

    public event MenuToggled MenuToggled;
    public event AudioToggled AudioToggled;
    
	public void Awake() {
	}
	
	public void Update() {
	}
	public void updateDefaultButtonState() {
	}
	// slot button touches
	public void onSlot1X(object sender, EventArgs e, GameObject go) {
	}
	public void onSlot2X(object sender, EventArgs e, GameObject go) {
	}
	public void onSlot3X(object sender, EventArgs e, GameObject go) {
	}
	protected void onSlot1(object sender, EventArgs e, GameObject gameObject) {
	}
	protected void onSlot2(object sender, EventArgs e, GameObject gameObject) {
	}
	protected void onSlot3(object sender, EventArgs e, GameObject gameObject) {
	}
	/// <summary>
	/// Unlike the other slot handlers, this one types its third parameter as object rather than
	/// GameObject.
	/// </summary>
	protected void onRecordOk(object sender, EventArgs e, object gameObject) {
	}
	
	// event handlers
	protected void onRecordingStopped(object sender, EventArgs e) {
	}
	
	
	// SimpleButton touches
	protected void TouchedRecord(object sender, EventArgs e, GameObject gameObject) {
	}
	protected void TouchedOpen(object sender, EventArgs e, GameObject gameObject) {
	}
	protected void TouchedHome(object sender, EventArgs e, GameObject gameObject) {
	}
	protected void TouchedMute(object sender, EventArgs e, GameObject gameObject) {
	}

	// setters
	public bool recording {
		set {
		}
	}
	public bool open {
		set {
		}
	}
	public bool muted {
		set {
		}
	}

	// iTween callbacks
	protected void OpenAnimation() {
	}
	protected void CloseWithNoAnimation() {
	}
	protected void CloseAnimation() {
	}
	
	// iTween callbacks
	protected void RecordingWindowAnimationIn() {
    }
	public void RecordingWindowIn() {
    }
	protected void RecordingWindowAnimationOut() {
    }
	public void HideRecordingWindow() {
    }
	
	// state changing
	protected void UpdateButtonsWithState() {
	}
	
}
