// The drive panel `DriveControls` (loaded additively by the game scenes that find none): the panel with the speed handle
// (its two anchors, the numbers clip with a frame per notch, its click sound), the whistle handle with its toot clips, the
// whistle button, and the two CameraViewAligners that keep the panel at the bottom and the whistle handle at the top right of
// the main camera's view. It brings no camera and no TouchManager: its handles are seen through the main camera, so the
// scene's own TouchManager serves them. Everything hangs under DriveControls' object, which it keeps across scene loads.
using GartaTec;
using UnityEngine;

namespace Host.Scenes
{
	static class DriveControlsScene
	{
		[Scene("DriveControls")]
		static void Build()
		{
			// In front of the train (z 0) and behind the scenes' cameras; the aligners keep this depth.
			GameObject root = Kit.Obj("DriveControls", null, 0, 0, -300);
			var controls = root.AddComponent<DriveControls>();

			GameObject panel = Kit.Obj("Panel", root.transform);
			controls.cvaPanel = Aligner(panel, CameraViewAligner.eAlignSide.bottom, 0);
			Kit.Clip("PanelArt", panel.transform, 0, 0, 1, "panel:1");

			Transform min = Kit.Obj("SpeedMin", panel.transform, -250, 0).transform;
			Transform max = Kit.Obj("SpeedMax", panel.transform, 250, 0).transform;
			FlashMovieClip handleClip = Kit.Clip("SpeedHandle", panel.transform, -250, 0, -1, "handle:1");
			var speed = Kit.Touch<DCSpeedHandle>(handleClip.gameObject, 100, 120);
			speed.transformMin = min;
			speed.transformMax = max;
			var notches = new string[11];
			for (int i = 0; i <= 10; i++) notches[i] = i + ":1";
			speed.numbersIndicator = Kit.Clip("SpeedNumbers", panel.transform, 0, 100, -1, notches);
			speed.soundEventHandler = TrainAndCarriagesScene.Sounds(panel, "speedclick");
			controls.speedHandle = speed;

			FlashMovieClip whistleClip = Kit.Clip("WhistleButton", panel.transform, 380, 0, -1, "whistle:1");
			controls.whistle = Kit.Touch<TouchableSimpleButton>(whistleClip.gameObject, 100, 100);

			controls.tootShort = TrainAndCarriagesScene.Sound("toot_short");
			controls.tootLong = TrainAndCarriagesScene.Sound("toot_long");
			controls.tootLoop = TrainAndCarriagesScene.Sound("toot_loop");

			// The handle rests at its holder's origin (it springs back there) and hangs down into the view, left of the loader's
			// scene-select button.
			GameObject tootHolder = Kit.Obj("TootHolder", root.transform);
			controls.cvaToot = Aligner(tootHolder, CameraViewAligner.eAlignSide.topright, -450);
			FlashMovieClip tootClip = Kit.Clip("TootHandle", tootHolder.transform, 0, 0, "handle:1");
			var toot = Kit.Touch<DCTootHandle>(tootClip.gameObject, 100, 250);
			toot.GetComponent<BoxCollider>().center = new Vector3(0, -125, 0);
			toot.tootSounds = new[] { controls.tootShort, controls.tootLong, controls.tootLoop };
			controls.tootHandle = toot;
		}

		/// <summary>Aligned to the main camera every frame, as the scenes' cameras move.</summary>
		static CameraViewAligner Aligner(GameObject go, CameraViewAligner.eAlignSide side, float offset)
		{
			var a = go.AddComponent<CameraViewAligner>();
			a.alignSide = side;
			a.offset = offset;
			a.alignOnUpdate = true;
			return a;
		}
	}
}
