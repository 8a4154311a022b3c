// Stand-in for Unity's runtime services: host-set Input, Time and Screen, an orthographic Camera,
// Physics.Raycast on box colliders, and data-only renderers, meshes, materials and textures (nothing is drawn).
// A plain replacement written for this project's scripts, not Unity's own code.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public enum KeyCode { None = 0, Space = 32, S = 115, X = 120, Z = 122 }
	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation }
	public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

	public static class Time {
		// Set by the host: the example steps 1/30 s a frame.
		public static float deltaTime = 1f / 30f;
	}

	// Set by the host before a frame; the "down" and "up" states last one frame.
	public static class Input {
		public static Vector3 mousePosition;
		static bool held, down, up;
		static readonly HashSet<string> keysDown = new HashSet<string>();
		public static void Press(Vector3 position) { mousePosition = position; held = down = true; }
		public static void Release() { held = false; up = true; }
		public static void PressKey(string key) { keysDown.Add(key.ToLowerInvariant()); }
		/// <summary>
		/// Only button 0 can read true here; Unity also reports the right (1) and middle (2)
		/// buttons.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetKeyDown(string name) { return keysDown.Contains(name.ToLowerInvariant()); }
		public static bool GetKeyDown(KeyCode key) { return GetKeyDown(key.ToString()); }
		internal static void EndFrame() { down = up = false; keysDown.Clear(); }
		internal static void Clear() { EndFrame(); held = false; mousePosition = Vector3.zero; }
	}

	public static class Screen {
		public static int width = 1024;
		public static int height = 768;
		public static ScreenOrientation orientation = ScreenOrientation.Portrait;
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}

	public static class Application {
		public static string loadedLevelName;
		// No scenes are here: the level's name is recorded and printed.
		public static void LoadLevel(string name) {
			loadedLevelName = name;
			Debug.Log("LoadLevel: " + name);
		}
	}

	// An orthographic camera looking along +z; its rotation is not used.
	public class Camera : Behaviour {
		/// <summary>
		/// A field the host sets; Unity's Camera.main instead finds the first enabled camera tagged
		/// MainCamera.
		/// </summary>
		public static Camera main;
		public float orthographicSize = 5f;
		public float nearClipPlane = 0.3f;
		public float aspect { get { return (float)Screen.width / Screen.height; } }
		public Vector3 ScreenToWorldPoint(Vector3 p) {
			Vector3 c = transform.position;
			return new Vector3(
				c.x + (p.x / Screen.width - 0.5f) * 2f * orthographicSize * aspect,
				c.y + (p.y / Screen.height - 0.5f) * 2f * orthographicSize,
				c.z + p.z);
		}
		public Vector3 WorldToScreenPoint(Vector3 p) {
			Vector3 c = transform.position;
			return new Vector3(
				((p.x - c.x) / (2f * orthographicSize * aspect) + 0.5f) * Screen.width,
				((p.y - c.y) / (2f * orthographicSize) + 0.5f) * Screen.height,
				p.z - c.z);
		}
		public Ray ScreenPointToRay(Vector3 p) {
			return new Ray(ScreenToWorldPoint(new Vector3(p.x, p.y, nearClipPlane)), Vector3.forward);
		}
	}

	public class Collider : Component {
		public bool enabled = true;
	}

	public class BoxCollider : Collider {
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;
	}

	public struct RaycastHit {
		public Collider collider;
		public Vector3 point;
		public float distance;
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hit) { return Raycast(ray, out hit, float.PositiveInfinity); }
		// Hits the nearest enabled box collider of an active object along the ray (boxes are not rotated).
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance) {
			hit = new RaycastHit();
			float best = distance;
			foreach (GameObject go in Engine.objects) {
				if (!go.activeInHierarchy) continue;
				BoxCollider box = go.GetComponent<BoxCollider>();
				if (box == null || !box.enabled) continue;
				Vector3 s = go.transform.lossyScale;
				Vector3 c = go.transform.TransformPoint(box.center);
				Vector3 half = new Vector3(Math.Abs(s.x * box.size.x), Math.Abs(s.y * box.size.y), Math.Abs(s.z * box.size.z)) * 0.5f;
				// Starting near at 0 lets a ray that begins inside a box hit it at distance 0,
				// whereas Unity's Raycast does not detect a collider containing the ray's origin.
				float near = 0, far = best;
				if (!Slab(ray.origin.x, ray.direction.x, c.x - half.x, c.x + half.x, ref near, ref far)) continue;
				if (!Slab(ray.origin.y, ray.direction.y, c.y - half.y, c.y + half.y, ref near, ref far)) continue;
				if (!Slab(ray.origin.z, ray.direction.z, c.z - half.z, c.z + half.z, ref near, ref far)) continue;
				if (near <= best && (hit.collider == null || near < best)) {
					best = near;
					hit.collider = box;
					hit.distance = near;
					hit.point = ray.origin + ray.direction * near;
				}
			}
			return hit.collider != null;
		}
		static bool Slab(float origin, float dir, float min, float max, ref float near, ref float far) {
			if (Math.Abs(dir) < 1e-8f) return origin >= min && origin <= max;
			float t1 = (min - origin) / dir, t2 = (max - origin) / dir;
			if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
			near = Math.Max(near, t1);
			far = Math.Min(far, t2);
			return near <= far;
		}
	}

	public class Texture : Object {
		public int width, height;
	}

	public class Texture2D : Texture {
		Color[] pixels;
		public Texture2D(int width, int height) {
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}
		public void SetPixel(int x, int y, Color color) { pixels[y * width + x] = color; }
		public Color GetPixel(int x, int y) { return pixels[y * width + x]; }
		public void Apply() { }
	}

	public class Material : Object {
		public Color color = Color.white;
		public Vector2 mainTextureScale = Vector2.one;
		public int renderQueue = 2000;
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		public Material() { }
		public Material(Material source) {
			name = source.name;
			color = source.color;
			mainTextureScale = source.mainTextureScale;
			renderQueue = source.renderQueue;
			floats = new Dictionary<string, float>(source.floats);
		}
		public void SetFloat(string name, float value) { floats[name] = value; }
		public float GetFloat(string name) { float v; return floats.TryGetValue(name, out v) ? v : 0; }
	}

	public class Mesh : Object {
		Vector3[] verticesField = new Vector3[0];
		Vector2[] uvField = new Vector2[0];
		int[] trianglesField = new int[0];
		// As in Unity, the arrays are handed out and taken in as copies.
		public Vector3[] vertices { get { return (Vector3[])verticesField.Clone(); } set { verticesField = (Vector3[])value.Clone(); } }
		public Vector2[] uv { get { return (Vector2[])uvField.Clone(); } set { uvField = (Vector2[])value.Clone(); } }
		public int[] triangles { get { return (int[])trianglesField.Clone(); } set { trianglesField = (int[])value.Clone(); } }
		public int vertexCount { get { return verticesField.Length; } }
		/// <summary>
		/// Empty in this stub; Unity computes vertex normals from the triangles.
		/// </summary>
		public void RecalculateNormals() { }
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material sharedMaterial = new Material();
		[NonSerialized] bool instanced;
		// As in Unity, the first use of material gives this renderer its own copy.
		public Material material {
			get {
				if (!instanced) { sharedMaterial = new Material(sharedMaterial); instanced = true; }
				return sharedMaterial;
			}
			set { sharedMaterial = value; instanced = true; }
		}
	}

	public class MeshRenderer : Renderer { }

	public class SkinnedMeshRenderer : Renderer {
		public Mesh sharedMesh;
	}

	public class MeshFilter : Component {
		/// <summary>
		/// A plain field shared with sharedMesh; Unity's MeshFilter.mesh instead hands out a copy
		/// of a shared mesh on first read.
		/// </summary>
		public Mesh mesh;
		public Mesh sharedMesh { get { return mesh; } set { mesh = value; } }
	}

	public class AudioClip : Object { }
	public class AudioSource : Behaviour { }
	public class Animation : Behaviour { }
}
