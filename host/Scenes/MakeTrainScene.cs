// The train-building scene `Sc_010_MakeTrain`: Sc10MakeTrain with its intro clip, the train's reference point, the camera
// positions, the carriage selector under the camera, the stop light, the jumping lights, its sounds and hints, and the
// scene's TouchManager. The camera is a perspective one that pulls back as the train grows: the selector's wagons, seen near
// the camera, are scaled up while dragged near the train, less so the further the camera is back (Sc10MakeTrain's drag scale).
using GartaTec;
using net.cape.duplotrains.view;
using UnityEngine;
using View;

namespace Host.Scenes
{
	static class MakeTrainScene
	{
		/// <summary>Each scene's hints, listed in the order HintManager takes them (the first is active at first).</summary>
		static readonly string[] Hints = { "hint_locomotivetap", "Hint_panelDragWagon", "hint_speedhandle", "hint_Traindrag" };

		[Scene("Sc_010_MakeTrain")]
		static void Build()
		{
			GameObject touchObj = Kit.Obj("TouchManager");
			touchObj.AddComponent<TouchManager>();

			Camera cam = Kit.Cam("Main Camera", null, -400, 150, -1100, 0);
			cam.fieldOfView = 60;
			cam.farClipPlane = 3000;

			// The train starts with its locomotive at the reference point and slides 1300 to the right; each filled slot but
			// the last moves it 800 more. The camera positions follow the open slot, further back as the train grows.
			GameObject camPositions = Kit.Obj("CameraPositions");
			var camMan = camPositions.AddComponent<CameraPositionManager>();
			CamPos(camPositions, "start", -400, 150, -1100);
			CamPos(camPositions, "getintotrain", 0, 100, -800);
			CamPos(camPositions, "buildscene0", 985, 100, -1100);
			CamPos(camPositions, "buildscene1", 1470, 100, -1300);
			CamPos(camPositions, "buildscene2", 1955, 100, -1500);
			CamPos(camPositions, "buildscene3", 1955, 100, -1700);

			Transform trainRefPos = Kit.Obj("TrainRefPos", null, 0, -50, 0).transform;
			FlashMovieClip mainAnim = Kit.Clip("MainAnim", null, 0, 150, 100, "enterperron:30", "gointotrain:20", "guyInTrain:20");
			FlashMovieClip stopLight = Kit.Clip("StopLight", null, 3000, 350, 50, "red:1", "green:1");
			FlashMovieClip jumpingLights = Kit.Clip("JumpingLights", null, 1900, 450, 50, "off:1", "jump1:10", "jump2:10");
			GameObject soundObj = Kit.Obj("SoundHandler");
			FlashSoundEventHandler sounds = TrainAndCarriagesScene.Sounds(soundObj, "attachwag", "clickwag", "whosh", "trainstart", "trainstop");

			// Built at its open place, near the camera at the bottom of the view; it starts closed.
			GameObject panel = Kit.Obj("Selector", cam.transform, 0, -170, 400);
			var selector = panel.AddComponent<Sc10CarriageSelector>();
			string[] names = { "SelectCrates", "SelectTipper", "SelectPassengers", "SelectSimple" };
			selector.carriages = new TrainWagon[names.Length];
			for (int i = 0; i < names.Length; i++)
				selector.carriages[i] = TrainAndCarriagesScene.Wagon(names[i], panel.transform, -690 + i * 460, 0, 0, TrainWagon.EWagonType.undefined, false);
			// Scaled once its wagons are in: a child given a parent keeps its world scale.
			panel.transform.localScale = Vector3.one * 0.28f;

			GameObject hintObj = Kit.Obj("HintManager");
			var hint = hintObj.AddComponent<HintManager>();
			hint.hintIds = Hints;
			Kit.Clip("hint_locomotivetap", cam.transform, 120, 20, 390, "hint:6");
			Kit.Clip("Hint_panelDragWagon", cam.transform, 0, -110, 390, "hint:6");
			Kit.Clip("hint_speedhandle", cam.transform, 0, -150, 390, "hint:6");
			Kit.Clip("hint_Traindrag", cam.transform, -100, 20, 390, "hint:6");

			GameObject sceneObj = Kit.Obj("Sc10MakeTrain");
			var scene = sceneObj.AddComponent<Sc10MakeTrain>();
			scene.hint = hint;
			scene.mainAnim = mainAnim;
			scene.trainRefPos = trainRefPos;
			scene.camMan = camMan;
			scene.carriageSelect = selector;
			scene.stopLight = stopLight;
			scene.soundHandler = sounds;
			scene.jumpingLightAnim = jumpingLights;
		}

		static void CamPos(GameObject manager, string name, float x, float y, float z)
		{
			Kit.Obj(name, manager.transform, x, y, z).AddComponent<CameraPosition>();
		}
	}
}
