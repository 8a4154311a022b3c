// The Dev scene: the base scripts (SceneController, SimpleButton, SceneLoader, SceneMP3Player, RemoveIOSRotateFrame)
// and the developer test scripts.
using System;
using UnityEngine;
using HutongGames.PlayMaker;

// The PlayMaker action that sets SceneTime.speed, which no script calls.
public class SceneTimeAction : MonoBehaviour {
	/// <summary>
	/// The speed is static, so setting it on this object changes SceneTime.speed for every reader;
	/// a step such as send:SceneTime.SetSpeed:0.5 reaches it, because Host.Send parses the argument
	/// as a float before calling SendMessage.
	/// </summary>
	public void SetSpeed(float speed) { SceneTime.speed = speed; }
}

/// <summary>
/// Build is what Host.Load runs for the Dev key: it wires each object the way the scene would and
/// registers the lines Host.Print writes after every step.
/// </summary>
public static class DevScene {
	public static void Build() {
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		EaseCamera easeCamera = Host.MainCamera(5, -10);
		easeCamera.xPos = 10;
		easeCamera.yPos = 5;
		easeCamera.camWidth = 20;
		easeCamera.camHeight = 10;
		// With moveOn set, EaseCamera.Update adds offsetX times deltaTime to xPos on each frame,
		// so after frames totalling one second xPos reads 13.00 instead of 10.00.
		easeCamera.offsetX = 3;
		easeCamera.moveOn = true;
		// The position is set from the same xPos and yPos that EaseCamera.Update writes, so the
		// camera starts where that Update would place it.
		easeCamera.transform.localPosition = new Vector3(10, 5, -10);
		Host.Make("SceneTime", 0, 0, 0, typeof(SceneTimeAction));

		SceneController controller = Host.Make("SceneController", 0, 0, 0, typeof(SceneController)).GetComponent<SceneController>();
		controller.cameraScript = easeCamera;
		controller.mainCamera = Camera.main;
		Fsm[] fsms = { Fsm("NavController", "NavControllerFSM"), Fsm("NavHomeButton", "NavHomeButtonFSM"), Fsm("Other", "OtherFSM") };

		// The button sits at (10, 5), the camera's starting xPos and yPos; tap:Button and
		// press:Button turn this world position into a screen point through Camera.main.
		GameObject button = Host.Make("Button", 10, 5, 0, typeof(BoxCollider), typeof(MeshRenderer), typeof(SimpleButton), typeof(FsmEventHelper), typeof(PlayMakerFSM));
		button.GetComponent<PlayMakerFSM>().Fsm.Name = "ButtonFSM";
		// Beside has no components; it only gives a named point three units to the right of the
		// button for press and tap steps.
		Host.Make("Beside", 13, 5, 0);
		// The counters are locals captured by the three handlers and by the third watched line, so
		// each Print shows the running totals.
		int began = 0, ended = 0, cancelled = 0;
		SimpleButton simpleButton = button.GetComponent<SimpleButton>();
		simpleButton.TouchBegan += (s, e, g) => began++;
		simpleButton.TouchEnded += (s, e, g) => ended++;
		simpleButton.TouchCancelled += (s, e, g) => cancelled++;

		Host.Make("SceneLoader", 0, 0, 0, typeof(SceneLoader));
		Host.Make("AudioManager", 0, 0, 0, typeof(AudioManager));
		SceneMP3Player player = Host.Make("MP3Player", 0, 0, 0, typeof(SceneMP3Player)).GetComponent<SceneMP3Player>();
		player.song = new AudioClip { name = "DevSong" };
		Host.Make("RotateFrame", 0, 0, 0, typeof(RemoveIOSRotateFrame));

		Host.Make("TweenTest", 0, 0, 0, typeof(TweenTest));
		GameObject spin = Host.Make("LegoSpin", 0, 0, 0, typeof(LegoSpin));
		Host.Make("Toggler", 0, 0, 0, typeof(ManagedSpriteToggler), typeof(RenderToggle));
		GameObject car = Host.Make("Car", 7, 5, 0, typeof(BoxCollider), typeof(SkinnedMeshRenderer), typeof(tk2dSpriteAnimator), typeof(tk2dSpriteAnimation));
		tk2dSpriteAnimator animator = car.GetComponent<tk2dSpriteAnimator>();
		animator.Library = car.GetComponent<tk2dSpriteAnimation>();
		// The last watched line prints animator.playing, or none while it is null.
		animator.Library.clips = new[] { new tk2dSpriteAnimationClip { name = "Idle" }, new tk2dSpriteAnimationClip { name = "Getting Into Car_AA" } };
		car.GetComponent<SkinnedMeshRenderer>().sharedMesh = Host.Quad(0);
		GameObject optimize = Host.Make("OptimizeMesh", 0, 0, 0, typeof(SkinnedMeshRenderer), typeof(OptimizeMesh));
		optimize.GetComponent<SkinnedMeshRenderer>().sharedMesh = Host.Quad(0);

		Host.Watch(() => "Camera xPos=" + Host.F(easeCamera.xPos) + " yPos=" + Host.F(easeCamera.yPos) + " offsetX=" + Host.F(easeCamera.offsetX) + " moveOn=" + easeCamera.moveOn
			+ " | SceneController localPosition=" + Host.V(controller.transform.localPosition));
		Host.Watch(() => "FSM events: " + string.Join(" ", Array.ConvertAll(fsms, f => f.Name + "=[" + string.Join(",", f.events) + "]")));
		Host.Watch(() => "Button began=" + began + " ended=" + ended + " cancelled=" + cancelled + " ButtonFSM=[" + string.Join(",", button.GetComponent<PlayMakerFSM>().Fsm.events) + "]");
		Host.Watch(() => "Level=" + Application.loadedLevelName + " song=" + (AudioManager.sharedManager && AudioManager.sharedManager.songResource != null ? AudioManager.sharedManager.songResource.name : "none") + " orientation=" + Screen.orientation);
		Host.Watch(() => "LegoSpin euler=" + Host.V(spin.transform.localEulerAngles) + " | Car clip=" + (animator.playing ?? "none") + " skinnedRenderer=" + car.GetComponent<SkinnedMeshRenderer>().enabled);
	}

	/// <summary>
	/// Makes an object that carries only a PlayMakerFSM, renames its Fsm and returns it, so the
	/// second watched line can print that Fsm's events.
	/// </summary>
	static Fsm Fsm(string objectName, string fsmName) {
		Fsm fsm = Host.Make(objectName, 0, 0, 0, typeof(PlayMakerFSM)).GetComponent<PlayMakerFSM>().Fsm;
		fsm.Name = fsmName;
		return fsm;
	}
}
