// The drive scene's jobs (the drive, the bridge by tap and by drag, the obstacle) and the rules they rest on: the spline
// through the track's points, moving along it by distance, and the track layout.
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class DriveTests : GameTest
	{
		static readonly Vector3[] Points = { new Vector3(0, 0, 0), new Vector3(300, 80, 0), new Vector3(700, -60, 0), new Vector3(1000, 0, 0) };
		static readonly float[] Angles = { 0, 20, -30, 0 };

		/// <summary>A spline built as the track builds it, on an object away from the origin.</summary>
		static BezierSpline Spline()
		{
			GameObject go = Kit.Obj("spline", null, 50, 20);
			var spline = go.AddComponent<BezierSpline>();
			var build = go.AddComponent<SplineBuild>();
			build.ClearSpline();
			for (int i = 0; i < Points.Length; i++)
				build.AddPointToList(Points[i], Quaternion.Euler(0, 0, Angles[i]), 120);
			build.RefreshSpline();
			return spline;
		}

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

		[Fact]
		public void SplinePassesThroughItsPointsLeavingEachAlongItsRotation()
		{
			BezierSpline s = Spline();
			for (int i = 0; i < Points.Length; i++)
			{
				float t = i / (float)(Points.Length - 1);
				Assert.True((s.GetPoint(t) - Points[i]).magnitude < 0.01f, "point " + i + " at " + s.GetPoint(t));
				Vector3 dir = Quaternion.Euler(0, 0, Angles[i]) * Vector3.right;
				Assert.True((s.GetDirection(t) - dir).magnitude < 0.01f, "direction " + i);
			}
			Assert.InRange(s.pathLength, ArcLength(s, 0, 1) - 1, ArcLength(s, 0, 1) + 1);
		}

		[Fact]
		public void ProgressMovesTheAskedDistanceBothWaysAndStopsAtTheEnds()
		{
			BezierSpline s = Spline();
			float t1 = s.ProgressPointByUnits(400, 0.2f);
			Assert.InRange(ArcLength(s, 0.2f, t1), 398f, 402f);
			Assert.InRange(s.ProgressPointByUnits(-400, t1), 0.199f, 0.201f);
			Assert.Equal(1f, s.ProgressPointByUnits(100000, 0.5f));
			Assert.Equal(0f, s.ProgressPointByUnits(-100000, 0.5f));
		}

		[Fact]
		public void TrackLayoutNeverPutsTheSameTrackPieceTwiceInARow()
		{
			Start("Sc_050_Drive");
			Run("wait 0.1");
			var track = Object.FindObjectOfType<TrackManager>();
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
