// Stands in for NGUI's UICamera, NGUI's event system. It sits on a camera. Each frame the first UI
// camera (highest depth) reads the touches, or the mouse when there are none, casts rays through the
// UI cameras against the colliders, and when a press is released over the object it started on, sends
// that object "OnClick". Nothing else in the game decides clicks.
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
	/// The object whose collider is hit first, trying each UI camera in turn.
	/// </summary>

	static GameObject Raycast (Vector3 pos, List<UICamera> cams)
	{
		foreach (UICamera uc in cams)
		{
			Camera cam = uc.cachedCamera;
			if (!cam.enabled) continue;

			// As in NGUI, a camera only reaches the colliders on the layers it draws.
			RaycastHit hit;
			if (Physics.Raycast(cam.ScreenPointToRay(pos), out hit, float.PositiveInfinity, cam.cullingMask))
				return hit.collider.gameObject;
		}
		return null;
	}
}
