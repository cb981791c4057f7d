// The drive scene `Sc_050_Drive`: Sc50Drive and TrackManager on one object, three track pieces, the bridge and obstacle
// segments, two mid-ground segments, the master spline, the drive spline, the bridge pieces with their choice row, the
// obstacle's clips, the stop lights, the sound handler, the camera positions and the hints. The train and the drive
// panel come from the shared scenes `TrainAndCarriages` and `DriveControls`, which Sc50Drive loads itself.
// Track runs at y -150; the camera looks from z -1000 (1 unit = 1 pixel).
using GartaTec;
using UnityEngine;

namespace Host.Scenes
{
	static class DriveScene
	{
		const float TrackY = -150;

		[Scene("Sc_050_Drive")]
		static void Build()
		{
			Camera cam = Kit.Cam("Main Camera", null, 400, 0, -1000, 384);
			Kit.Obj("TouchManager").AddComponent<TouchManager>();

			GameObject root = Kit.Obj("Sc_050_Drive");
			var track = root.AddComponent<TrackManager>();
			var drive = root.AddComponent<Sc50Drive>();

			// track pieces: 1400 wide, so a piece that jumps on to its next slot is off screen before it goes
			var pieces = new DriveSegment[]
			{
				Segment("trackFlat", 1400, 200, TrackY, 700, TrackY, 1200, TrackY),
				Segment("trackHill", 1400, 200, TrackY, 700, TrackY + 50, 1200, TrackY),
				Segment("trackDip", 1400, 200, TrackY, 700, TrackY - 40, 1200, TrackY),
			};
			DriveSegment bridge = Segment("bridge", 2000, 200, TrackY, 1000, TrackY, 1800, TrackY);
			DriveSegment obstacle = Segment("obstacle", 2000, 200, TrackY, 1000, TrackY, 1800, TrackY);
			var mg = new DriveSegment[] { Segment("midground1", 1400), Segment("midground2", 1400) };
			foreach (DriveSegment s in mg) s.transform.position = new Vector3(0, 100, 50);

			GameObject master = Kit.Obj("masterSpline");
			master.AddComponent<BezierSpline>();
			Kit.Set(track, "masterSpline", master.AddComponent<SplineBuild>());
			Kit.Set(track, "trackSegments", pieces);
			Kit.Set(track, "obstacleSegments", new[] { bridge, obstacle });
			Kit.Set(track, "MGSegments", mg);

			// where the train stands until the track is built
			GameObject driveSpline = Kit.Obj("driveSpline");
			driveSpline.AddComponent<BezierSpline>().points = new[]
			{
				new Vector3(200, TrackY, 0), new Vector3(300, TrackY, 0), new Vector3(500, TrackY, 0), new Vector3(600, TrackY, 0)
			};

			// the bridge: a gap of four pieces, the row of choices above it
			Transform b = bridge.transform;
			Kit.Set(bridge, "stopPosition", Kit.Obj("stopPosition", b, 700, TrackY).transform);
			var bridgePieces = new BridgeElement[4];
			var choices = new Transform[4];
			for (int i = 0; i < 4; i++)
			{
				float x = 900 + i * 100;
				FlashMovieClip piece = Kit.Clip("bridgePiece" + (i + 1), b, x, TrackY - 25, -10, "choice1:1", "choice2:1", "choice3:1", "choice4:1");
				var be = Kit.Touch<BridgeElement>(piece.gameObject, 100, 50);
				be.priority = 1;
				Kit.Set(be, "overlay", Kit.Clip("overlay", piece.transform, 0, 0, -1, "choice1:1", "choice2:1", "choice3:1", "choice4:1"));
				Kit.Set(be, "hilite", Kit.Clip("hilite" + (i + 1), b, x, TrackY - 25, -5, ":1").transform);
				bridgePieces[i] = be;
				choices[i] = Kit.Obj("choice" + (i + 1), b, 700 + i * 200, 150, -10).transform;
			}
			FlashMovieClip bridgeLight = Kit.Clip("bridgeStopLight", b, 1400, TrackY + 90, "red:1", "green:1");
			Kit.Clip("hint_bridge", b, 1000, 250, -20, ":8");
			CameraPosition camBuild = CamPos("cambuildscene", b, 1000, 50);
			CameraPosition camBridgeDone = CamPos("camBridgeCompleted", b, 1100, 20);

			// the obstacle: a station where the locomotive fills up (water for types 1 and 2, else gas) behind a boom
			Transform o = obstacle.transform;
			Kit.Set(obstacle, "stopPosition", Kit.Obj("stopPosition", o, 800, TrackY).transform);
			FlashMovieClip fg = Kit.Clip("obstacleFG", o, 1000, TrackY + 100, 10, ":1", "water:1", "gas:1");
			FlashMovieClip pumpWater = Kit.Clip("pumpWater", o, 950, 40, -20, "start:5", "pumping:30", "back:5");
			FlashMovieClip pumpGas = Kit.Clip("pumpGas", o, 1080, 40, -20, "start:5", "pumping:30", "back:5");
			FlashMovieClip boom = Kit.Clip("boom", o, 1250, TrackY + 40, -20, "start:10", "pumping:20", "back:10");
			foreach (FlashMovieClip c in new[] { pumpWater, pumpGas, boom })
				Kit.Touch<Touchable>(c.gameObject, 100, 100).priority = 1;
			FlashMovieClip guy = Kit.Clip("obstacleGuy", o, 1150, TrackY + 80, "Enter:10", "vinkeLoop:10", "VinkeStop:5", "idle:5", "click:5");
			FlashMovieClip meterWater = Kit.Clip("meterWater", o, 900, 200, -20, ":30");
			FlashMovieClip meterGas = Kit.Clip("meterGas", o, 900, 200, -20, ":30");
			FlashMovieClip obstacleLight = Kit.Clip("obstacleStopLight", o, 1400, TrackY + 90, "red:1", "green:1");
			Kit.Clip("hint_obstacle", o, 1020, 140, -30, ":8");
			CameraPosition camObstacle = CamPos("camobstaclescene", o, 1000, 50);
			CameraPosition camOn = CamPos("camgetintotrainobs", o, 900, 0);

			GameObject camRoot = Kit.Obj("CameraPositions");
			CamPos("start", camRoot.transform, 400, 0);
			var camPosMan = camRoot.AddComponent<CameraPositionManager>();
			camPosMan.externalPositions = new[] { camBuild, camBridgeDone, camObstacle, camOn };

			GameObject soundObj = Kit.Obj("SoundHandler");
			var sound = soundObj.AddComponent<FlashSoundEventHandler>();
			sound.clipEventNames = new[] { "bridgefly", "bridgeclick" };
			sound.clips = new[] { new AudioClip { name = "bridgefly" }, new AudioClip { name = "bridgeclick" } };
			sound.clipVolume = new[] { 1f, 1f };
			sound.nbAudioSources = 2;

			var hint = Kit.Obj("HintManager").AddComponent<HintManager>();
			hint.hintIds = new[] { "hint_bridge", "hint_obstacle" };

			Kit.Set(drive, "hint", hint);
			Kit.Set(drive, "trainRefPos", Kit.Obj("trainRefPos", null, 0, TrackY).transform);
			Kit.Set(drive, "bridge", bridge);
			Kit.Set(drive, "obstacle", obstacle);
			Kit.Set(drive, "obstacleFG", fg);
			Kit.Set(drive, "obstacleGuy", guy);
			Kit.Set(drive, "pumpWaterMC", pumpWater);
			Kit.Set(drive, "pumpGasMC", pumpGas);
			Kit.Set(drive, "obstacleBoomMC", boom);
			Kit.Set(drive, "meterGas", meterGas);
			Kit.Set(drive, "meterWater", meterWater);
			Kit.Set(drive, "obstacleStopLight", obstacleLight);
			Kit.Set(drive, "bridgeStopLight", bridgeLight);
			Kit.Set(drive, "soundMan", sound);
			Kit.Set(drive, "bridgePieces", bridgePieces);
			Kit.Set(drive, "camPosMan", camPosMan);
			Kit.Set(drive, "bridgePieceChoicePositions", choices);
			Kit.Set(drive, "driveSpline", driveSpline.transform);
		}

		/// <summary>A segment from local x 0 to width with placeholder art; its drive points (x, y pairs) run along x.</summary>
		static DriveSegment Segment(string name, float width, params float[] points)
		{
			GameObject go = Kit.Obj(name);
			var seg = go.AddComponent<DriveSegment>();
			seg.xmin = 0;
			seg.xmax = width;
			Kit.Clip(name + "Art", go.transform, width / 2, TrackY - 60, 20, ":1");
			if (points.Length > 0)
			{
				Transform holder = Kit.Obj("drivePoints", go.transform).transform;
				for (int i = 0; i < points.Length; i += 2)
					Kit.Obj("point" + (i / 2 + 1), holder, points[i], points[i + 1]).AddComponent<SplinePoint>().stritt = 150;
				seg.drivePointHolder = holder;
			}
			return seg;
		}

		static CameraPosition CamPos(string name, Transform parent, float x, float y)
		{
			return Kit.Obj(name, parent, x, y, -1000).AddComponent<CameraPosition>();
		}
	}
}
