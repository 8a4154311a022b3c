/*
 * Runs the "SortOutBlues" scene through Host and checks its behaviour. Each test loads the scene,
 * then drives it with steps named "frames:n", "tap:", "press:" and "send:". It then asserts on
 * transforms, component flags and the static fields of SOBRocket. The helpers look objects up by
 * name on each call.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SortOutBluesTests {
	static GameObject Find(string name) { return Host.Find(name); }
	static SortOutBluesSceneController Controller { get { return Find("SceneController").GetComponent<SortOutBluesSceneController>(); } }
	static SOBLegoStack Stack(string name) { return Find(name).GetComponent<SOBLegoStack>(); }
	/// <summary>
	/// A piece counts as built when its renderer is enabled, so this is the number of visible
	/// pieces in the group.
	/// </summary>
	static int Built(LegoGroup group) { return group.LegoPieces.Count(p => p.renderer.enabled); }

	[Fact]
	public void RocketTapRaisesForceAndGrowsTheFire() {
		Host.Load("SortOutBlues");
		Host.Step("frames:45");
		// The last argument is xUnit's decimal precision, so force only has to round to 1.000.
		Assert.Equal(1f, SOBRocket.force, 3);
		Host.Step("tap:Rocket");
		Transform fire = Find("Fire").transform;
		PackedSprite tail = Find("RocketTail").GetComponent<PackedSprite>();
		var seen = new List<string>();
		// last starts at the pre-tap scale, so the first frame's "+" or "-" compares against the
		// size before the tap.
		float peak = 0, last = fire.localScale.x;
		for (int i = 0; i < 60; i++) {
			Host.Step("frames:1");
			peak = Mathf.Max(peak, SOBRocket.force);
			string step = tail.playingAnim + (fire.localScale.x > last ? "+" : "-");
			// seen is run-length compressed: an entry is added only when the animation/direction
			// pair changes. For example, twenty frames of "OpenFans+" followed by "ClosedFans-"
			// frames leave just those two entries.
			if (seen.Count == 0 || seen.Last() != step) seen.Add(step);
			last = fire.localScale.x;
		}
		// Force has to reach 3 at some frame and then fall back below 2.99, with increaseForce
		// cleared.
		Assert.Equal(3f, peak, 3);
		Assert.False(SOBRocket.increaseForce);
		Assert.InRange(SOBRocket.force, 1f, 2.99f);
		Assert.Equal("OpenFans+", seen[0]);
		Assert.Contains("ClosedFans-", seen);
		Host.Step("send:Rocket.MoveReallyFast");
		// MoveReallyFast sets force to exactly 1.2, with no precision given, and switches the tail
		// to its blue variant.
		Assert.Equal(1.2f, SOBRocket.force);
		Assert.True(Find("RocketTail").GetComponent<SOBRocketTail>().useBlueTail);
	}

	[Fact]
	public void FloatingLegosWrapToTheTopAndSpeedDownWhenTapped() {
		Host.Load("SortOutBlues");
		Transform blue1 = Find("Blue1").transform, blue2 = Find("Blue2").transform;
		Host.Step("frames:95");
		// With precision 0 both values round to whole numbers, so any y that rounds to 8 passes.
		// Together with the x check, this means Blue2 has wrapped to the top at a new x.
		Assert.Equal(8f, blue2.localPosition.y, 0);
		Assert.NotEqual(1.5f, blue2.localPosition.x);
		float before = blue1.localPosition.y;
		Host.Step("frames:10");
		// drift is the untapped fall over 10 frames; after the tap the same span must fall more
		// than 1.5 times as far.
		float drift = before - blue1.localPosition.y;
		Host.Step("tap:Blue1");
		before = blue1.localPosition.y;
		Host.Step("frames:10");
		Assert.True(before - blue1.localPosition.y > drift * 1.5f);
	}

	[Fact]
	public void AsteroidsFallWithForceAndResetAbove() {
		Host.Load("SortOutBlues");
		Transform asteroid = Find("Asteroid1").transform, tailed = Find("TailedAsteroid").transform;
		Host.Step("frames:60");
		Assert.True(asteroid.position.y < -1f);
		Host.Step("frames:150");
		// After falling below -1, the asteroid is respawned between 10 and 20 at the fixed x of
		// 3.3.
		Assert.InRange(asteroid.position.y, 10f, 20f);
		Assert.Equal(3.3f, asteroid.position.x, 3);
		Assert.InRange(tailed.localPosition.y, -8.9f, 9.15f);
		Assert.NotEqual(0f, tailed.localPosition.x);
	}

	[Fact]
	public void StacksBuildOneAfterTheOtherThenThePlanetsComeIn() {
		Host.Load("SortOutBlues");
		SOBLegoStack first = Stack("Stack1"), second = Stack("Stack2");
		Host.Step("frames:45");
		Assert.Equal(0f, first.transform.localPosition.y);
		Assert.Equal(1, Built(first));
		// Each tap on the stack's first piece reveals one more piece; the second tap completes
		// Stack1.
		Host.Step("tap:Stack1Piece0");
		Assert.Equal(2, Built(first));
		Assert.False(first.fullyBuilt);
		Host.Step("tap:Stack1Piece0");
		Assert.True(first.fullyBuilt);
		// Completing a stack stops every floating blue.
		Assert.All(Controller.blues, b => Assert.False(b.isAnimating));
		Host.Step("frames:40");
		Assert.Equal(1.25f, first.transform.localScale.x, 3);
		Assert.True(first.transform.localPosition.y < -1f);
		Assert.Equal(3, Find("Stars").transform.childCount);
		// 40 frames after Stack1 completes, it has grown to 1.25 and dropped below -1, three stars
		// exist and Stack2 has taken its place.
		Assert.Equal(0f, second.transform.localPosition.y);
		Assert.True(second.GetComponent<ScaleToTargetClip>().enabled);
		Assert.False(Find("StartPlanet").GetComponent<LegoPiece>().isActive);
		Host.Step("tap:Stack2Piece0");
		Host.Step("tap:Stack2Piece0");
		Assert.True(second.fullyBuilt);
		Host.Step("frames:40");
		// StartPlanet turns active between 40 and 70 frames after the second stack completes.
		Assert.False(Find("StartPlanet").GetComponent<LegoPiece>().isActive);
		Host.Step("frames:30");
		Assert.True(Find("StartPlanet").GetComponent<LegoPiece>().isActive);
	}

	[Fact]
	public void PressingTheRocketWhileHeldStopsFloatersAndAsteroids() {
		Host.Load("SortOutBlues");
		Host.Step("frames:1");
		// OnShake is called directly with a null sender and empty args, which starts every blue
		// animating.
		Controller.OnShake(null, System.EventArgs.Empty);
		Assert.All(Controller.blues, b => Assert.True(b.isAnimating));
		Host.Step("tap:Rocket");
		Assert.All(Controller.blues, b => Assert.False(b.isAnimating));
		Assert.All(Controller.asteroidGroup, a => Assert.False(a.enabled));
	}

	[Fact]
	public void PlanetsOpenOnStartPlanetAndCloseOnALaterTap() {
		Host.Load("SortOutBlues");
		SOBPlanetRotator rotator = Find("Planets").GetComponent<SOBPlanetRotator>();
		Host.Step("tap:StartPlanet");
		// Tapping StartPlanet before the planets are brought in only pauses scrolling.
		Assert.True(rotator.pauseScrolling);
		Host.Step("send:SceneController.BringInPlanets");
		Host.Step("tap:Planet1");
		// Only StartPlanet opens the rotator; the earlier tap on Planet1 leaves it closed.
		Assert.False(Host.Field<bool>(rotator, "opened"));
		Host.Step("tap:StartPlanet");
		Assert.True(Host.Field<bool>(rotator, "opened"));
		Assert.False(rotator.pauseScrolling);
		Host.Step("frames:30");
		Assert.True(Host.Field<bool>(rotator, "opened"));
		Assert.Equal(-65f, rotator.transform.position.z, 3);
		float turned = Find("StartPlanet").transform.localEulerAngles.z;
		Assert.True(turned > 10f);
		// Planet1 turns at twice StartPlanet's angle: 15° on StartPlanet expects 30° on Planet1,
		// to two decimals.
		Assert.Equal(turned * 2f, Find("Planet1").transform.localEulerAngles.z, 2);
		Host.Step("tap:Planet1");
		Host.Step("frames:10");
		Assert.False(Host.Field<bool>(rotator, "opened"));
	}

	[Fact]
	public void PurpleStarFallsToSixAndATapSendsItBack() {
		Host.Load("SortOutBlues");
		Host.Step("frames:45");
		Host.Step("send:Stars.CreateStars");
		Host.Step("frames:90");
		// Unity adds "(Clone)" to instantiated names, so the star is found as its spawned copy.
		Transform purple = Find("PurpleStar(Clone)").transform;
		Assert.InRange(purple.localPosition.y, 5.9f, 6f);
		Host.Step("press:PurpleStar(Clone)");
		// Pressing the purple star moves it back to x 0 and y near 10 in world space, not local
		// space.
		Assert.Equal(0f, purple.position.x);
		Assert.InRange(purple.position.y, 9.9f, 10f);
		Host.Step("send:YellowStar(Clone).Reset");
		// Reset sets the yellow star's scale to 25.
		Assert.Equal(25f, Find("YellowStar(Clone)").transform.localScale.x);
	}
}
