// The drive scene `Sc_050_Drive`: Sc50Drive and TrackManager on one object, three track pieces, the bridge and obstacle
// segments, two mid-ground segments, the master spline, the drive spline, the bridge pieces with their choice row, the
// obstacle's clips, the stop lights, the sound handler, the camera positions and the hints, and the scene's TouchManager.
// The train and the drive panel come from the shared scenes `TrainAndCarriages` and `DriveControls`, which Sc50Drive loads.
// The track runs at y -250, z 0. The camera is a perspective one, 1300 in front of the track while driving (a view 2000
// wide, so the whole train shows), nearer at the bridge and the obstacle. The track is long enough that the train, placed
// 2% along it, has room for its wagons behind the locomotive; its pieces are wider than the view ahead of the 800 units
// TrackManager looks ahead, so a piece that jumps on to its next slot leaves it unseen.
using GartaTec;
using UnityEngine;

namespace Host.Scenes
{
	static class DriveScene
	{
		const float TrackY = -250;

		[Scene("Sc_050_Drive")]
		static void Build()
		{
			// at the camera position `start`, over the train's centre
			Camera cam = Kit.Cam("Main Camera", null, 660, 0, -1300, 0);
			cam.fieldOfView = 60;
			cam.farClipPlane = 3000;
			Kit.Obj("TouchManager").AddComponent<TouchManager>();

			GameObject root = Kit.Obj("Sc_050_Drive");
			var track = root.AddComponent<TrackManager>();
			var drive = root.AddComponent<Sc50Drive>();

			var pieces = new DriveSegment[]
			{
				Segment("trackFlat", 4500, 0, TrackY, 1500, TrackY, 3000, TrackY),
				Segment("trackHill", 4500, 0, TrackY, 1500, TrackY + 100, 3000, TrackY),
				Segment("trackDip", 4500, 0, TrackY, 1500, TrackY - 80, 3000, TrackY),
			};
			DriveSegment bridge = Segment("bridge", 3000, 0, TrackY, 1000, TrackY, 2000, TrackY);
			DriveSegment obstacle = Segment("obstacle", 3000, 0, TrackY, 1000, TrackY, 2000, TrackY);
			var mg = new DriveSegment[] { Segment("midground1", 4000), Segment("midground2", 4000) };
			foreach (DriveSegment s in mg) s.transform.position = new Vector3(0, 200, 300);

			GameObject master = Kit.Obj("masterSpline");
			master.AddComponent<BezierSpline>();
			track.masterSpline = master.AddComponent<SplineBuild>();
			track.trackSegments = pieces;
			track.obstacleSegments = new[] { bridge, obstacle };
			track.MGSegments = mg;

			// where the train stands until the track is built
			GameObject driveSpline = Kit.Obj("driveSpline");
			driveSpline.AddComponent<BezierSpline>().points = new[]
			{
				new Vector3(0, TrackY, 0), new Vector3(500, TrackY, 0), new Vector3(1000, TrackY, 0), new Vector3(1500, TrackY, 0)
			};

			// the bridge: a gap of four pieces ahead of the stop, the row of choices above it
			Transform b = bridge.transform;
			bridge.stopPosition = Kit.Obj("stopPosition", b, 1100, TrackY).transform;
			string[] choiceFrames = { "choice1:1", "choice2:1", "choice3:1", "choice4:1" };
			var bridgePieces = new BridgeElement[4];
			var choices = new Transform[4];
			for (int i = 0; i < 4; i++)
			{
				float x = 1500 + i * 200;
				FlashMovieClip piece = Kit.Clip("bridgePiece" + (i + 1), b, x, TrackY - 50, -10, choiceFrames);
				var be = Kit.Touch<BridgeElement>(piece.gameObject, 200, 100);
				be.priority = 1;
				be.overlay = Kit.Clip("overlay", piece.transform, 0, 0, -1, choiceFrames);
				be.hilite = Kit.Clip("hilite" + (i + 1), b, x, TrackY - 50, -5, "hilite:1").transform;
				bridgePieces[i] = be;
				choices[i] = Kit.Obj("choice" + (i + 1), b, 1150 + i * 300, 250, -10).transform;
			}
			FlashMovieClip bridgeLight = Kit.Clip("bridgeStopLight", b, 2300, TrackY + 250, "red:1", "green:1");
			Kit.Clip("hint_bridge", b, 1600, 350, -20, "hint:8");
			CameraPosition camBuild = CamPos("cambuildscene", b, 1600, -100, -1000);
			CameraPosition camBridgeDone = CamPos("camBridgeCompleted", b, 1900, 0, -1500);

			// the obstacle: a station where the locomotive fills up behind a boom; the foreground's frame 1 (locomotive types
			// 1 and 2) holds the water pump, frame 2 the gas pump
			Transform o = obstacle.transform;
			obstacle.stopPosition = Kit.Obj("stopPosition", o, 1200, TrackY).transform;
			var pumpWater = new Kit.Part("pumpWater", -250, 350, -20, new[] { "water" }, "start:5", "pumping:30", "back:5");
			var pumpGas = new Kit.Part("pumpGas", 50, 350, -20, new[] { "gas" }, "start:5", "pumping:30", "back:5");
			FlashMovieClip fg = Kit.ClipWithParts("obstacleFG", o, 1700, TrackY, 10, new[] { "none:1", "water:1", "gas:1" }, pumpWater, pumpGas);
			FlashMovieClip boom = Kit.Clip("boom", o, 1600, TrackY + 100, -20, "start:10", "pumping:20", "back:10");
			foreach (FlashMovieClip c in new[] { pumpWater.Clip, pumpGas.Clip, boom })
				Kit.Touch<Touchable>(c.gameObject, 150, 150).priority = 1;
			FlashMovieClip guy = Kit.Clip("obstacleGuy", o, 1900, TrackY + 150, "Enter:10", "vinkeLoop:10", "VinkeStop:5", "idle:5", "click:5");
			FlashMovieClip meterWater = Kit.Clip("meterWater", o, 1500, 400, -20, "meter:30");
			FlashMovieClip meterGas = Kit.Clip("meterGas", o, 1500, 400, -20, "meter:30");
			FlashMovieClip obstacleLight = Kit.Clip("obstacleStopLight", o, 2200, TrackY + 250, "red:1", "green:1");
			Kit.Clip("hint_obstacle", o, 1650, 250, -30, "hint:8");
			CameraPosition camObstacle = CamPos("camobstaclescene", o, 1600, 0, -1100);
			CameraPosition camOn = CamPos("camgetintotrainobs", o, 1400, 0, -1300);

			GameObject camRoot = Kit.Obj("CameraPositions");
			CamPos("start", camRoot.transform, 660, 0, -1300);
			var camPosMan = camRoot.AddComponent<CameraPositionManager>();
			camPosMan.externalPositions = new[] { camBuild, camBridgeDone, camObstacle, camOn };

			var hint = Kit.Obj("HintManager").AddComponent<HintManager>();
			hint.hintIds = new[] { "hint_bridge", "hint_obstacle" };

			drive.hint = hint;
			drive.trainRefPos = Kit.Obj("trainRefPos", null, 0, TrackY).transform;
			drive.bridge = bridge;
			drive.obstacle = obstacle;
			drive.obstacleFG = fg;
			drive.obstacleGuy = guy;
			drive.pumpWaterMC = pumpWater.Clip;
			drive.pumpGasMC = pumpGas.Clip;
			drive.obstacleBoomMC = boom;
			drive.meterGas = meterGas;
			drive.meterWater = meterWater;
			drive.obstacleStopLight = obstacleLight;
			drive.bridgeStopLight = bridgeLight;
			drive.soundMan = TrainAndCarriagesScene.Sounds(Kit.Obj("SoundHandler"), "bridgefly", "bridgeclick");
			drive.bridgePieces = bridgePieces;
			drive.camPosMan = camPosMan;
			drive.bridgePieceChoicePositions = choices;
			drive.driveSpline = driveSpline.transform;
		}

		/// <summary>A segment from local x 0 to width with placeholder art; its drive points (x, y pairs) run along x.</summary>
		static DriveSegment Segment(string name, float width, params float[] points)
		{
			GameObject go = Kit.Obj(name);
			var seg = go.AddComponent<DriveSegment>();
			seg.xmin = 0;
			seg.xmax = width;
			Kit.Clip(name + "Art", go.transform, width / 2, TrackY - 150, 20, "art:1");
			if (points.Length > 0)
			{
				Transform holder = Kit.Obj("drivePoints", go.transform).transform;
				for (int i = 0; i < points.Length; i += 2)
					Kit.Obj("point" + (i / 2 + 1), holder, points[i], points[i + 1]).AddComponent<SplinePoint>().stritt = 400;
				seg.drivePointHolder = holder;
			}
			return seg;
		}

		static CameraPosition CamPos(string name, Transform parent, float x, float y, float z)
		{
			return Kit.Obj(name, parent, x, y, z).AddComponent<CameraPosition>();
		}
	}
}
