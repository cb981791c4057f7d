// The program's input commands (one per line) and its `screen` report of what the renderer stand-in would draw.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Host
{
	public static class Commands
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		/// <summary>Runs one command line; false once the program should end.</summary>
		public static bool Execute(string line, TextWriter output)
		{
			string[] a = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (a.Length == 0 || a[0].StartsWith("#")) return true;
			try
			{
				switch (a[0])
				{
					case "wait": Engine.Run(F(a[1])); break;
					case "tap": Tap(Press(Target(a, 1, out _))); break;
					case "down":
					{
						int next;
						Vector2 p = Press(Target(a, 1, out next));
						Input.FingerDown(a.Length > next ? int.Parse(a[next]) : 0, p);
						Engine.Frame();
						break;
					}
					case "move":
						Input.FingerMove(a.Length > 3 ? int.Parse(a[3]) : 0, new Vector2(F(a[1]), F(a[2])));
						Engine.Frame();
						break;
					case "up":
						Input.FingerUp(a.Length > 1 ? int.Parse(a[1]) : 0);
						Engine.Frame();
						break;
					case "drag":
					{
						int next;
						Vector2 from = Press(Target(a, 1, out next));
						Vector2 to = Press(Target(a, next, out next));
						Drag(from, to, a.Length > next ? F(a[next]) : 0.5f);
						break;
					}
					case "key":
						if (a[1] != "escape") throw new ArgumentException("only `key escape` is known");
						Input.KeyPress(KeyCode.Escape);
						Engine.Frame();
						Input.KeyRelease(KeyCode.Escape);
						Engine.Frame();
						break;
					case "pause":
						Engine.SendToAll("OnApplicationPause", true);
						Engine.SendToAll("OnApplicationFocus", false);
						break;
					case "resume":
						Engine.SendToAll("OnApplicationFocus", true);
						Engine.SendToAll("OnApplicationPause", false);
						Engine.Frame();
						break;
					case "screen":
						foreach (string l in ScreenReport.Lines()) output.WriteLine(l);
						break;
					case "quit":
						Application.Quit();
						return false;
					default:
						output.WriteLine("unknown command: " + a[0]);
						break;
				}
			}
			catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
			{
				output.WriteLine("bad command: " + line.Trim() + " (" + e.Message + ")");
			}
			return !Application.isQuitting;
		}

		static float F(string s) { return float.Parse(s, Inv); }

		/// <summary>Reads either a screen point `X Y` or an object NAME (or path) at a[i]; next is the index after it.</summary>
		static Vector2 Target(string[] a, int i, out int next)
		{
			float x, y;
			if (a.Length > i + 1 && float.TryParse(a[i], NumberStyles.Float, Inv, out x) && float.TryParse(a[i + 1], NumberStyles.Float, Inv, out y))
			{
				next = i + 2;
				return new Vector2(x, y);
			}
			next = i + 1;
			GameObject go = GameObject.Find(a[i]);
			if (go == null) throw new ArgumentException("no active object named " + a[i]);
			return ScreenPointOf(go);
		}

		/// <summary>A finger can only land on the screen.</summary>
		static Vector2 Press(Vector2 p)
		{
			if (p.x < 0 || p.y < 0 || p.x > Screen.width || p.y > Screen.height)
				throw new ArgumentException(string.Format(Inv, "the point {0:0} {1:0} is off the screen", p.x, p.y));
			return p;
		}

		/// <summary>The screen point of an object's collider (else its position), seen through the camera that touches it.</summary>
		public static Vector2 ScreenPointOf(GameObject go)
		{
			Collider c = go.GetComponent<Collider>();
			Vector3 world = c != null ? c.bounds.center : go.transform.position;
			Vector3 s = CameraFor(go).WorldToScreenPoint(world);
			return new Vector2(s.x, s.y);
		}

		/// <summary>The touchable's own camera, else the camera the object hangs under, else the NGUI camera that draws
		/// its layer, else the main camera.</summary>
		public static Camera CameraFor(GameObject go)
		{
			var t = go.GetComponent<GartaTec.Touchable>();
			if (t != null && t.cameraSpace != null) return t.cameraSpace;
			for (Transform p = go.transform; p != null; p = p.parent)
			{
				Camera cam = p.GetComponent<Camera>();
				if (cam != null && cam.enabled) return cam;
			}
			return UICameraFor(go) ?? Camera.main;
		}

		/// <summary>The enabled camera with a UICamera (NGUI) whose culling mask holds the object's layer; null if none.</summary>
		public static Camera UICameraFor(GameObject go)
		{
			foreach (UICamera uc in UnityEngine.Object.FindObjectsOfType<UICamera>())
			{
				Camera cam = uc.GetComponent<Camera>();
				if (cam != null && cam.enabled && uc.enabled && (cam.cullingMask & (1 << go.layer)) != 0) return cam;
			}
			return null;
		}

		public static void Tap(Vector2 p)
		{
			Input.FingerDown(0, p);
			Engine.Frame();
			Engine.Frame();
			Input.FingerUp(0);
			Engine.Frame();
			Engine.Frame();
		}

		public static void Drag(Vector2 from, Vector2 to, float seconds)
		{
			Input.FingerDown(0, from);
			Engine.Frame();
			int steps = Mathf.Max(2, Mathf.RoundToInt(seconds / Time.step));
			for (int i = 1; i <= steps; i++)
			{
				Input.FingerMove(0, Vector2.Lerp(from, to, (float)i / steps));
				Engine.Frame();
			}
			Engine.Frame();
			Input.FingerUp(0);
			Engine.Frame();
			Engine.Frame();
		}
	}

	/// <summary>What the renderer stand-in would draw: each visible clip with its sequence and frame, each visible label
	/// with its text, each visible texture with its name.</summary>
	public static class ScreenReport
	{
		public static IEnumerable<string> Lines()
		{
			var lines = new List<string>();
			foreach (GameObject root in UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null).Select(t => t.gameObject))
				Walk(root.transform, root.name, lines);
			return lines;
		}

		static void Walk(Transform t, string path, List<string> lines)
		{
			GameObject go = t.gameObject;
			if (!go.activeInHierarchy) return;
			var clip = go.GetComponent<FlashMovieClip>();
			if (clip != null && !clip.visible) return;
			if (clip != null && clip.myseq != null)
			{
				int frame = (int)clip.curFrame;
				string range = RangeAt(clip, frame);
				lines.Add(string.Format(CultureInfo.InvariantCulture, "clip {0} {1}{2} frame {3}{4} {5}{6}", path, clip.movieclipname,
					string.IsNullOrEmpty(range) ? "" : "/" + range, frame, clip.isPlaying ? " playing" : "", At(go), Tint(go)));
			}
			var sleep = go.GetComponent<FenlatiaSleepanim>();
			if (sleep != null) lines.Add("clip " + path + " FenlatiaSleepanim frame " + (int)sleep.curFrame);
			var label = go.GetComponent<UILabel>();
			if (label != null && Drawn(label)) lines.Add("label " + path + " \"" + label.text + "\"" + UnlessWhite(" colour", label.color));
			var mesh = go.GetComponent<TextMesh>();
			var r = go.GetComponent<Renderer>();
			if (mesh != null && (r == null || r.enabled)) lines.Add("label " + path + " \"" + mesh.text + "\"");
			var tex = go.GetComponent<UITexture>();
			if (tex != null && tex.mainTexture != null && Drawn(tex)) lines.Add("texture " + path + " " + tex.mainTexture.name);
			else if (r != null && r.enabled && go.GetComponent<FlashDisplayObject>() == null && go.GetComponent<TPSpriteManager>() == null && sleep == null && r.sharedMaterial != null && r.sharedMaterial.mainTexture != null)
				lines.Add("texture " + path + " " + r.sharedMaterial.mainTexture.name);
			var sprite = go.GetComponent<FlashSprite>();
			if (sprite != null) lines.Add(string.Format(CultureInfo.InvariantCulture, "sprite {0} {1} angle {2:0}", path, sprite.spriteInfoName, t.localEulerAngles.z));
			foreach (AudioSource s in go.GetComponents<AudioSource>())
				if (s.enabled && s.isPlaying && s.clip != null)
					lines.Add(string.Format(CultureInfo.InvariantCulture, "sound {0} {1} volume {2:0.##}", path, s.clip.name, s.volume));
			for (int i = 0; i < t.childCount; i++) Walk(t.GetChild(i), path + "/" + t.GetChild(i).name, lines);
		}

		/// <summary>An NGUI widget is drawn when it and the widgets and panels above it are not transparent (NGUI multiplies
		/// their alphas), an NGUI camera that is on draws its layer, and its centre is on the screen.</summary>
		static bool Drawn(UIWidget w)
		{
			if (!w.enabled) return false;
			float alpha = 1f;
			for (Transform t = w.transform; t != null; t = t.parent)
				foreach (UIRect r in t.GetComponents<UIRect>()) alpha *= r.alpha;
			if (alpha < 0.001f) return false;
			Camera cam = Commands.UICameraFor(w.gameObject);
			if (cam == null) return false;
			Vector3 s = cam.WorldToScreenPoint(w.transform.position);
			return s.x >= 0f && s.x <= Screen.width && s.y >= 0f && s.y <= Screen.height;
		}

		/// <summary>" tint RRGGBB" when the object's own mesh draws its first sprite in a colour other than white (a light map tints
		/// it), else empty.</summary>
		static string Tint(GameObject go)
		{
			var filter = go.GetComponent<MeshFilter>();
			if (filter == null || filter.sharedMesh == null || filter.sharedMesh.colors32.Length == 0) return "";
			Color32 c = filter.sharedMesh.colors32[0];
			return c.a == 0 ? "" : UnlessWhite(" tint", c);
		}

		/// <summary>" WORD RRGGBB" for a colour other than white, else empty.</summary>
		static string UnlessWhite(string word, Color32 c)
		{
			return c.r == 255 && c.g == 255 && c.b == 255 ? "" : string.Format("{0} {1:X2}{2:X2}{3:X2}", word, c.r, c.g, c.b);
		}

		/// <summary>The labelled range that holds the frame (empty before the first label).</summary>
		static string RangeAt(FlashMovieClip clip, int frame)
		{
			FlashMovieClip.MovieClipAnimationSequence seq;
			for (int i = 0; (seq = clip.getAnimationSequence(i)) != null; i++)
				if (frame >= seq.startframe && frame <= seq.endFrame) return seq.name;
			return "";
		}

		static string At(GameObject go)
		{
			Vector2 p = Commands.ScreenPointOf(go);
			return string.Format(CultureInfo.InvariantCulture, "at {0:0} {1:0}", p.x, p.y);
		}
	}
}
