// The cargo crane scene `Sc_020_CargoCrane`: Sc20CargoCrane with its camera and TouchManager, where the train stands
// (left) and where the crane unloads (right), the crane clip with the ranges the script plays, the crane button, the crate
// button over the crane's box and big cargo, the box's contents and the big cargo with a frame per cargo choice (each frame
// sounds its choice through the sound handler), the stop light and the two hints. The train and the drive panel come from
// the shared scenes, which Sc20CargoCrane loads itself when no train is there.
using GartaTec;
using net.cape.duplotrains.view;
using UnityEngine;

namespace Host.Scenes
{
	static class CargoCraneScene
	{
		/// <summary>The cargo choices of a crate and of a big cargo (as many as the wagons' own cargo clips have).</summary>
		const int Choices = 4;

		[Scene("Sc_020_CargoCrane")]
		static void Build()
		{
			Kit.Cam("Main Camera", null, 0, 0, -1000, 384);
			Kit.Obj("TouchManager").AddComponent<TouchManager>();
			GameObject root = Kit.Obj("CargoCrane");
			var scene = root.AddComponent<Sc20CargoCrane>();

			// A crate stops 62 left of the crane's point and a big cargo 8 left of it: under the crane's box and big cargo.
			scene.trainRefPos = Kit.Obj("TrainRefPos", root.transform, -350, -150).transform;
			scene.craneRefPos = Kit.Obj("CraneRefPos", root.transform, 250, -110).transform;
			scene.crane = Kit.Clip("Crane", root.transform, 250, 150, 10, "section_off:10", "section_off_toggle:10", "section_on:10",
				"section_on_toggle:10", "big_off:10", "big_off_toggle:10", "big_on:10", "big_on_toggle:10");

			scene.craneBoxMc = Kit.Clip("CraneBox", root.transform, 188, 20, -5, "box:1");
			scene.craneBoxContentsMc = Kit.Clip("CraneBoxContents", scene.craneBoxMc.transform, 0, 0, -1, Frames("cargo"));
			scene.craneBoxContentsMc.visible = false;
			scene.soundHandler = TrainAndCarriagesScene.Sounds(scene.craneBoxContentsMc.gameObject, Events("cargo"));
			scene.craneBigCargo = Kit.Clip("CraneBigCargo", root.transform, 242, 30, -4, Frames("bigcargo"));
			TrainAndCarriagesScene.Sounds(scene.craneBigCargo.gameObject, Events("bigcargo"));

			scene.btnCrane = Button("btnCrane", root.transform, 330, 200, 160, 160);
			scene.btnCrateBox = Button("btnCrateBox", root.transform, 215, 25, 160, 110);
			scene.stopLight = Kit.Clip("StopLight", root.transform, 450, -60, "red:1", "green:1");

			Kit.Clip("hint_cargotap", root.transform, 215, 110, -20, "hint:6");
			Kit.Clip("hint_cranetap", root.transform, 330, 300, -20, "hint:6");
			scene.hint = Hints(root.transform, "hint_cargotap", "hint_cranetap");
		}

		/// <summary>A touchable with its collider, ahead of the train's own touchables.</summary>
		static Touchable Button(string name, Transform parent, float x, float y, float width, float height)
		{
			var b = Kit.Touch<Touchable>(Kit.Obj(name, parent, x, y, -30), width, height);
			b.priority = 1;
			return b;
		}

		/// <summary>The scene's hints: clips already in the scene, named by their ids.</summary>
		public static HintManager Hints(Transform parent, params string[] ids)
		{
			var hints = Kit.Obj("Hints", parent).AddComponent<HintManager>();
			hints.hintIds = ids;
			return hints;
		}

		/// <summary>One frame per choice, each raising the sound event of its choice ("sound_cargo0", ...).</summary>
		static string[] Frames(string kind)
		{
			string[] events = Events(kind);
			for (int i = 0; i < Choices; i++) events[i] = "sound_" + events[i] + ":1";
			return events;
		}

		static string[] Events(string kind)
		{
			var events = new string[Choices];
			for (int i = 0; i < Choices; i++) events[i] = kind + i;
			return events;
		}
	}
}
