/*
 * Runs the "StickTogether" scene through Host to check the season cycle, the train, the weather
 * and the background objects. Seasons advance on key z or the test button. Key x toggles weather,
 * key s stops the train at the station, and a press or release on the train stops or restarts it.
 * Most checks wait 40 frames so that transitions can finish.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using Season = StickTogetherSceneController.Season;

public class StickTogetherTests {
	static GameObject Find(string name) { return Host.Find(name); }
	/// <summary>
	/// Each car's season colour is a float on its material, and the table expects whole-number
	/// indices.
	/// </summary>
	static float Swap(string car) { return Find(car).renderer.material.GetFloat("_SwapColor"); }
	/// <summary>
	/// Returns the enabled weather material's name, such as "Rain" or "Snow", or "none" when the
	/// renderer is hidden.
	/// </summary>
	static string Weather() { Renderer r = Find("Weather").renderer; return r.enabled ? r.sharedMaterial.name : "none"; }
	static bool Smoke(string group) { return Find(group + "Smoke").GetComponent<STSmokeEmitter>().emitting; }

	[Fact]
	public void KeyZCyclesTheSeasons() {
		Host.Load("StickTogether");
		// The scene starts in winter, so the first z moves it to spring and the table ends the
		// cycle back at winter.
		Assert.Equal(Season.winter, StickTogetherSceneController.currentSeason);
		// Per season, the sky float steps by about a third, the ground shifts by -10 in x, and
		// rain changes to snow only in winter.
		var expected = new[] {
			new { season = Season.spring, sky = 0f, car1 = 1, car2 = 3, x = 0f, weather = "Rain" },
			new { season = Season.summer, sky = 0.33f, car1 = 3, car2 = 2, x = -10f, weather = "Rain" },
			new { season = Season.fall, sky = 0.66f, car1 = 2, car2 = 4, x = -20f, weather = "Rain" },
			new { season = Season.winter, sky = 1f, car1 = 4, car2 = 1, x = -30f, weather = "Snow" } };
		foreach (var e in expected) {
			// A lego is touched before each change; afterwards each group must show exactly one
			// piece again.
			Find("LegosFront").GetComponent<LegoGroup>().TouchedLego(null, null, null);
			Host.Step("key:z");
			Assert.Equal(e.season, StickTogetherSceneController.currentSeason);
			Assert.Equal(e.sky, Find("Sky").renderer.material.GetFloat("Season"));
			Assert.Equal(e.car1, Swap("Car1"));
			Assert.Equal(e.car2, Swap("Car2"));
			Assert.Equal(1, Find("LegosFront").GetComponent<LegoGroup>().LegoPieces.Count(p => p.renderer.enabled));
			Assert.Equal(1, Find("LegosBack").GetComponent<LegoGroup>().LegoPieces.Count(p => p.renderer.enabled));
			Host.Step("frames:40");
			Assert.Equal(e.x, Find("Ground").transform.localPosition.x, 3);
			Assert.Equal(e.weather, Weather());
			// The train settles back to a speed of 0.2 after each season change.
			Assert.Equal(0.2f, STTrain.speed, 3);
		}
	}

	[Fact]
	public void TheTestButtonMovesToTheNextSeason() {
		Host.Load("StickTogether");
		Host.Step("tap:TestButton");
		Assert.Equal(Season.spring, StickTogetherSceneController.currentSeason);
	}

	[Fact]
	public void PressingTheTrainStopsItAndReleasingStartsIt() {
		Host.Load("StickTogether");
		Host.Step("key:z");
		Host.Step("frames:40");
		Transform wheel = Find("Wheel1").transform;
		float turn = wheel.localEulerAngles.z;
		Host.Step("frames:1");
		Assert.NotEqual(turn, wheel.localEulerAngles.z);
		Host.Step("press:Train");
		// Pressing the train starts the front smoke at once, and 40 frames later the train has
		// stopped with both emitters off and the wheel no longer turning.
		Assert.True(Smoke("LegosFront"));
		Host.Step("frames:40");
		Assert.Equal(0f, STTrain.speed);
		Assert.False(Smoke("LegosFront"));
		Assert.False(Smoke("LegosBack"));
		turn = wheel.localEulerAngles.z;
		Host.Step("frames:1");
		Assert.Equal(turn, wheel.localEulerAngles.z);
		Host.Step("release");
		// A release with no target restarts both emitters, and the speed returns to 0.2 within 40
		// frames.
		Assert.True(Smoke("LegosFront"));
		Assert.True(Smoke("LegosBack"));
		Host.Step("frames:40");
		Assert.Equal(0.2f, STTrain.speed, 3);
	}

	[Fact]
	public void KeyXTogglesWeatherOnlyInSpringAndWinter() {
		Host.Load("StickTogether");
		// In winter x toggles snow on and off, and in spring it hides the rain. In summer it shows
		// nothing even though the table gives rain.
		Host.Step("key:x");
		Assert.Equal("Snow", Weather());
		Host.Step("key:x");
		Assert.Equal("none", Weather());
		Host.Step("key:z");
		Host.Step("frames:40");
		Assert.Equal("Rain", Weather());
		Host.Step("key:x");
		Assert.Equal("none", Weather());
		Host.Step("key:z");
		Host.Step("frames:40");
		Host.Step("key:x");
		Assert.Equal("none", Weather());
	}

	[Fact]
	public void KeySStopsTheTrainAtTheStationWhichScrollsAndWraps() {
		Host.Load("StickTogether");
		bool stopped = false;
		Find("Train").GetComponent<STTrain>().StoppedTrain += () => stopped = true;
		Host.Step("key:z");
		Host.Step("frames:30");
		Transform station = Find("Station").transform;
		float z = station.position.z;
		Host.Step("frames:1");
		Assert.Equal(z - STTrain.speed, station.position.z, 3);
		station.position = new Vector3(0, 0.25f, -29.9f);
		Host.Step("frames:1");
		// The station moves by -speed each frame and jumps by +60 past -30: -29.9 - 0.2 + 60 =
		// 29.9.
		Assert.Equal(-29.9f - STTrain.speed + 60f, station.position.z, 3);
		Host.Step("key:s");
		Host.Step("frames:58");
		Assert.False(stopped);
		Host.Step("frames:35");
		// After key s, StoppedTrain fires after frame 58 but by frame 93 and leaves the speed at
		// 0.
		Assert.True(stopped);
		Assert.Equal(0f, STTrain.speed);
	}

	[Fact]
	public void AmbientSnowFlakesFallAndResetAtTheTop() {
		Host.Load("StickTogether");
		Host.Step("send:AmbientSnow.Begin");
		Transform snow = Find("AmbientSnow").transform, flake = snow.GetChild(0);
		Assert.Equal(5, snow.childCount);
		Assert.Equal(4f, flake.localPosition.y);
		Host.Step("frames:30");
		// Begin creates five flakes starting at y 4; the first reaches 0 after 30 frames and
		// respawns between 5.5 and 6 at a new x.
		Assert.Equal(0f, flake.localPosition.y, 3);
		Host.Step("frames:46");
		Assert.InRange(flake.localPosition.y, 5.5f, 6f);
		Assert.NotEqual(0f, flake.localPosition.x);
	}

	[Fact]
	public void TreeLeavesHangUnderTheirTilesAndKeepTheirQueue() {
		Host.Load("StickTogether");
		Host.Step("frames:1");
		Transform front = Find("LeafFront").transform;
		Assert.Same(Find("TreeTiles").transform, front.parent);
		// After one frame the leaf is parented under TreeTiles with a scale between 0.8 and 1.2
		// other than 1, and the back leaf keeps render queue 1020.
		Assert.InRange(front.localScale.x, 0.8f, 1.2f);
		Assert.NotEqual(1f, front.localScale.x);
		Assert.Equal(1020, Find("LeafBack").renderer.material.renderQueue);
	}
}
