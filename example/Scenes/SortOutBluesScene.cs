// The Sort Out Blues scene: the rocket and its tail, floating blue legos, asteroids, two lego stacks, the star
// creator with its three star prefabs, and the planets.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Build is what Host.Load runs for the SortOutBlues key; it wires the objects and registers the
/// printed lines.
/// </summary>
public static class SortOutBluesScene {
	public static void Build() {
		// force is static, so it belongs to no object and keeps its value from one load to the
		// next; zeroing it here makes each build print a force of 0 at the start.
		SOBRocket.force = 0;
		EaseCamera easeCamera = Host.MainCamera(10, -100);
		SortOutBluesSceneController controller = Host.Make("SceneController", 0, 0, 0, typeof(SortOutBluesSceneController)).GetComponent<SortOutBluesSceneController>();
		controller.cameraScript = easeCamera;

		GameObject fire = Host.Make("Fire", 0, -8, 0);
		// With x and y scale 0 the fire starts with no size, and the first watched line prints its
		// x scale, 0.00, until something grows it.
		fire.transform.localScale = new Vector3(0, 0, 1);
		SOBRocketTail tail = Host.Make("RocketTail", 0, -8, 0, typeof(MeshRenderer), typeof(PackedSpritePixels), typeof(SOBRocketTail)).GetComponent<SOBRocketTail>();
		tail.fire = fire;
		tail.maxScale = 1;
		tail.scaleHelper = 0;
		controller.rocket = Host.Make("Rocket", 0, -7, 0, typeof(BoxCollider), typeof(MeshRenderer), typeof(SOBRocket)).GetComponent<SOBRocket>();
		controller.rocket.tail = tail;
		controller.rocket.minForce = 1;
		controller.rocket.maxForce = 3;
		controller.rocket.forceRampup = 2;

		// Each blue floats at z 5 with maxY 8, as Floater sets up.
		controller.blues = new List<SOBFloatingLego> { Floater("Blue1", -1.5f, 3), Floater("Blue2", 1.5f, -2) };
		controller.asteroidGroup = new[] { Asteroid("Asteroid1", 0), Asteroid("Asteroid2", 4) };
		SOBAsteroidWithTail withTail = Host.Make("AsteroidWithTail", -3, 0, 0, typeof(SOBAsteroidWithTail)).GetComponent<SOBAsteroidWithTail>();
		// Both children sit at local z 58 under the holder at (-3, 0, 0), the asteroid 5 below it
		// and the tail 6 above; the watched line prints the asteroid's local position.
		withTail.asteroid = Host.Make(withTail.gameObject, "TailedAsteroid", 0, -5, 58, typeof(MeshRenderer));
		withTail.tail = Host.Make(withTail.gameObject, "AsteroidTail", 0, 6, 58, typeof(MeshRenderer));

		// Stack1 starts at y 4 and comes in, Stack2 starts at y 30 and does not.
		controller.legos = new List<SOBLegoStack> { Stack("Stack1", 4, true), Stack("Stack2", 30, false) };

		controller.stars = Host.Make("Stars", 0, 0, 0, typeof(SOBStarCreator)).GetComponent<SOBStarCreator>();
		// Each star template is built in the scene and passed through Engine.Prefab; the watched
		// Stars line lists whatever children the Stars object has, each with position and scale.
		controller.stars.yellowStar = Engine.Prefab(Host.Make("YellowStar", 0, 8, 0, typeof(BoxCollider), typeof(MeshRenderer), typeof(SOBYellowStar)));
		controller.stars.whiteStar = Engine.Prefab(Host.Make("WhiteStar", 1, 8, 0, typeof(MeshRenderer), typeof(SOBStar)));
		controller.stars.purpleStar = Engine.Prefab(Host.Make("PurpleStar", 0, 8, 0, typeof(BoxCollider), typeof(MeshRenderer), typeof(SOBPurpleStar)));
		controller.stars.numYellow = controller.stars.numWhite = controller.stars.numPurple = 1;

		GameObject planets = Host.Make("Planets", 0, 0, 20, typeof(SOBPlanetRotator));
		controller.planets = planets.GetComponent<SOBPlanetRotator>();
		// Host.Make with a parent sets the local position after parenting and resets local scale
		// to one, so each planet keeps its listed offset from the Planets object at z 20.
		controller.planets.planets = new List<GameObject> {
			Host.Make(planets, "StartPlanet", 0, -3, 0, typeof(BoxCollider), typeof(MeshRenderer), typeof(LegoPiece)),
			Host.Make(planets, "Planet1", -2, -5, 0, typeof(BoxCollider), typeof(MeshRenderer), typeof(LegoPiece)),
			Host.Make(planets, "Planet2", 2, -5, 0, typeof(BoxCollider), typeof(MeshRenderer), typeof(LegoPiece)) };
		controller.planets.speeds = new List<float> { 30, 60, 90 };

		Host.Watch(() => "Rocket force=" + Host.F(SOBRocket.force) + " increaseForce=" + SOBRocket.increaseForce + " fire=" + Host.F(fire.transform.localScale.x)
			+ " anim=" + tail.GetComponent<PackedSpritePixels>().playingAnim + " blueTail=" + tail.useBlueTail);
		// Each foreach pass captures its own element, so every watched line reads its own blue,
		// asteroid or stack.
		foreach (SOBFloatingLego blue in controller.blues)
			Host.Watch(() => blue.name + " pos=" + Host.V(blue.transform.localPosition) + " animating=" + blue.isAnimating);
		foreach (SOAsteroid asteroid in controller.asteroidGroup)
			Host.Watch(() => asteroid.name + " pos=" + Host.V(asteroid.transform.position) + " enabled=" + asteroid.enabled);
		Host.Watch(() => "AsteroidWithTail pos=" + Host.V(withTail.asteroid.transform.localPosition));
		foreach (SOBLegoStack stack in controller.legos)
			Host.Watch(() => stack.name + " pos=" + Host.V(stack.transform.localPosition) + " scale=" + Host.F(stack.transform.localScale.x)
				+ " built=" + stack.LegoPieces.Count(p => p.renderer.enabled) + "/" + stack.LegoPieces.Count + " fullyBuilt=" + stack.fullyBuilt
				+ " active=" + stack.activeIndex + " scaleClip=" + stack.GetComponent<ScaleToTargetClip>().enabled);
		Host.Watch(() => "Stars: " + string.Join(" ", Enumerable.Range(0, controller.stars.transform.childCount).Select(i => controller.stars.transform.GetChild(i))
			.Select(s => s.name + Host.V(s.position) + " scale=" + Host.F(s.localScale.x))));
		// opened is not public, so Host.Field reads it by reflection.
		Host.Watch(() => "Planets z=" + Host.F(planets.transform.position.z) + " opened=" + Host.Field<bool>(controller.planets, "opened")
			+ " pauseScrolling=" + controller.planets.pauseScrolling + " " + string.Join(" ", controller.planets.planets.Select(p =>
				p.name + " active=" + p.GetComponent<LegoPiece>().isActive + " rot=" + Host.F(p.transform.localEulerAngles.z))));
	}

