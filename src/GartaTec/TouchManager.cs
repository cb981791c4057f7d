/*
 * Turns touches (or, when there are none, the left mouse button) into TouchData and hands them to
 * the Touchable under each finger. Every Touchable registers itself through TouchManager.instance
 * into one shared list; each manager serves the touchables seen through its own camera (touchCamera,
 * or the main camera when that is not set), so a scene's manager and the loader's manager can run
 * side by side and each can be switched off alone. A touch that goes down on a touchable stays with
 * it: TouchMove every frame while held, TouchUp when the finger lifts, wherever it is by then.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace GartaTec
{
	public class TouchManager : MonoBehaviour
	{
		/// <summary>
		/// The scene's manager: the latest one that sees through the main camera. A manager with
		/// its own camera (the loader's) is only the instance while there is no other.
		/// </summary>
		public static TouchManager instance = null;
		
		/// <summary>
		/// Set to read real touches in the editor as well (TouchData reads the mouse there otherwise).
		/// </summary>
		public static bool REMOTETESTING = false;
		
		/// <summary>
		/// The camera this manager raycasts through; when not set, Camera.main.
		/// </summary>
		public Camera touchCamera;
		
		private const int MOUSE_FINGER_ID = -1;
		
		private static List<Touchable> touchables = new List<Touchable>();
		private Dictionary<int, TouchData> activeTouches = new Dictionary<int, TouchData>();
		
		void Awake()
		{
			if(instance == null || touchCamera == null)
				instance = this;
		}
		
		public void AddTouchable(Touchable t)
		{
			if(!touchables.Contains(t))
				touchables.Add(t);
		}
		
		public void RemoveTouchable(Touchable t)
		{
			touchables.Remove(t);
		}
		
		/// <summary>
		/// Hands a running touch to another touchable: from now on it gets the moves and the release
		/// of that finger, as if the touch had gone down on it here.
		/// </summary>
		public void TriggerTouchOnTouchable(TouchData td, Touchable t)
		{
			Camera cam = (td.myTouchable != null && td.myTouchable.cameraSpace != null) ? td.myTouchable.cameraSpace : GetCamera();
			Vector2 pos = td.GetPoint();
			td.downPos = pos;
			td.movedist = 0;
			SetDown(td, t, cam);
		}
		
		void Update()
		{
			if(Input.touchCount > 0)
			{
				foreach(Touch touch in Input.touches)
				{
					switch(touch.phase)
					{
					case TouchPhase.Began:
						TouchBegan(touch.fingerId, touch.position, touch);
						break;
					case TouchPhase.Moved:
					case TouchPhase.Stationary:
						TouchHeld(touch.fingerId, touch.position, touch.phase);
						break;
					case TouchPhase.Ended:
					case TouchPhase.Canceled:
						TouchEnded(touch.fingerId, touch.phase);
						break;
					}
				}
			}
			else
			{
				Vector2 mousePos = Input.mousePosition;
				if(Input.GetMouseButtonDown(0))
					TouchBegan(MOUSE_FINGER_ID, mousePos, new Touch());
				else if(Input.GetMouseButton(0))
					TouchHeld(MOUSE_FINGER_ID, mousePos, TouchPhase.Moved);
				
				if(Input.GetMouseButtonUp(0))
					TouchEnded(MOUSE_FINGER_ID, TouchPhase.Ended);
			}
		}
		
		void TouchBegan(int fingerId, Vector2 pos, Touch touch)
		{
			activeTouches.Remove(fingerId);
			
			Camera cam = GetCamera();
			if(cam == null)
				return;
			
			Touchable hit = FindTouchable(cam, pos);
			if(hit == null)
				return;
			
			TouchData td = new TouchData();
			td.fingerId = fingerId;
			td.myTouch = touch;
			td.downPos = pos;
			td.tPhase = TouchPhase.Began;
			td.activeTime = 0;
			td.movedist = 0;
			td._active = true;
			activeTouches[fingerId] = td;
			
			SetDown(td, hit, cam);
		}
		
		void TouchHeld(int fingerId, Vector2 pos, TouchPhase phase)
		{
			TouchData td;
			if(!activeTouches.TryGetValue(fingerId, out td))
				return;
			
			td.tPhase = phase;
			td.activeTime += Time.deltaTime;
			td.movedist = (pos - td.downPos).magnitude;
			
			if(td.myTouchable != null)
				td.myTouchable.TouchMove(td);
		}
		
		void TouchEnded(int fingerId, TouchPhase phase)
		{
			TouchData td;
			if(!activeTouches.TryGetValue(fingerId, out td))
				return;
			
			activeTouches.Remove(fingerId);
			td.tPhase = phase;
			td._active = false;
			
			if(td.myTouchable != null)
				td.myTouchable.TouchUp(td);
		}
		
		/// <summary>
		/// Gives the touch to t: the plane through t facing along Z, and the point where the finger
		/// meets it, as Touchable's own dragging uses.
		/// </summary>
		void SetDown(TouchData td, Touchable t, Camera cam)
		{
			td.myTouchable = t;
			t.cameraSpace = cam;
			
			td.touchPlane = new Plane(new Vector3(0,0,-1), t.transform.position);
			Ray ray = cam.ScreenPointToRay(td.downPos);
			float dist;
			td.touchPlane.Raycast(ray, out dist);
			td.downPlanePos = ray.origin + ray.direction * dist;
			
			t.TouchDown(td);
		}
		
		Camera GetCamera()
		{
			if(touchCamera != null)
				return touchCamera;
			return Camera.main;
		}
		
		/// <summary>
		/// The touchable of this manager under the screen point: the highest priority wins, then
		/// the nearest.
		/// </summary>
		Touchable FindTouchable(Camera cam, Vector2 pos)
		{
			// Touchables destroyed while no manager was alive to unregister them.
			touchables.RemoveAll(x => x == null);
			
			Ray ray = cam.ScreenPointToRay(pos);
			Touchable best = null;
			float bestDist = 0;
			
			foreach(Touchable t in touchables)
			{
				// A touchable without a living camera (none set yet, or its scene's camera has
				// gone with its scene) is seen by the main camera.
				if(t.cameraSpace == null && touchCamera == null)
					t.cameraSpace = cam;
				
				if(t.cameraSpace != cam)
					continue;
				if(!t.isTouchable || !t.gameObject.activeInHierarchy)
					continue;
				
				Collider col = t.collider;
				if(col == null || !col.enabled)
					continue;
				
				RaycastHit hit;
				if(!col.Raycast(ray, out hit, Mathf.Infinity))
					continue;
				
				if(best == null || t.priority > best.priority || (t.priority == best.priority && hit.distance < bestDist))
				{
					best = t;
					bestDist = hit.distance;
				}
			}
			
			return best;
		}
	}
}
