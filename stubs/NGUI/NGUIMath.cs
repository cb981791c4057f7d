// Stands in for NGUI's NGUIMath: only CalculateRelativeWidgetBounds.
using UnityEngine;

static public class NGUIMath
{
	/// <summary>
	/// The bounds of every enabled widget under (and on) the transform, in the transform's own space.
	/// Empty bounds at the origin when there is none.
	/// </summary>

	static public Bounds CalculateRelativeWidgetBounds (Transform trans)
	{
		if (trans != null)
		{
			UIWidget[] widgets = trans.GetComponentsInChildren<UIWidget>();
			bool isSet = false;
			Vector3 vMin = Vector3.zero;
			Vector3 vMax = Vector3.zero;

			for (int i = 0, imax = widgets.Length; i < imax; ++i)
			{
				UIWidget w = widgets[i];
				if (!w.enabled) continue;

				Vector3[] corners = w.worldCorners;

				for (int j = 0; j < 4; ++j)
				{
					Vector3 v = trans.InverseTransformPoint(corners[j]);

					if (!isSet)
					{
						vMin = v;
						vMax = v;
						isSet = true;
						continue;
					}
					vMin = new Vector3(Mathf.Min(vMin.x, v.x), Mathf.Min(vMin.y, v.y), Mathf.Min(vMin.z, v.z));
					vMax = new Vector3(Mathf.Max(vMax.x, v.x), Mathf.Max(vMax.y, v.y), Mathf.Max(vMax.z, v.z));
				}
			}

			if (isSet) return new Bounds((vMin + vMax) * 0.5f, vMax - vMin);
		}
		return new Bounds(Vector3.zero, Vector3.zero);
	}
}
