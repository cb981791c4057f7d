// Stand-in for Unity 4's physics queries: Collider, BoxCollider, RaycastHit and Physics.Raycast against enabled box colliders.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct RaycastHit
	{
		public float distance { get; internal set; }
		public Collider collider { get; internal set; }
	}

	public class Collider : Component
	{
		bool enabledRaw = true;
		public bool enabled { get { return enabledRaw; } set { enabledRaw = value; } }
		/// <summary>
		/// The base collider never reports a hit in this stub and leaves hit empty, unlike Unity,
		/// where Collider.Raycast tests the collider's real shape.
		/// </summary>
		public virtual bool Raycast(Ray ray, out RaycastHit hit, float distance) { hit = new RaycastHit(); return false; }
		public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;

		public override bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit();
			Vector3 o = transform.InverseTransformPoint(ray.origin);
			Vector3 d = transform.InverseTransformPoint(ray.origin + ray.direction) - o;
			Vector3 min = center - size * 0.5f, max = center + size * 0.5f;
			float tmin = float.NegativeInfinity, tmax = float.PositiveInfinity;
			for (int i = 0; i < 3; i++)
			{
				if (Mathf.Abs(d[i]) < 1e-9f)
				{
					if (o[i] < min[i] || o[i] > max[i]) return false;
					continue;
				}
				float t1 = (min[i] - o[i]) / d[i], t2 = (max[i] - o[i]) / d[i];
				if (t1 > t2) { float x = t1; t1 = t2; t2 = x; }
				tmin = Mathf.Max(tmin, t1);
				tmax = Mathf.Min(tmax, t2);
				if (tmin > tmax) return false;
			}
			float t = tmin >= 0f ? tmin : tmax;
			if (t < 0f) return false;
			Vector3 wp = transform.TransformPoint(o + d * t);
			float dist = Vector3.Distance(ray.origin, wp);
			if (dist > distance) return false;
			hit = new RaycastHit { distance = dist, collider = this };
			return true;
		}
		public override Bounds bounds
		{
			get
			{
				var b = new Bounds(transform.TransformPoint(center - size * 0.5f), Vector3.zero);
				b.Encapsulate(transform.TransformPoint(center + size * 0.5f));
				return b;
			}
		}
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = -5;
		public static RaycastHit[] RaycastAll(Ray ray, float distance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
		{
			var hits = new List<RaycastHit>();
			foreach (Collider c in Object.FindObjectsOfType<Collider>())
			{
				if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
				RaycastHit h;
				if (c.Raycast(ray, out h, distance)) hits.Add(h);
			}
			// Hits come back sorted nearest first in this stub, while Unity's RaycastAll promises
			// no order.
			return hits.OrderBy(h => h.distance).ToArray();
		}
	}
}
