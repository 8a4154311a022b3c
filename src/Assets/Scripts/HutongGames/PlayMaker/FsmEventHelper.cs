/*
 * Forwards an event name to the Fsm of this object's PlayMakerFSM.
 */
using UnityEngine;

public class FsmEventHelper : MonoBehaviour {
    public void sendEvent(string eventName) {
        GetComponent<PlayMakerFSM>().Fsm.Event(eventName);
    }
}
