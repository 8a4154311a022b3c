using System.Linq;
using HutongGames.PlayMaker;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Every test drives one shared Host and shared globals (Console.Out, Input.mousePosition, static
/// scene fields), which is why the assembly turns off parallel test runs.
/// </summary>
public class DevTests {
	static T Get<T>(string name) where T : Component { return Host.Find(name).GetComponent<T>(); }
	static Fsm Fsm(string name) { return Get<PlayMakerFSM>(name).Fsm; }
	static string Printed(string step) {
		var output = new System.IO.StringWriter();
		var console = System.Console.Out;
		System.Console.SetOut(output);
		// The finally restores the real console even when the step throws, so later tests never
		// write into the captured writer.
		try { Host.Step(step); } finally { System.Console.SetOut(console); }
		return output.ToString();
	}

	[Fact]
	public void SceneControllerFollowsTheCameraUntilSceneTimeStopsIt() {
		Host.Load("Dev");
		EaseCamera easeCamera = Get<EaseCamera>("Main Camera");
		easeCamera.moveOn = false;
		Host.Step("frames:1");
		Assert.Equal(new Vector3(-5, 5, 0), Get<SceneController>("SceneController").transform.localPosition);

		easeCamera.moveOn = true;
		Host.Step("frames:10");
		Assert.Equal(11f, easeCamera.xPos, 3);
		Host.Step("send:SceneTime.SetSpeed:1");
		Assert.False(easeCamera.moveOn);
		Assert.Equal(0f, easeCamera.offsetX);
	}

	[Fact]
	public void PauseAndPlayReachOnlyTheNavigationFsms() {
		Host.Load("Dev");
		Host.Step("send:SceneController.Pause");
		Host.Step("send:SceneController.Play");
		Assert.Equal(new[] { "PAUSE", "RESUME" }, Fsm("NavController").events);
		Assert.Equal(new[] { "PAUSE", "RESUME" }, Fsm("NavHomeButton").events);
		Assert.Empty(Fsm("Other").events);
	}

	[Fact]
	public void SimpleButtonTouchesAndSpaceKey() {
		Host.Load("Dev");
		SimpleButton button = Get<SimpleButton>("Button");
		string touches = "";
		button.TouchBegan += (s, e, g) => touches += "began ";
		button.TouchEnded += (s, e, g) => touches += "ended ";
		button.TouchCancelled += (s, e, g) => touches += "cancelled ";
		Host.Step("tap:Button");
		Assert.Equal("began ended ", touches);
		Host.Step("tap:Beside");
		Assert.Equal("began ended cancelled ", touches);
		// A bare SimpleButton with no FSM is added so the Space key must cope with buttons that
		// have nothing to send to; only "Button" should receive PAUSE.
		Host.Make("PlainButton", 0, 0, 0, typeof(SimpleButton));
		Assert.DoesNotContain("Exception", Printed("key:Space"));
		Assert.Equal(new[] { "PAUSE" }, Fsm("Button").events);
		// a press held on another collider cancels no button; a press that leaves the button cancels it once
		Host.Step("press:Car");
		Host.Step("frames:2");
		Host.Step("release");
		Assert.Equal("began ended cancelled ", touches);
		Host.Step("press:Button");
		// The pointer moves onto Car while the press on Button is still held, which should cancel
		// the button once and never end it.
		Input.mousePosition = Camera.main.WorldToScreenPoint(Host.Find("Car").transform.position);
		Host.Step("frames:2");
		Host.Step("release");
		Assert.Equal("began ended cancelled began cancelled ", touches);
	}

	[Fact]
	public void LoaderSongAndRotation() {
		Host.Load("Dev");
		Host.Step("frames:1");
		Assert.Equal("DevSong", AudioManager.sharedManager.songResource.name);
		Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
		Host.Step("send:SceneLoader.LoadScene:SortOutBlues");
		Assert.Equal("SortOutBlues", Application.loadedLevelName);
	}

	[Fact]
	public void TweenTestClimbsThenCompletes() {
		Host.Load("Dev");
		string[] lines = Printed("frames:70").Split('\n');
		// InvariantCulture keeps "10.5" parsing the same on machines whose locale uses a comma
		// decimal separator.
		float[] got = lines.Where(l => l.StartsWith("Got: ")).Select(l => float.Parse(l.Substring(5), System.Globalization.CultureInfo.InvariantCulture)).ToArray();
		Assert.InRange(got.Length, 60, 61);
		// Each printed value must be strictly greater than the one before it; equal neighbours
		// fail.
		Assert.True(got.Zip(got.Skip(1), (a, b) => b > a).All(up => up));
		Assert.InRange(got[0], 10f, 10.01f);
		Assert.Equal(170f, got.Last());
		// DONE only counts if it appears at or after the line that printed 170.
		Assert.Contains("DONE", lines.SkipWhile(l => !l.StartsWith("Got: 170")).Select(l => l.Trim()));
		Assert.Equal(70f, Host.Find("LegoSpin").transform.localEulerAngles.x, 3);
	}

	[Fact]
	public void ClickOnObjectPlaysClipAndTogglesRenderer() {
		Host.Load("Dev");
		Host.Step("tap:Beside");
		Assert.Null(Get<tk2dSpriteAnimator>("Car").playing);
		Assert.True(Get<SkinnedMeshRenderer>("Car").enabled);
		Host.Step("tap:Car");
		Assert.Equal("Getting Into Car_AA", Get<tk2dSpriteAnimator>("Car").playing);
		Assert.False(Get<SkinnedMeshRenderer>("Car").enabled);
	}
}
