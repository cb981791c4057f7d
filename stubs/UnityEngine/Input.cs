// Stand-in for UnityEngine.Input, Touch and KeyCode (Unity 4 API). The host feeds fingers and keys; each frame reports
// a finger that went down as Began, one that moved as Moved, else Stationary, and a lifted one as Ended for one frame.
// The mouse follows finger 0, as on a device.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }
	public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, Menu = 319 }

	public struct Touch
	{
		public int fingerId { get; internal set; }
		public Vector2 position { get; internal set; }
		public TouchPhase phase { get; internal set; }
	}

	public static class Input
	{
		class Finger { public int id; public Vector2 pos, last; public bool began, ended; }
		static readonly List<Finger> fingers = new List<Finger>();
		static Touch[] current = new Touch[0];
		static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>(), keysUp = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> keysPressedNow = new HashSet<KeyCode>(), keysReleasedNow = new HashSet<KeyCode>();
		static bool mouseDown, mouseUp;
		static Vector3 mousePos;

		// ---- fed by the host (not Unity members) ----
		public static void FingerDown(int id, Vector2 pos)
		{
			fingers.RemoveAll(f => f.id == id);
			fingers.Add(new Finger { id = id, pos = pos, last = pos, began = true });
		}
		public static void FingerMove(int id, Vector2 pos)
		{
			Finger f = fingers.FirstOrDefault(x => x.id == id && !x.ended);
			if (f != null) f.pos = pos;
		}
		public static void FingerUp(int id)
		{
			Finger f = fingers.FirstOrDefault(x => x.id == id && !x.ended);
			if (f != null) f.ended = true;
		}
		public static void KeyPress(KeyCode key) { keysPressedNow.Add(key); }
		public static void KeyRelease(KeyCode key) { keysReleasedNow.Add(key); }

		internal static void Reset()
		{
			fingers.Clear(); current = new Touch[0];
			keysHeld.Clear(); keysDown.Clear(); keysUp.Clear(); keysPressedNow.Clear(); keysReleasedNow.Clear();
			mouseDown = mouseUp = false;
		}

		internal static void BeginFrame()
		{
			var list = new List<Touch>();
			mouseDown = mouseUp = false;
			foreach (Finger f in fingers)
			{
				// No finger is ever reported as Canceled here, while Unity uses that phase when
				// the system stops tracking a touch.
				TouchPhase ph = f.ended ? TouchPhase.Ended : f.began ? TouchPhase.Began : f.pos != f.last ? TouchPhase.Moved : TouchPhase.Stationary;
				list.Add(new Touch { fingerId = f.id, position = f.pos, phase = ph });
				if (f.id == 0)
				{
					mousePos = new Vector3(f.pos.x, f.pos.y, 0f);
					if (f.began) mouseDown = true;
					if (f.ended) mouseUp = true;
				}
			}
			current = list.ToArray();
			keysDown.Clear(); keysUp.Clear();
			foreach (KeyCode k in keysPressedNow) { keysDown.Add(k); keysHeld.Add(k); }
			foreach (KeyCode k in keysReleasedNow) { keysUp.Add(k); keysHeld.Remove(k); }
			keysPressedNow.Clear(); keysReleasedNow.Clear();
		}
		internal static void EndFrame()
		{
			fingers.RemoveAll(f => f.ended);
			foreach (Finger f in fingers) { f.began = false; f.last = f.pos; }
		}

		// ---- Unity members ----
		public static Touch[] touches { get { return (Touch[])current.Clone(); } }
		public static int touchCount { get { return current.Length; } }
		public static Vector3 mousePosition { get { return mousePos; } }
		public static bool GetMouseButton(int button) { return button == 0 && fingers.Any(f => f.id == 0 && !f.ended); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }
		public static bool GetKey(KeyCode key) { return keysHeld.Contains(key) || keysDown.Contains(key); }
	}
}
