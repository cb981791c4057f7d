// Stands in for NGUI's NGUITools: only AddChild, which clones a prefab under a parent.
using UnityEngine;

static public class NGUITools
{
	/// <summary>
	/// Instantiates the prefab as a child of the parent, keeping the prefab's local position, rotation
	/// and scale, on the parent's layer.
	/// </summary>

	static public GameObject AddChild (GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab) as GameObject;

		if (go != null && parent != null)
		{
			Transform t = go.transform;
			Transform p = prefab.transform;
			t.parent = parent.transform;
			t.localPosition = p.localPosition;
			t.localRotation = p.localRotation;
			t.localScale = p.localScale;
			go.layer = parent.layer;
		}
		return go;
	}
}
