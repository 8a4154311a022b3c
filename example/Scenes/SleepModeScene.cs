// The Sleep Mode scene: path followers on one curve, the three pulsers, the wheel, and two sprite tails.
using UnityEngine;

/// <summary>
/// Build is what Host.Load runs for the SleepMode key; it wires the objects and registers the
/// printed lines.
/// </summary>
public static class SleepModeScene {
	public static void Build() {
		EaseCamera easeCamera = Host.MainCamera(10, -100);
		Host.Make("SceneController", 0, 0, 0, typeof(SleepModeSceneController)).GetComponent<SleepModeSceneController>().cameraScript = easeCamera;

		// The three points lie at x = -8, 0 and 8, with the middle one raised to y = 8; every
		// follower shares these same three objects.
		GameObject pointA = Host.Make("PointA", -8, 0, 0, typeof(MeshRenderer));
		GameObject controlPoint = Host.Make("ControlPoint", 0, 8, 0, typeof(MeshRenderer));
		GameObject pointB = Host.Make("PointB", 8, 0, 0, typeof(MeshRenderer));
		// The four followers differ only in flags: SheepStop keeps the defaults, SheepLoop resets
		// at pointB and keeps moving, SheepScale resets and scales, and SheepLate starts with
		// canMove off.
		SMPathFollower stop = Follower("SheepStop", pointA, controlPoint, pointB);
		SMPathFollower loop = Follower("SheepLoop", pointA, controlPoint, pointB);
		loop.resetOnPointB = loop.continueMovingOnReset = true;
		SMPathFollower scale = Follower("SheepScale", pointA, controlPoint, pointB);
		scale.resetOnPointB = scale.scaleOnReset = true;
		SMPathFollower late = Follower("SheepLate", pointA, controlPoint, pointB);
		late.canMove = false;

		SMPositionPulser position = Host.Make("PositionPulser", 0, 0, 0, typeof(MeshRenderer), typeof(SMPositionPulser)).GetComponent<SMPositionPulser>();
		position.minX = position.minY = -3;
		position.maxX = position.maxY = 3;
		position.speed = 1;
		SMRotationPulser rotation = Host.Make("RotationPulser", 0, 0, 0, typeof(MeshRenderer), typeof(SMRotationPulser)).GetComponent<SMRotationPulser>();
		rotation.rotationMin = -30;
		rotation.rotationMax = 30;
		rotation.rotationStep = 20;
		rotation.rotationSpeed = 1;
		GameObject pulser = Host.Make("ScalePulser", 0, 0, 0, typeof(MeshRenderer), typeof(SMScalePulser));
		pulser.GetComponent<SMScalePulser>().pulseSpeed = 0.5f;

		SMWheel wheel = Host.Make("Wheel", 0, -5, 0, typeof(MeshRenderer), typeof(MeshFilter), typeof(SMWheel)).GetComponent<SMWheel>();
		GameObject tail = Host.Make("Tail", 0, 20, 0, typeof(SpriteTail), typeof(TailTester));
		// The two tails differ only in height, 20 and 60, and the last watched line prints both
		// verticeCount values side by side.
		GameObject farTail = Host.Make("FarTail", 0, 60, 0, typeof(SpriteTail), typeof(TailTester));

		// Each foreach pass captures its own follower; totalTime and _canMove are not public, so
		// Host.Field reads them by reflection.
		foreach (SMPathFollower follower in new[] { stop, loop, scale, late })
			Host.Watch(() => follower.name + " pos=" + Host.V(follower.transform.localPosition) + " scale=" + Host.F(follower.transform.localScale.x)
				+ " t=" + Host.F(Host.Field<float>(follower, "totalTime")) + " canMove=" + Host.Field<bool>(follower, "_canMove"));
		Host.Watch(() => "Points shown: A=" + pointA.renderer.enabled + " B=" + pointB.renderer.enabled);
		Host.Watch(() => "PositionPulser pos=" + Host.V(position.transform.localPosition) + " | RotationPulser z=" + Host.F(Signed(rotation.transform.localEulerAngles.z))
			+ " | ScalePulser scale=" + Host.F(pulser.transform.localScale.x));
		Host.Watch(() => "Wheel vertices=" + (wheel.GetComponent<MeshFilter>().mesh == null ? 0 : wheel.GetComponent<MeshFilter>().mesh.vertexCount)
			+ " | Tail verticeCount=" + tail.GetComponent<SpriteTail>().verticeCount + " FarTail verticeCount=" + farTail.GetComponent<SpriteTail>().verticeCount);
	}

	/// <summary>
	/// localEulerAngles.z comes back between 0 and 360, so angles above 180 are shifted down: 330
	/// prints as -30, matching the -30 to 30 range given to the rotation pulser, while 180 stays
	/// 180.
	/// </summary>
	static float Signed(float angle) { return angle > 180 ? angle - 360 : angle; }

	/// <summary>
	/// Every follower starts at (-8, 0, 0), the same spot as pointA, and has a duration of 2.
	/// </summary>
	static SMPathFollower Follower(string name, GameObject pointA, GameObject controlPoint, GameObject pointB) {
		SMPathFollower follower = Host.Make(name, -8, 0, 0, typeof(MeshRenderer), typeof(SMPathFollower)).GetComponent<SMPathFollower>();
		follower.pointA = pointA;
		follower.controlPoint = controlPoint;
		follower.pointB = pointB;
		follower.duration = 2;
		return follower;
	}
}
