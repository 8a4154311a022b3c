/*
 * On Start, runs one iTween value tween from 10 to 170 over two seconds with quartic ease-in. Each
 * interpolated value goes to TweenedSomeValue, and OnComplete is called once at the end.
 */
using UnityEngine;
using System.Collections;
using HutongGames.PlayMaker;

public class TweenTest : MonoBehaviour {
    public float someValue;
    
	public void Start() {
	    Debug.Log("BEING CALLED!!!!");
	    Hashtable pHash = new Hashtable();
        pHash.Add("from", 10);
        pHash.Add("to",170);
        pHash.Add("time",2.0f);
        pHash.Add("easetype", "easeInQuart");
        // iTween finds these callbacks by method name on the target object, so the strings must
        // match the method names below.
        pHash.Add("onupdate","TweenedSomeValue");
        pHash.Add("onupdatetarget", gameObject);
        pHash.Add("oncomplete", "OnComplete");
        pHash.Add("oncompletetarget", gameObject);
        iTween.ValueTo(gameObject, pHash);
	}
	
	public void TweenedSomeValue(float val) {
		Debug.Log("Got: "+val);
	}
	
    public void OnComplete(object vals) {
			Debug.Log("DONE");
    }
}
