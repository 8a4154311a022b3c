// Stand-in for the PlayMaker asset: an FSM has a name and records the events it is sent; no state machine runs.
using System.Collections.Generic;
using UnityEngine;

namespace HutongGames.PlayMaker {
	public class Fsm {
		public string Name;
		public readonly List<string> events = new List<string>();
		public void Event(string fsmEventName) {
			events.Add(fsmEventName);
			Debug.Log("FSM " + Name + " got " + fsmEventName);
		}
	}
}

public class PlayMakerFSM : MonoBehaviour {
	public HutongGames.PlayMaker.Fsm Fsm = new HutongGames.PlayMaker.Fsm();
}
