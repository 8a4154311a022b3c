// The host's part: builds a scene's objects as its Unity scene would wire them (a blank MeshRenderer wherever
// art is missing), runs frames with the input steps given, and prints the numbers of the objects it watches.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Host {
	static readonly List<Func<string>> watched = new List<Func<string>>();
	static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action> {
		{ "Dev", DevScene.Build },
		{ "SortOutBlues", SortOutBluesScene.Build },
		{ "StickTogether", StickTogetherScene.Build },
		{ "SleepMode", SleepModeScene.Build },
		{ "Night", NightScene.Build },
	};

	public static void Load(string scene) {
		if (!scenes.ContainsKey(scene)) throw new ArgumentException("no scene " + scene + "; one of: " + string.Join(", ", scenes.Keys));
		Engine.Reset();
		watched.Clear();
		Engine.Load(scenes[scene]);
	}

	// One step: frames:N, key:K, tap:NAME, press:NAME, release, send:NAME.Method[:arg].
	public static void Step(string step) {
		string[] part = step.Split(new[] { ':' }, 2);
		switch (part[0]) {
			case "frames": for (int i = int.Parse(part[1]); i > 0; i--) Engine.Frame(); break;
			case "key": Input.PressKey(part[1]); Engine.Frame(); break;
			case "tap": Input.Press(ScreenPoint(part[1])); Engine.Frame(); Input.Release(); Engine.Frame(); break;
			case "press": Input.Press(ScreenPoint(part[1])); Engine.Frame(); break;
			case "release": Input.Release(); Engine.Frame(); break;
			case "send": Send(part[1]); break;
			default: throw new ArgumentException("unknown step " + step);
		}
	}

	public static void Print() {
		foreach (Func<string> line in watched) Console.WriteLine("  " + line());
	}

	static Vector3 ScreenPoint(string name) { return Camera.main.WorldToScreenPoint(Find(name).transform.position); }

	// Calls a method the way a PlayMaker action does: by SendMessage, with a number or a word as its argument.
	static void Send(string call) {
		string[] part = call.Split(new[] { ':' }, 2);
		int dot = part[0].LastIndexOf('.');
		GameObject target = Find(part[0].Substring(0, dot));
		float number;
		if (part.Length == 1) target.SendMessage(part[0].Substring(dot + 1));
		else if (float.TryParse(part[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number)) target.SendMessage(part[0].Substring(dot + 1), number);
		else target.SendMessage(part[0].Substring(dot + 1), part[1]);
	}

	public static GameObject Find(string name) {
		GameObject go = GameObject.Find(name);
		if (go == null) throw new ArgumentException("no active object " + name);
		return go;
	}

	// --- for the scenes ---
	public static void Watch(Func<string> line) { watched.Add(line); }

	public static GameObject Make(string name, float x, float y, float z, params Type[] components) {
		GameObject go = new GameObject(name);
		go.transform.localPosition = new Vector3(x, y, z);
		foreach (Type type in components) go.AddComponent(type);
		return go;
	}

	public static GameObject Make(GameObject parent, string name, float x, float y, float z, params Type[] components) {
		GameObject go = Make(name, 0, 0, 0, components);
		go.transform.parent = parent.transform;
		go.transform.localPosition = new Vector3(x, y, z);
		go.transform.localScale = Vector3.one;
		return go;
	}

	// The camera of every scene: orthographic, looking along +z, with its EaseCamera.
	public static EaseCamera MainCamera(float size, float z) {
		GameObject go = Make("Main Camera", 0, 0, z, typeof(Camera), typeof(EaseCamera));
		go.GetComponent<Camera>().orthographicSize = size;
		return go.GetComponent<EaseCamera>();
	}

	public static Mesh Quad(float z) {
		Mesh mesh = new Mesh();
		mesh.vertices = new[] { new Vector3(0, 0, 0), new Vector3(1, 0, z), new Vector3(0, 1, z * 2), new Vector3(1, 1, z * 3) };
		mesh.uv = new[] { new Vector2(0, 0), new Vector2(1, 0), new Vector2(0, 1), new Vector2(1, 1) };
		mesh.triangles = new[] { 0, 2, 1, 2, 3, 1 };
		return mesh;
	}

	// A protected field of a script, for the printed lines.
	public static T Field<T>(object target, string name) {
		for (Type t = target.GetType(); t != null; t = t.BaseType) {
			FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
			if (f != null) return (T)f.GetValue(target);
		}
		throw new ArgumentException(target.GetType().Name + " has no field " + name);
	}

	public static string F(float f) { return (Math.Abs(f) < 0.005f ? 0f : f).ToString("0.00", CultureInfo.InvariantCulture); }
	public static string V(Vector3 v) { return "(" + F(v.x) + ", " + F(v.y) + ", " + F(v.z) + ")"; }
}
