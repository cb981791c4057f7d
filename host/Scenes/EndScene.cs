// The end station `Sc_090_End`: Sc90End with its main clip (the station, where the driver leaves the train: "idle",
// "exitTrain", "exitTrain2"), the train's reference point, the camera positions "start", "highfive" and "endscene", and the
// scene's TouchManager, and the audience on the platform, which cheers now and then. The train rolls in from the left to stop
// with its locomotive just left of the platform.
using GartaTec;
using net.cape.duplotrains.view;
using UnityEngine;

namespace Host.Scenes
{
	static class EndScene
	{
		[Scene("Sc_090_End")]
		static void Build()
		{
			Kit.Obj("TouchManager").AddComponent<TouchManager>();

			Camera cam = Kit.Cam("Main Camera", null, 0, 100, -1100, 0);
			cam.fieldOfView = 60;
			cam.farClipPlane = 3000;

			GameObject camPositions = Kit.Obj("CameraPositions");
			var camMan = camPositions.AddComponent<CameraPositionManager>();
			CamPos(camPositions, "start", 0, 100, -1100);
			CamPos(camPositions, "highfive", 250, 50, -800);
			CamPos(camPositions, "endscene", -500, 150, -1800);

			Transform trainRefPos = Kit.Obj("TrainRefPos", null, 0, -50, 0).transform;
			FlashMovieClip mainAnim = Kit.Clip("MainAnim", null, 450, 100, 100, "idle:10", "exitTrain:20", "exitTrain2:30");
			Kit.Clip("Audience", null, 750, 0, 120, "cheer:24").gameObject.AddComponent<AudienceIdle>();

			GameObject sceneObj = Kit.Obj("Sc90End");
			var scene = sceneObj.AddComponent<Sc90End>();
			scene.mainAnim = mainAnim;
			scene.trainRefPos = trainRefPos;
			scene.camMan = camMan;
		}

		static void CamPos(GameObject manager, string name, float x, float y, float z)
		{
			Kit.Obj(name, manager.transform, x, y, z).AddComponent<CameraPosition>();
		}
	}
}
