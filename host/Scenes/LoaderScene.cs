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

			var ranges = new List<string> { "enter:5" };
			foreach (string s in MenuScenes) ranges.Add(s + "_button:2");
			ranges.Add("exit:5");
			FlashMovieClip panel = Kit.Clip("SceneSelect", cam.transform, 0, 0, 50, ranges.ToArray());

			var background = Kit.Touch<Touchable>(Kit.Obj("SceneSelectBackground", panel.transform, 0, 0, 10), 1024, 768);
			background.cameraSpace = cam;
			background.gameObject.SetActive(false);

			var buttons = new List<Touchable>();
			for (int i = 0; i < MenuScenes.Length; i++)
			{
				FlashMovieClip b = Kit.Clip("btn" + MenuScenes[i], panel.transform, -375 + i * 150, 0, "visited:1", "locked:1");
				var bt = Kit.Touch<Touchable>(b.gameObject, 120, 120);
				bt.cameraSpace = cam;
				bt.priority = 5;
				b.GetComponent<BoxCollider>().enabled = false;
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
