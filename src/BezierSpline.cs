/*
 * A path made of cubic Bezier pieces. The control points are kept in local space: point, its
 * leaving handle, the next point's arriving handle, the next point, and so on, so n pieces take
 * 3n+1 points. GetPoint and GetDirection take t from 0 to 1 over the whole path and answer in world
 * space. A table of world lengths, sampled along the path, is rebuilt whenever the points are set;
 * it gives pathLength and lets ProgressPointByUnits move a t by a distance along the path.
 */
using UnityEngine;

public class BezierSpline : MonoBehaviour {

	private const int stepsPerCurve = 64;

	[SerializeField]
	private Vector3[] _points = new Vector3[0];

	/// <summary>
	/// Length from the start of the path at each sample; sample k lies at t = k / (number of samples).
	/// </summary>
	private float[] lengthTable;

	/// <summary>
	/// Setting the points rebuilds the length table on its next use.
	/// </summary>
	public Vector3[] points {
		get { return _points; }
		set {
			_points = value;
			lengthTable = null;
		}
	}

	public int CurveCount {
		get {
			if (_points == null || _points.Length < 4) {
				return 0;
			}
			return (_points.Length - 1) / 3;
		}
	}

	/// <summary>
	/// Length of the whole path in world units.
	/// </summary>
	public float pathLength {
		get {
			RefreshLengthTable();
			return lengthTable[lengthTable.Length - 1];
		}
	}

	public Vector3 GetPoint(float t) {
		if (CurveCount == 0) {
			return (_points != null && _points.Length > 0) ? transform.TransformPoint(_points[0]) : transform.position;
		}
		int i = CurveIndex(ref t);
		return transform.TransformPoint(BezierPoint(_points[i], _points[i + 1], _points[i + 2], _points[i + 3], t));
	}

	public Vector3 GetVelocity(float t) {
		if (CurveCount == 0) {
			return Vector3.zero;
		}
		int i = CurveIndex(ref t);
		// TransformPoint minus the position turns the local derivative into a world vector
		// (rotation and scale, no translation).
		return transform.TransformPoint(BezierDerivative(_points[i], _points[i + 1], _points[i + 2], _points[i + 3], t)) - transform.position;
	}

	public Vector3 GetDirection(float t) {
		return GetVelocity(t).normalized;
	}

	/// <summary>
	/// Returns the t reached by moving units along the path from t; negative units move backwards.
	/// The result stays within 0..1, so the path's ends stop the movement.
	/// </summary>
	public float ProgressPointByUnits(float units, float t) {
		RefreshLengthTable();
		int samples = lengthTable.Length - 1;
		if (samples == 0) {
			return Mathf.Clamp01(t);
		}

		// distance from the start at t, read between the two samples around it
		float f = Mathf.Clamp01(t) * samples;
		int k = Mathf.Min((int)f, samples - 1);
		float dist = lengthTable[k] + (lengthTable[k + 1] - lengthTable[k]) * (f - k);

		dist = Mathf.Clamp(dist + units, 0, lengthTable[samples]);

		// find the samples around the new distance
		int lo = 0;
		int hi = samples;
		while (hi - lo > 1) {
			int mid = (lo + hi) / 2;
			if (lengthTable[mid] <= dist) {
				lo = mid;
			} else {
				hi = mid;
			}
		}
		float span = lengthTable[hi] - lengthTable[lo];
		float frac = span > 0 ? (dist - lengthTable[lo]) / span : 0;
		return Mathf.Clamp01((lo + frac) / samples);
	}

	/// <summary>
	/// Maps t of the whole path to the first point index of its piece, and t to the piece's own 0..1.
	/// </summary>
	private int CurveIndex(ref float t) {
		int i;
		if (t >= 1f) {
			t = 1f;
			i = _points.Length - 4;
		} else {
			t = Mathf.Clamp01(t) * CurveCount;
			i = (int)t;
			t -= i;
			i *= 3;
		}
		return i;
	}

	private void RefreshLengthTable() {
		if (lengthTable != null) {
			return;
		}
		int samples = CurveCount * stepsPerCurve;
		lengthTable = new float[samples + 1];
		if (samples == 0) {
			return;
		}
		Vector3 last = GetPoint(0);
		for (int k = 1; k <= samples; k++) {
			Vector3 p = GetPoint((float)k / samples);
			lengthTable[k] = lengthTable[k - 1] + (p - last).magnitude;
			last = p;
		}
	}

	private static Vector3 BezierPoint(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t) {
		float u = 1f - t;
		return p0 * (u * u * u) + p1 * (3f * u * u * t) + p2 * (3f * u * t * t) + p3 * (t * t * t);
	}

	private static Vector3 BezierDerivative(Vector3 p0, Vector3 p1, Vector3 p2, Vector3 p3, float t) {
		float u = 1f - t;
		return (p1 - p0) * (3f * u * u) + (p2 - p1) * (6f * u * t) + (p3 - p2) * (3f * t * t);
	}
}