	/// <summary>
	/// Floaters carry a LegoPiece, which is a SimpleButton, so they take presses like any button.
	/// </summary>
	static SOBFloatingLego Floater(string name, float x, float y) {
		SOBFloatingLego blue = Host.Make(name, x, y, 5, typeof(BoxCollider), typeof(MeshRenderer), typeof(LegoPiece), typeof(SOBFloatingLego)).GetComponent<SOBFloatingLego>();
		blue.maxY = 8;
		return blue;
	}

	static SOAsteroid Asteroid(string name, float y) {
		// Every asteroid sits at x 3.3 and z 10, with a child tail one unit above it.
		SOAsteroid asteroid = Host.Make(name, 3.3f, y, 10, typeof(MeshRenderer), typeof(SOAsteroid)).GetComponent<SOAsteroid>();
		asteroid.tail = Host.Make(asteroid.gameObject, name + "Tail", 0, 1, 0, typeof(MeshRenderer));
		return asteroid;
	}

	/// <summary>
	/// Builds a stack of three pieces at local y 0, 1 and 2 and leaves ScaleToTargetClip disabled,
	/// so the watched scaleClip flag reads False until something enables it.
	/// </summary>
	static SOBLegoStack Stack(string name, float y, bool comingIn) {
		GameObject go = Host.Make(name, 0, y, 0, typeof(SOBLegoStack), typeof(ScaleToTargetClip));
		go.GetComponent<ScaleToTargetClip>().enabled = false;
		SOBLegoStack stack = go.GetComponent<SOBLegoStack>();
		stack.comingIn = comingIn;
		stack.speedModifier = 4;
		stack.initialStopY = 0;
		stack.maxY = 12;
		for (int i = 0; i < 3; i++)
			stack.LegoPieces.Add(Host.Make(go, name + "Piece" + i, 0, i, 0, typeof(BoxCollider), typeof(MeshRenderer), typeof(LegoPiece)).GetComponent<LegoPiece>());
		return stack;
	}
}
