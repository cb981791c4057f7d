// The tipper scene `Sc_030_TipperCrane`: Sc30TipperCrane with its camera and TouchManager, where the train stands (left)
// and where the tipper fills a wagon (right), the tipper button with its clip (hold, start, tiltdown), the stop light and the
// hint. The train and the drive panel come from the shared scenes, which Sc30TipperCrane loads itself when no train is there.
using net.cape.duplotrains.view;
using GartaTec;
using UnityEngine;

namespace Host.Scenes
{
	static class TipperCraneScene
	{
		[Scene("Sc_030_TipperCrane")]
		static void Build()
		{
			Kit.Cam("Main Camera", null, 0, 0, -1000, 384);
			Kit.Obj("TouchManager").AddComponent<TouchManager>();
			GameObject root = Kit.Obj("TipperCrane");
			var scene = root.AddComponent<Sc30TipperCrane>();

			scene.trainRefPos = Kit.Obj("TrainRefPos", root.transform, -350, -150).transform;
			scene.craneRefPos = Kit.Obj("CraneRefPos", root.transform, 200, -110).transform;
			scene.tipper = Kit.Clip("btnTipper", root.transform, 200, 120, -5, "hold:1", "start:8", "tiltdown:12");
			scene.btnTipper = Kit.Touch<Touchable>(scene.tipper.gameObject, 200, 160);
			scene.btnTipper.priority = 1;
			scene.stoplight = Kit.Clip("StopLight", root.transform, 450, -60, "red:1", "green:1");

			Kit.Clip("hint_tippertap", root.transform, 200, 230, -20, "hint:6");
			scene.hint = CargoCraneScene.Hints(root.transform, "hint_tippertap");
		}
	}
}
