/*
 * Base scene controller that keeps its own transform in step with the EaseCamera each frame and
 * pauses or resumes the navigation PlayMaker state machines. When useTestButtons is set, Start
 * subscribes touchedTestButton to each test button's TouchBegan and keeps the SimpleButton scripts
 * in buttonScripts. Pause and Play both go through the paused setter, which broadcasts an FSM
 * event. Subclasses override the virtual hooks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SceneController : MonoBehaviour {
    public Camera mainCamera;
    public EaseCamera cameraScript;
    public UIManager uiManager;
    public Camera uiCamera;
    public bool useTestButtons = false;
    public EndScreen endScreen;
    protected GameObject localGameObject;
    public bool playBackgroundSoundOnStart = true;
    public AudioSource backgroundSound;
    public GameObject navigation;
    protected UINavController navController;
    protected AudioManager audioManager;
    protected AccelManager accelManager;
    public List<GameObject> testButtons = new List<GameObject>();
    protected List<SimpleButton> buttonScripts = new List<SimpleButton>();
    protected int currentTouchIndex;
    private static SceneController _instance = null;
    private bool _paused = false;
    protected int cullMask;
    protected CameraClearFlags clearFlags;

    public virtual void Awake() {
    }
    public virtual void Start() {
        // Without this flag no handlers are attached. Each entry in testButtons must carry a
        // SimpleButton, or the subscription below throws.
        if (!useTestButtons) return;
        foreach (GameObject button in testButtons) {
            SimpleButton buttonScript = button.GetComponent<SimpleButton>();
            buttonScript.TouchBegan += touchedTestButton;
            buttonScripts.Add(buttonScript);
        }
    }
    IEnumerator showNavSlicker() {
       	yield return null;
    }
    protected virtual void onMenuToggled(object sender, System.EventArgs e) {
    }
    
    // Update is called once per frame
    public virtual void Update() {
    	// Example: xPos 2, camHeight 3 and camWidth 4 give x = -1.5. y reduces to yPos because
    	// camHeight cancels, provided camHeight is not zero.
    	transform.localPosition = new Vector3(
        	(cameraScript.xPos * -1.0f * cameraScript.camHeight) / cameraScript.camWidth,
        	(cameraScript.yPos * cameraScript.camHeight) / cameraScript.camHeight,
        	transform.localPosition.z
        );
	}
    protected virtual void onNavigationRecord(object sender, System.EventArgs e) {
    }
    protected void onAudioToggled(object sender, System.EventArgs e) {
    }
    protected void SortSpriteSheets() {
    }
    protected virtual void onToggleSound(object sender, System.EventArgs e) {
    }
    protected virtual void touchedTestButton(object sender, System.EventArgs e, GameObject gameObject) {
    }
    public bool paused {
        set {
			// Resuming sends RESUME and returns before reaching the pause branch.
			if (!value) {
				PlayMakerFSM[] fsms = GameObject.FindObjectsOfType(typeof(PlayMakerFSM)) as PlayMakerFSM[];
				int fsml = fsms.Length; 
				// The pre-decrement walks the array from its last index down to 0, and does
				// nothing for an empty array.
				while(--fsml > -1) {
					PlayMakerFSM fsmobj = fsms[fsml];
					// Only the FSMs with these two exact names receive the event; every other
					// PlayMakerFSM in the scene is left alone.
					if (fsmobj.Fsm.Name == "NavControllerFSM" || fsmobj.Fsm.Name == "NavHomeButtonFSM") {
						fsmobj.Fsm.Event("RESUME");
					}
				}
                return;
			}
			
			PlayMakerFSM[] fsms2 = GameObject.FindObjectsOfType(typeof(PlayMakerFSM)) as PlayMakerFSM[];
			int fsml2 = fsms2.Length; 
			while(--fsml2 > -1) {
				PlayMakerFSM fsmobj = fsms2[fsml2];
				if (fsmobj.Fsm.Name == "NavControllerFSM" || fsmobj.Fsm.Name == "NavHomeButtonFSM") {
                   	Debug.Log("PAUSEING FSM"+fsmobj.Fsm.Name);
					fsmobj.Fsm.Event("PAUSE");
				}
			}
			
        }
    }
    public void Pause() {
        paused = true;
    }
    public void Play() {
        paused = false;
    }
    public virtual void ShowEndScreen() {
    }
}
