// Stands in for NGUI's UICamera, NGUI's event system. It sits on a camera. Each frame the first UI
// camera (highest depth) reads the touches, or the mouse when there are none, casts rays through the
// UI cameras against the colliders, and when a press is released over the object it started on, sends
// that object "OnClick". Colliders of fully transparent widgets are passed over. Nothing else in the game
// decides clicks.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	const int MouseId = -1;

	static List<UICamera> mList = new List<UICamera>();
	static Dictionary<int, GameObject> mPressed = new Dictionary<int, GameObject>();

	Camera mCam;

	Camera cachedCamera
	{
		get
		{
			if (mCam == null) mCam = GetComponent<Camera>();
			return mCam;
		}
	}

	void OnEnable () { mList.Add(this); }

	void OnDisable () { mList.Remove(this); }

	/// <summary>
	/// The enabled UI cameras, highest depth first; equal depths keep the order they were enabled in.
	/// </summary>

	static List<UICamera> Ordered ()
	{
		return mList.Where(uc => uc.cachedCamera != null).OrderByDescending(uc => uc.cachedCamera.depth).ToList();
	}

	void Update ()
	{
		List<UICamera> cams = Ordered();
		if (cams.Count == 0 || cams[0] != this) return;

		if (Input.touchCount > 0)
		{
			foreach (Touch touch in Input.touches)
			{
				if (touch.phase == TouchPhase.Began) Press(touch.fingerId, touch.position, cams);
				else if (touch.phase == TouchPhase.Ended) Release(touch.fingerId, touch.position, cams);
				else if (touch.phase == TouchPhase.Canceled) mPressed.Remove(touch.fingerId);
			}
		}
		else
		{
			if (Input.GetMouseButtonDown(0)) Press(MouseId, Input.mousePosition, cams);
			if (Input.GetMouseButtonUp(0)) Release(MouseId, Input.mousePosition, cams);
		}
	}

	static void Press (int id, Vector3 pos, List<UICamera> cams)
	{
		GameObject go = Raycast(pos, cams);
		if (go != null) mPressed[id] = go;
		else mPressed.Remove(id);
	}

	static void Release (int id, Vector3 pos, List<UICamera> cams)
	{
		GameObject pressed;
		if (!mPressed.TryGetValue(id, out pressed)) return;
		mPressed.Remove(id);

		if (pressed != null && Raycast(pos, cams) == pressed)
			pressed.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// The object whose collider is hit first, trying each UI camera in turn. As in NGUI, a collider whose
	/// widget (or the widgets and panels above it) is fully transparent is passed over.
	/// </summary>

	static GameObject Raycast (Vector3 pos, List<UICamera> cams)
	{
		foreach (UICamera uc in cams)
		{
			Camera cam = uc.cachedCamera;
			if (!cam.enabled) continue;

			// As in NGUI, a camera only reaches the colliders on the layers it draws.
			foreach (RaycastHit hit in Physics.RaycastAll(cam.ScreenPointToRay(pos), float.PositiveInfinity, cam.cullingMask))
				if (FinalAlpha(hit.collider.transform) >= 0.001f) return hit.collider.gameObject;
		}
		return null;
	}

	/// <summary>
	/// The alpha the object is drawn with: NGUI multiplies the alphas of the widgets and panels above it.
	/// </summary>

	static float FinalAlpha (Transform t)
	{
		float alpha = 1f;
		for (; t != null; t = t.parent)
			foreach (UIRect r in t.GetComponents<UIRect>()) alpha *= r.alpha;
		return alpha;
	}
}
