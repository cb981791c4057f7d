// The drive scene's jobs (the drive, the bridge by tap and by drag, the obstacle) and the rules they rest on: the spline
// through the track's points, moving along it by distance, and the track layout.
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Tests the drive scene's three stages: the drive, the bridge and the obstacle. It also tests
	/// the spline and track rules beneath them. Scene tests boot Sc_050_Drive through
	/// GameTest.Start and play it with Run commands. The spline tests build their own spline and
	/// load no scene.
	/// </summary>
	public class DriveTests : GameTest
	{
		/// <summary>
		/// Four points across 1000 units of x, each paired with the z angle at the same index in
		/// Angles. Spline adds them in this order, so point i sits at spline parameter i/3.
		/// </summary>
		static readonly Vector3[] Points = { new Vector3(0, 0, 0), new Vector3(300, 80, 0), new Vector3(700, -60, 0), new Vector3(1000, 0, 0) };
		static readonly float[] Angles = { 0, 20, -30, 0 };

		/// <summary>A spline built as the track builds it, on an object away from the origin.</summary>
		static BezierSpline Spline()
		{
			// The tests compare GetPoint with Points directly, so they pass only if the points
			// added below come back without this object's offset of 50, 20.
			GameObject go = Kit.Obj("spline", null, 50, 20);
			var spline = go.AddComponent<BezierSpline>();
			var build = go.AddComponent<SplineBuild>();
			// Emptied first, so the spline holds just the four points added below.
			build.ClearSpline();
			for (int i = 0; i < Points.Length; i++)
				build.AddPointToList(Points[i], Quaternion.Euler(0, 0, Angles[i]), 120);
			build.RefreshSpline();
			return spline;
		}

		/// <summary>
		/// Approximates arc length with 4000 equal steps in the parameter, summing the straight
		/// chords between samples. Chords slightly undercount a curve, so callers allow a margin of
		/// one or two units.
		/// </summary>
		static float ArcLength(BezierSpline s, float from, float to)
		{
			float len = 0;
			Vector3 last = s.GetPoint(from);
			for (int i = 1; i <= 4000; i++)
			{
				Vector3 p = s.GetPoint(from + (to - from) * i / 4000f);
				len += (p - last).magnitude;
				last = p;
			}
			return len;
		}

		/// <summary>
		/// Read afresh on each use, so it follows the locomotive as it moves.
		/// </summary>
		static Vector3 Loco { get { return TrainManager.instance.loco.transform.position; } }

		static FlashMovieClip Clip(string path) { return GameObject.Find(path).GetComponent<FlashMovieClip>(); }

		[Fact]
		public void TrainStandsAtTheTrackStartAndDrivesAlongItWithTheCamera()
		{
			Start("Sc_050_Drive");
			Run("wait 2");
			BezierSpline track = GameObject.Find("masterSpline").GetComponent<BezierSpline>();
			Assert.Same(track, TrainManager.instance.driveSpline);
			float start = Loco.x;
			// The locomotive starts 1.5% to 2.5% of the path length ahead of the track's first
			// point. For a path of 10000 units that is 150 to 250.
			Assert.InRange(start - track.GetPoint(0).x, 0.015f * track.pathLength, 0.025f * track.pathLength);

			Run("drag SpeedHandle SpeedMax", "wait 3");
			Assert.True(Loco.x > start + 1000, "locomotive at " + Loco);
			// each wagon on the track, a car's length behind the one before it
			Vector3 ahead = Loco;
			foreach (TrainWagon w in TrainManager.instance.wagons)
			{
				Vector3 p = w.transform.position;
				// Straight-line spacing to the car ahead, starting from the locomotive, must be
				// 400 to 421 units.
				Assert.InRange((ahead - p).magnitude, 400f, 421f);
				// Samples the track at 20001 evenly spaced parameters (steps of 1/20000) and needs
				// one sample within 3 units of the wagon, which shows the wagon sits on the track.
				Assert.Contains(Enumerable.Range(0, 20001), k => (track.GetPoint(k / 20000f) - p).magnitude < 3);
				ahead = p;
			}
			Assert.InRange(Camera.main.transform.position.x - TrainManager.instance.GetTrainCenterPos().x, -200f, 200f);
		}

		[Fact]
		public void BridgeIsBuiltByTapAndByDragThePumpClearsTheObstacleAndTheDriveEndsAtTheEndScene()
		{
			Start("Sc_050_Drive", 1); // the bridge comes first
			var drive = Object.FindObjectOfType<Sc50Drive>();
			Run("wait 2", "drag SpeedHandle SpeedMax", "wait 45");
			// After 45 seconds at full speed the train stands within 3 units of the bridge's stop
			// point, and the speed panel stays hidden while the bridge is built.
			Assert.InRange(Loco.x - drive.bridge.stopPosition.position.x, -3f, 3f);
			Assert.False(DriveControls.instance.IsVisible);

			Run("tap bridgePiece1(Clone)", "wait 2");
			Assert.NotNull(GameObject.Find("bridge/bridgePiece1"));
			// dropped elsewhere, a choice goes back to its place in the row; dropped on the gap, it is built in
			GameObject choice = GameObject.Find("bridgePiece2(Clone)");
			Vector3 home = choice.transform.position;
			// Screen point 500, 450 is not on the gap, so this drop must leave the piece unbuilt.
			Run("drag bridgePiece2(Clone) 500 450", "wait 1");
			Assert.True((choice.transform.position - home).magnitude < 1);
			Assert.Null(GameObject.Find("bridge/bridgePiece2"));
			Run("drag bridgePiece2(Clone) hilite2", "wait 2");
			Assert.NotNull(GameObject.Find("bridge/bridgePiece2"));
			// the third choice: the built piece and its overlay show it
			GameObject third = Object.FindObjectsOfType<BridgeElement>().Where(b => b.name == "bridgePiece3(Clone)")
				.OrderBy(b => b.transform.position.x).ElementAt(2).gameObject;
			// Several choices share the name bridgePiece3(Clone), so the third from the left is
			// tapped by its screen point rather than by name.
			Vector2 at = Commands.ScreenPointOf(third);
			Run("tap " + at.x + " " + at.y, "wait 2", "tap bridgePiece4(Clone)", "wait 3");
			Assert.Equal(2, (int)Clip("bridge/bridgePiece3").curFrame);
			Assert.Equal(2, (int)Clip("bridge/bridgePiece3/overlay").curFrame);
			// After the fourth piece the stop light turns green and the speed panel returns.
			Assert.Equal("green", Clip("bridgeStopLight").currentFrameLabel);
			Assert.True(DriveControls.instance.IsVisible);

			Run("drag SpeedHandle SpeedMax", "wait 45");
			// The train is now past the bridge's right end, that is, its x plus xmax.
			Assert.True(Loco.x > drive.bridge.transform.position.x + drive.bridge.xmax);
			Assert.InRange(Loco.x - drive.obstacle.stopPosition.position.x, -3f, 3f);
			Run("tap pumpGas", "wait 0.5");
			Assert.True(Clip("meterGas").isPlaying);
			Run("wait 3");
			Assert.Equal("green", Clip("obstacleStopLight").currentFrameLabel);
			Assert.True(DriveControls.instance.IsVisible);

			// A last full-speed drive hides the panel and loads the end scene.
			Run("drag SpeedHandle SpeedMax", "wait 30");
			Assert.False(DriveControls.instance.IsVisible);
			Assert.Contains("Sc_090_End", Log);
		}

		[Fact]
		public void SplinePassesThroughItsPointsLeavingEachAlongItsRotation()
		{
			BezierSpline s = Spline();
			for (int i = 0; i < Points.Length; i++)
			{
				// t runs 0, 1/3, 2/3, 1. For example, i = 1 gives t = 0.333, which must land on
				// (300, 80).
				float t = i / (float)(Points.Length - 1);
				Assert.True((s.GetPoint(t) - Points[i]).magnitude < 0.01f, "point " + i + " at " + s.GetPoint(t));
				// The expected direction is the point's rotation applied to Vector3.right, so
				// GetDirection must return a unit vector.
				Vector3 dir = Quaternion.Euler(0, 0, Angles[i]) * Vector3.right;
				Assert.True((s.GetDirection(t) - dir).magnitude < 0.01f, "direction " + i);
			}
			// The stored pathLength must agree with the 4000-step estimate to within one unit.
			Assert.InRange(s.pathLength, ArcLength(s, 0, 1) - 1, ArcLength(s, 0, 1) + 1);
		}

		[Fact]
		public void ProgressMovesTheAskedDistanceBothWaysAndStopsAtTheEnds()
		{
			BezierSpline s = Spline();
			// ProgressPointByUnits returns a new parameter that lies the given distance along the
			// curve. Here that is 400 units on from t = 0.2, and -400 from there must come back to
			// about 0.2.
			float t1 = s.ProgressPointByUnits(400, 0.2f);
			Assert.InRange(ArcLength(s, 0.2f, t1), 398f, 402f);
			Assert.InRange(s.ProgressPointByUnits(-400, t1), 0.199f, 0.201f);
			// Distances past either end clamp the result to exactly 1 or exactly 0.
			Assert.Equal(1f, s.ProgressPointByUnits(100000, 0.5f));
			Assert.Equal(0f, s.ProgressPointByUnits(-100000, 0.5f));
		}

		[Fact]
		public void TrackLayoutNeverPutsTheSameTrackPieceTwiceInARow()
		{
			Start("Sc_050_Drive");
			Run("wait 0.1");
			var track = Object.FindObjectOfType<TrackManager>();
			// The layout is random, so it is regenerated 50 times. Each run must give 15 segments
			// with no segment object repeated back to back; NotSame compares references.
			for (int n = 0; n < 50; n++)
			{
				track.GenerateTrackLayout();
				Assert.Equal(15, track.segments.Count);
				for (int i = 1; i < track.segments.Count; i++)
					Assert.NotSame(track.segments[i - 1], track.segments[i]);
			}
		}
	}
}
