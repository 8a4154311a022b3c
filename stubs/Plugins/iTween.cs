// A small working replacement for the iTween asset (not its code): MoveTo, ScaleTo, RotateTo, RotateAdd, FadeTo and ValueTo
// really tween, frame by frame, with the keys the scripts pass. A new tween of the same kind on an object replaces
// the running one, and the onupdate / oncomplete callbacks go by SendMessage.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
	public enum EaseType {
		linear, easeInQuad, easeOutQuad, easeInOutQuad, easeInCubic, easeOutCubic, easeInOutCubic,
		easeInQuart, easeOutQuart, easeInOutQuart, easeInQuint, easeOutQuint, easeInOutQuint,
		/// <summary>
		/// The iTween asset also offers spring, bounce, elastic and back eases; this enum has only
		/// these, so any other name given as a string makes Enum.Parse throw.
		/// </summary>
		easeInSine, easeOutSine, easeInOutSine, easeInExpo, easeOutExpo, easeInOutExpo
	}

	public string type;
	protected Hashtable args;
	protected Vector3 from, to;
	protected float time, elapsed;
	protected EaseType easeType;
	protected bool isLocal;

	public static Hashtable Hash(params object[] keysAndValues) {
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < keysAndValues.Length; i += 2) hash[keysAndValues[i]] = keysAndValues[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args); }
	public static void ScaleTo(GameObject target, Vector3 scale, float time) { ScaleTo(target, Hash("scale", scale, "time", time)); }
	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "rotate", args); }
	public static void RotateAdd(GameObject target, Hashtable args) { Launch(target, "rotate", args); }
	public static void FadeTo(GameObject target, Hashtable args) { Launch(target, "fade", args); }
	public static void ValueTo(GameObject target, Hashtable args) { Launch(target, "value", args); }

	static int launched;
	protected int id;

	static void Launch(GameObject target, string type, Hashtable args) {
		iTween tween = target.AddComponent<iTween>();
		tween.id = ++launched;
		tween.type = type;
		tween.args = args;
		tween.Begin();
	}

	// As in iTween, a tween that starts ends the older ones of its kind on its object.
	public void Start() {
		foreach (iTween running in GetComponents<iTween>())
			if (running.type == type && running.id < id) Destroy(running);
	}

	protected void Begin() {
		// Keys such as delay, speed, looptype and onstart are not read here, so a tween starts at
		// once and runs a single time, while iTween honors them.
		time = args.Contains("time") ? Convert.ToSingle(args["time"]) : 1f;
		isLocal = args.Contains("islocal") && (bool)args["islocal"];
		object ease = args["easetype"];
		easeType = ease == null ? EaseType.easeOutExpo
			: ease is EaseType ? (EaseType)ease : (EaseType)Enum.Parse(typeof(EaseType), ease.ToString(), true);
		switch (type) {
			case "move": from = isLocal ? transform.localPosition : transform.position; to = Axes(from, "position"); break;
			case "scale": from = transform.localScale; to = Axes(from, "scale"); break;
			case "rotate":
				from = isLocal ? transform.localEulerAngles : transform.eulerAngles;
				to = args.Contains("amount") ? from + (Vector3)args["amount"] : Axes(from, "rotation");
				break;
			case "fade":
				from = new Vector3(renderer ? renderer.material.color.a : 0, 0, 0);
				to = new Vector3(args.Contains("amount") ? Convert.ToSingle(args["amount"]) : 0, 0, 0);
				break;
			default:
				from = args["from"] is Vector3 ? (Vector3)args["from"] : new Vector3(Convert.ToSingle(args["from"]), 0, 0);
				to = args["to"] is Vector3 ? (Vector3)args["to"] : new Vector3(Convert.ToSingle(args["to"]), 0, 0);
				break;
		}
	}

	// The target: a whole vector under one key, or single axes x, y, z; the axes not named stay.
	Vector3 Axes(Vector3 current, string vectorKey) {
		Vector3 v = args.Contains(vectorKey) ? (Vector3)args[vectorKey] : current;
		if (args.Contains("x")) v.x = Convert.ToSingle(args["x"]);
		if (args.Contains("y")) v.y = Convert.ToSingle(args["y"]);
		if (args.Contains("z")) v.z = Convert.ToSingle(args["z"]);
		return v;
	}

	public void Update() {
		elapsed += Time.deltaTime;
		bool done = time <= 0 || elapsed >= time;
		Vector3 v = done ? to : Vector3.Lerp(from, to, Ease(easeType, elapsed / time));
		Apply(v);
		string onUpdate = args["onupdate"] as string;
		if (onUpdate != null) Target("onupdatetarget").SendMessage(onUpdate, type == "value" && !(args["from"] is Vector3) ? (object)v.x : v);
		if (!done) return;
		Destroy(this);
		string onComplete = args["oncomplete"] as string;
		if (onComplete != null) Target("oncompletetarget").SendMessage(onComplete, args["oncompleteparams"]);
	}

	GameObject Target(string key) { return args[key] as GameObject ?? gameObject; }

	void Apply(Vector3 v) {
		switch (type) {
			case "move": if (isLocal) transform.localPosition = v; else transform.position = v; break;
			case "scale": transform.localScale = v; break;
			case "rotate": if (isLocal) transform.localEulerAngles = v; else transform.eulerAngles = v; break;
			case "fade":
				if (renderer) { Color c = renderer.material.color; c.a = v.x; renderer.material.color = c; }
				break;
		}
	}

	static float Ease(EaseType ease, float t) {
		string name = ease.ToString();
		if (ease == EaseType.linear) return t;
		bool inOut = name.StartsWith("easeInOut"), isIn = !inOut && name.StartsWith("easeIn");
		Func<float, float> easeIn;
		if (name.EndsWith("Sine")) easeIn = x => 1f - Mathf.Cos(x * Mathf.PI / 2f);
		else if (name.EndsWith("Expo")) easeIn = x => x <= 0 ? 0 : Mathf.Pow(2f, 10f * (x - 1f));
		else {
			float power = name.EndsWith("Quad") ? 2 : name.EndsWith("Cubic") ? 3 : name.EndsWith("Quart") ? 4 : 5;
			easeIn = x => Mathf.Pow(x, power);
		}
		if (isIn) return easeIn(t);
		if (!inOut) return 1f - easeIn(1f - t);
		return t < 0.5f ? easeIn(t * 2f) / 2f : 1f - easeIn((1f - t) * 2f) / 2f;
	}
}
