// The Stick Together scene: the train with its wheels and cars, the sky, ground, track and weather, two lego
// groups with smoke emitters, the station, the snow, a tree leaf in front and one behind, and a test button.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Build is what Host.Load runs for the StickTogether key; it wires the objects and registers the
/// printed lines.
/// </summary>
public static class StickTogetherScene {
	public static void Build() {
		// speed is static and keeps its value from one load to the next, so it is zeroed before
		// building.
		STTrain.speed = 0;
		EaseCamera easeCamera = Host.MainCamera(10, -100);
		StickTogetherSceneController controller = Host.Make("SceneController", 0, 0, 0, typeof(StickTogetherSceneController)).GetComponent<StickTogetherSceneController>();
		controller.cameraScript = easeCamera;
		controller.useTestButtons = true;
		controller.testButtons.Add(Host.Make("TestButton", 6, 8, 0, typeof(BoxCollider), typeof(MeshRenderer), typeof(SimpleButton)));

		controller.train = Host.Make("Train", 0, -3, 0, typeof(BoxCollider), typeof(MeshRenderer), typeof(STTrain));
		controller.train.transform.localScale = new Vector3(4, 2, 1);
		STTrain train = controller.train.GetComponent<STTrain>();
		// The wheels are children of the scaled train with local scale one, so their offsets are
		// stretched by the train's (4, 2): Wheel1 at local (-0.3, -0.5) lands at world (-1.2, -4)
		// from the train at (0, -3).
		train.wheels = new List<GameObject> { Host.Make(controller.train, "Wheel1", -0.3f, -0.5f, 0), Host.Make(controller.train, "Wheel2", 0.3f, -0.5f, 0) };
		controller.trainCar1 = Host.Make("Car1", -5, -3, 0, typeof(MeshRenderer), typeof(STTrainCar));
		controller.trainCar2 = Host.Make("Car2", -9, -3, 0, typeof(MeshRenderer), typeof(STTrainCar));
		controller.sky = Host.Make("Sky", 0, 5, 50, typeof(MeshRenderer), typeof(STSky)).GetComponent<STSky>();
		controller.ground = Host.Make("Ground", 0, -8, 0, typeof(MeshRenderer), typeof(STGround)).GetComponent<STGround>();
		// One ground x per season, -10, -20 and -30; the first watched line prints the ground's
		// current x.
		controller.ground.summerX = -10;
		controller.ground.fallX = -20;
		controller.ground.winterX = -30;
		controller.track = Host.Make("Track", 0, -5, 0, typeof(STTrack)).GetComponent<STTrack>();
		controller.trainLegosFront = Legos("LegosFront", 1);
		controller.trainLegosBack = Legos("LegosBack", -1);

		controller.weather = Host.Make("Weather", 0, 0, -5, typeof(MeshRenderer), typeof(STWeather), typeof(STSpringWeather), typeof(STWinterWeather));
		// The weather renderer starts off, so the first watched line prints weather=none; once it
		// is enabled, the line prints the name of its shared material instead.
		controller.weather.renderer.enabled = false;
		STWeather weather = controller.weather.GetComponent<STWeather>();
		weather.rainMaterial = new Material { name = "Rain" };
		weather.snowMaterial = new Material { name = "Snow" };
		controller.trainStation = Host.Make("Station", 0, 0.25f, 30, typeof(STTrainStation)).GetComponent<STTrainStation>();
		controller.particleSnow = Host.Make("ParticleSnow", 0, 0, 0);

		STAmbientSnow snow = Host.Make("AmbientSnow", 0, 0, 0, typeof(STAmbientSnow)).GetComponent<STAmbientSnow>();
		// The flake is built once and passed through Engine.Prefab; the watched line counts the
		// children of AmbientSnow and prints the first one's position.
		snow.snowFlake = Engine.Prefab(Host.Make("SnowFlake", 0, 0, 0, typeof(MeshRenderer), typeof(STAmbientSnowFlake)));
		snow.numSnowFlakes = 5;

		GameObject tiles = Host.Make("TreeTiles", 0, 2, 10);
		STTreeLeafForeground front = Host.Make("LeafFront", 3, 2, 0, typeof(MeshRenderer), typeof(STTreeLeafForeground)).GetComponent<STTreeLeafForeground>();
		// The leaf is given TreeTiles as TileParent; the watched line prints the name of its
		// actual parent, or none.
		front.TileParent = tiles;
		front.scaleBase = 0.8f;
		front.scaleRand = 1.2f;
		// PackedSpritePixels.SetRenderQueue writes renderer.material.renderQueue, the value the
		// last watched line prints.
		GameObject back = Host.Make("LeafBack", -3, 2, 20, typeof(MeshRenderer), typeof(PackedSpritePixels), typeof(STTreeLeafBackground));

		// stopped is a captured local: StoppedTrain sets the suffix and StartedTrain clears it, so
		// the second line shows " (stopped)" only between those two events.
		string stopped = "";
		train.StoppedTrain += () => stopped = " (stopped)";
		train.StartedTrain += () => stopped = "";
		Host.Watch(() => "Season=" + StickTogetherSceneController.currentSeason + " sky=" + Host.F(controller.sky.renderer.material.GetFloat("Season"))
			+ " cars=" + controller.trainCar1.renderer.material.GetFloat("_SwapColor") + "," + controller.trainCar2.renderer.material.GetFloat("_SwapColor")
			+ " ground x=" + Host.F(controller.ground.transform.localPosition.x)
			+ " weather=" + (controller.weather.renderer.enabled ? controller.weather.renderer.sharedMaterial.name : "none"));
		Host.Watch(() => "Train speed=" + Host.F(STTrain.speed) + stopped + " wheel z=" + Host.F(train.wheels[0].transform.localEulerAngles.z) + " | Station z=" + Host.F(controller.trainStation.transform.position.z));
		// Each pass captures its own group; [0] is the single STSmokeEmitter that Legos puts under
		// each group.
		foreach (LegoGroup group in new[] { controller.trainLegosFront, controller.trainLegosBack })
			Host.Watch(() => group.name + " built=" + group.LegoPieces.Count(p => p.renderer.enabled) + "/" + group.LegoPieces.Count + " fullyBuilt=" + group.fullyBuilt
				+ " smoke=" + group.GetComponentsInChildren<STSmokeEmitter>()[0].emitting);
		Host.Watch(() => "AmbientSnow flakes=" + snow.transform.childCount + (snow.transform.childCount > 0 ? " first=" + Host.V(snow.transform.GetChild(0).localPosition) : ""));
		Host.Watch(() => "LeafFront parent=" + (front.transform.parent == null ? "none" : front.transform.parent.name) + " scale=" + Host.F(front.transform.localScale.x)
			+ " | LeafBack renderQueue=" + back.renderer.material.renderQueue);
	}

	/// <summary>
	/// The group is read as a LegoGroup, whose Start subscribes only to pieces already in
	/// LegoPieces, so the three pieces, at local y 0, 0.5 and 1, are added here; the smoke child
	/// sits above them at y 2.
	/// </summary>
	static LegoGroup Legos(string name, float x) {
		GameObject go = Host.Make(name, x, -1, 0, typeof(STLegoGroup));
		LegoGroup group = go.GetComponent<LegoGroup>();
		for (int i = 0; i < 3; i++)
			group.LegoPieces.Add(Host.Make(go, name + "Piece" + i, 0, i * 0.5f, 0, typeof(MeshRenderer), typeof(LegoPiece)).GetComponent<LegoPiece>());
		Host.Make(go, name + "Smoke", 0, 2, 0, typeof(STSmokeEmitter));
		return group;
	}
}
