// The passenger scene `Sc_040_Passengers`: Sc40Passengers with its platform (the queue line and spawn point, the roster of
// passengers, the ticket man, the platform highlight and ends, the location clips, the stop light), the ticket-punch
// close-up (puncher arm and top, one close-up arm per passenger), the camera positions, the hints and the sound handler.
// The train (`TrainAndCarriages`) and the drive panel (`DriveControls`) are loaded additively by the scene script.
// Layout: the train parks on its track at y 120 (the locomotive at x 520), the platform runs at y -200 in front of it;
// the ticket punch is a close-up away from the station, at y 2000. The view takes in the whole train (a locomotive and
// three wagons), as a passenger wagon may be any of them.
using GartaTec;
using UnityEngine;

namespace Host.Scenes
{
	static class PassengersScene
	{
		/// <summary>Passengers on the roster, one per look of a wagon's passenger clip (inTrainTargetFrame 0 to 5, the looks the scene seats at random).</summary>
		public const int RosterSize = 6;
		const float PlatformY = -200, PlatformZ = -100, TrackY = 120;

		[Scene("Sc_040_Passengers")]
		static void Build()
		{
			GameObject root = Kit.Obj("Sc_040_Passengers");
			Kit.Cam("Main Camera", null, -110, 0, -1000, 640);
			Kit.Obj("TouchManager", root.transform).AddComponent<TouchManager>();

			var camMan = Kit.Obj("CameraPositions", root.transform).AddComponent<CameraPositionManager>();
			Kit.Obj("station", camMan.transform, -110, 0, -1000).AddComponent<CameraPosition>();
			Kit.Obj("stationB", camMan.transform, 70, 0, -1000).AddComponent<CameraPosition>();
			Kit.Obj("ticketpunch", camMan.transform, 0, 2000, -1000).AddComponent<CameraPosition>();

			Transform platform = Kit.Obj("platform", root.transform).transform;
			GameObject trainRefPos = Kit.Obj("trainRefPos", platform, -1100, TrackY, 0);
			FlashMovieClip building = Kit.Clip("stationBuilding", platform, 100, 300, 50, "variant0:1", "variant1:1", "variant2:1");
			FlashMovieClip sign = Kit.Clip("stationSign", platform, -250, -60, 40, "variant0:1", "variant1:1", "variant2:1");
			FlashMovieClip stoplight = Kit.Clip("stoplight", platform, 560, 280, 40, "red:1", "green:1");

			GameObject passLine = Kit.Obj("passLine", platform, 200, PlatformY, PlatformZ);
			GameObject passLineSpawn = Kit.Obj("passLineSpawn", platform, -1100, PlatformY, PlatformZ);
			GameObject ticketManPositioner = Kit.Obj("ticketManPositioner", platform, 330, PlatformY + 20, PlatformZ + 10);
			FlashMovieClip ticketMan = Kit.Clip("ticketMan", ticketManPositioner.transform, 0, 0, "idle:4", "ready:4", "cut:6");
			GameObject perronLeft = Kit.Obj("perronLeft", platform, -350, PlatformY, PlatformZ);
			GameObject perronRight = Kit.Obj("perronRight", platform, 550, PlatformY, PlatformZ);
			FlashMovieClip perronHilite = Kit.Clip("perronHilite", platform, 100, PlatformY - 60, PlatformZ + 20, "variant0:1", "variant1:1", "variant2:1");

			Transform punch = Kit.Obj("ticketpunchCloseup", root.transform, 0, 2000, 0).transform;
			FlashMovieClip puncherArm = Kit.Clip("puncherArm", punch, 150, -50, "introAni:6", "punchIdle:4", "punch:6");
			FlashMovieClip puncherArmTop = Kit.Clip("puncherArmTop", punch, 150, 50, -10, "introAni:6", "punchIdle:4", "punch:6");
			Kit.Touch<Touchable>(puncherArmTop.gameObject, 220, 160);

			var passengers = new Passenger[RosterSize];
			for (int i = 0; i < RosterSize; i++)
			{
				// All start off-screen at the spawn point: those already seated stay there, the queue starts from it.
				FlashMovieClip clip = Kit.Clip("Passenger" + i, platform, -1100, PlatformY, PlatformZ, "walk:4", "idle:2", "ticket:6", "done:4");
				Kit.Touch<Touchable>(clip.gameObject, 100, 180);
				var p = clip.gameObject.AddComponent<Passenger>();
				p.inTrainTargetFrame = i;
				p.closeupArm = Kit.Clip("closeupArm" + i, punch, -150, -30, -5, "reach:6");
				passengers[i] = p;
			}

			GameObject hintPositionEmpty = Kit.Obj("hintPositionPassengerEmptyWindow", platform, 0, TrackY, -50);
			GameObject hintPositionFull = Kit.Obj("hintPositionPassengerFullWindow", platform, 0, TrackY, -50);
			var hints = Kit.Obj("hints", root.transform).AddComponent<HintManager>();
			hints.hintIds = new[] { "hint_passenger", "hint_clickticket", "hint_putintrain", "hint_outoftrain" };
			Kit.Clip("hint_passenger", passLine.transform, 0, 120, -20, "loop:4");
			Kit.Clip("hint_clickticket", punch, 150, 130, -20, "loop:4");
			Kit.Clip("hint_putintrain", hintPositionEmpty.transform, 0, 0, "loop:4");
			Kit.Clip("hint_outoftrain", hintPositionFull.transform, 0, 0, "loop:4");

			var soundMan = Kit.Obj("soundMan", root.transform).AddComponent<FlashSoundEventHandler>();
			soundMan.clips = new[] { new AudioClip { name = "passengerincar" } };
			soundMan.clipEventNames = new[] { "passengerincar" };
			soundMan.clipVolume = new[] { 1f };

			var scene = root.AddComponent<Sc40Passengers>();
			scene.hint = hints;
			scene.camMan = camMan;
			scene.passengers = passengers;
			scene.trainRefPos = trainRefPos.transform;
			scene.passLine = passLine.transform;
			scene.passLineSpawn = passLineSpawn.transform;
			scene.ticketMan = ticketMan;
			scene.ticketManPositioner = ticketManPositioner.transform;
			scene.puncherArm = puncherArm;
			scene.puncherArmTop = puncherArmTop;
			scene.perronHilite = perronHilite;
			scene.perronLeft = perronLeft.transform;
			scene.perronRight = perronRight.transform;
			scene.soundMan = soundMan;
			scene.stoplight = stoplight;
			scene.hintPositionPassengerEmptyWindow = hintPositionEmpty.transform;
			scene.hintPositionPassengerFullWindow = hintPositionFull.transform;
			scene.locationCustomizerClips = new[] { building, sign };
		}
	}
}
