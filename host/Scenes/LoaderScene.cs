// The `loader` scene: Main with the back button and the scene-select menu, with their own camera and TouchManager.
// Everything hangs under Main's object, which Main keeps across scene loads.
using System.Collections.Generic;
using GartaTec;
using net.cape.duplotrains.view.globalnavigation;
using UnityEngine;

namespace Host.Scenes
{
	static class LoaderScene
	{
		/// <summary>The scenes the menu offers, with the three-character prefix GlobalNavigation strips.</summary>
		public static readonly string[] MenuScenes = { "Sc_010_MakeTrain", "Sc_020_CargoCrane", "Sc_030_TipperCrane", "Sc_040_Passengers", "Sc_050_Drive", "Sc_090_End" };

		[Scene("loader")]
		static void Build()
		{
			GameObject root = Kit.Obj("loader");
			Camera cam = Kit.Cam("LoaderCamera", root.transform, 0, 0, -1000, 384, false);
			cam.depth = 10;
			cam.clearFlags = CameraClearFlags.Depth;
			GameObject tmObj = Kit.Obj("LoaderTouchManager", root.transform);
			var touch = tmObj.AddComponent<TouchManager>();
			touch.touchCamera = cam;

			var back = Kit.Touch<TouchableSimpleButton>(Kit.Obj("BackButton", cam.transform, -450, 330, 100), 80, 80);
			back.cameraSpace = cam;
			back.priority = 10;
			Kit.Clip("BackButtonArt", back.transform, 0, 0, "idle:1");

			GameObject navObj = Kit.Obj("GlobalNavigation", root.transform);
			var nav = navObj.AddComponent<GlobalNavigation>();
			// GlobalNavigation rests the corner button at frame 1.
			FlashMovieClip corner = Kit.Clip("SceneSelectButton", cam.transform, 0, 0, ":1", "idle:1", "click:3");
			var cornerTouch = Kit.Touch<Touchable>(corner.gameObject, 80, 80);
			cornerTouch.cameraSpace = cam;
			cornerTouch.priority = 10;

			// The panel's first frame is the closed menu; the scene buttons are its Flash children, drawn while it opens,
			// stays open and closes.
			var ranges = new List<string> { "enter:1", ":4" };
			var open = new List<string> { "", "exit" };
			foreach (string s in MenuScenes) { ranges.Add(s + "_button:2"); open.Add(s + "_button"); }
			ranges.Add("exit:5");
			var parts = new Kit.Part[MenuScenes.Length];
			for (int i = 0; i < MenuScenes.Length; i++)
				parts[i] = new Kit.Part("btn" + MenuScenes[i], -375 + i * 150, 0, 0, open.ToArray(), "visited:1", "locked:1");
			FlashMovieClip panel = Kit.ClipWithParts("SceneSelect", cam.transform, 0, 0, 50, ranges.ToArray(), parts);

			var background = Kit.Touch<Touchable>(Kit.Obj("SceneSelectBackground", panel.transform, 0, 0, 10), 1024, 768);
			background.cameraSpace = cam;
			background.gameObject.SetActive(false);

			var buttons = new List<Touchable>();
			foreach (Kit.Part part in parts)
			{
				var bt = Kit.Touch<Touchable>(part.Clip.gameObject, 120, 120);
				bt.cameraSpace = cam;
				bt.priority = 5;
				part.Clip.GetComponent<BoxCollider>().enabled = false;
				buttons.Add(bt);
			}

			Kit.Set(nav, "_camera", cam);
			Kit.Set(nav, "mcSceneSelectButton", corner);
			Kit.Set(nav, "mcSceneSelect", panel);
			Kit.Set(nav, "_backgroundCollider", background);
			Kit.Set(nav, "_sceneSelectButtons", buttons);
			Kit.Set(nav, "_navigationTouchHandler", touch);

			var main = root.AddComponent<Main>();
			Kit.Set(main, "_backButton", back);
			Kit.Set(main, "_globalNavigation", nav);
		}
	}
}
