/*
 * Holds the toggle, home, sound and record objects of a navigation bar, and exposes one event per
 * navigation action. The input handlers take pointer data by reference. Like Start, Update and the
 * autoHome setter, their bodies contain no statements.
 */
using UnityEngine;

public class NavController : MonoBehaviour {
    public GameObject toggle;
    public GameObject home;
    public GameObject sound;
    public GameObject record;
    private bool toggled = false;
    private bool _autoHome;

    public event ToggleSoundEventHandler ToggleSound;
    public event NavigateHomeEventHandler NavigateHome;
    public event NavigationOpenedEventHandler NavigationOpened;
    public event NavigationClosedEventHandler NavigationClosed;
    public event NavigationRecordEventHandler NavigationRecord;

	void Start () {
	}

    // setters
	public bool autoHome {
		set {
		}
	}
	
	// methods
	public void navigateHome() {
	}
	public void onHomeInput(ref POINTER_INFO ptr) {
	}
	public void onSoundInput(ref POINTER_INFO ptr) {
	}
	public void onRecordInput(ref POINTER_INFO ptr) {
	}
	public void onToggleInput(ref POINTER_INFO ptr) {
	}

	void Update () {
	}
}
