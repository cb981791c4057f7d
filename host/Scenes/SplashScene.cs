// The title scene `Sc_000_Splash`: Splash with the start button in its button-and-logo clip, the TV button in its holder, the
// loading cover, the studio logo, the scene transition clip and the (never opened) quit dialog; its own camera and TouchManager;
// decor: a bird that plays when touched, smart layers that get the sound events, a lamp-lit station, the version number.
using GartaTec;
using net.cape.duplotrains.view;
using UnityEngine;

namespace Host.Scenes
{
	static class SplashScene
	{
		[Scene("Sc_000_Splash")]
		static void Build()
		{
			Kit.Cam("Main Camera", null, 0, 0, -1000, 384);
			Kit.Obj("TouchManager").AddComponent<TouchManager>();

			GameObject root = Kit.Obj("Sc_000_Splash");
			var splash = root.AddComponent<Splash>();

			FlashMovieClip scene = Kit.Clip("SceneClip", root.transform, 0, 0, 10, "idle:1", "transition:15");
			FlashMovieClip logo = Kit.Clip("ButtonAndLogo", root.transform, 0, 0, "enter:10", "idle:10", "exit:10");
			var start = Kit.Touch<TouchableSimpleButton>(Kit.Obj("StartButton", logo.transform, 0, -120, -10), 300, 150);

			FlashMovieClip tvHolder = Kit.Clip("TvButtonHolder", root.transform, -380, -40, "enter:8", "idle:8", "exit:8");
			var tv = Kit.Touch<TouchableSimpleButton>(Kit.Obj("TvButton", tvHolder.transform, 0, 0, -10), 160, 160);

			FlashMovieClip cover = Kit.Clip("LoadingCover", root.transform, 0, 0, -50, "in:1", "out:10");
			FlashMovieClip studioLogo = Kit.Clip("StudioLogo", root.transform, 0, 0, -60, "fadein:1", "fadeout:10");

			// Splash plays "animOff" on the dialog only after a quit was asked, which nothing in it does; it stays off.
			FlashMovieClip quit = Kit.Clip("QuitDialog", root.transform, 0, 0, -100, "animOff:5");
			var quitYes = Kit.Touch<TouchableSimpleButton>(Kit.Obj("QuitYes", quit.transform, -100, -80, -10), 150, 100);
			var quitNo = Kit.Touch<TouchableSimpleButton>(Kit.Obj("QuitNo", quit.transform, 100, -80, -10), 150, 100);
			quit.gameObject.SetActive(false);

			Kit.Set(splash, "_startButton", start);
			Kit.Set(splash, "_buttonAndLogoClip", logo);
			Kit.Set(splash, "_sceneClip", scene);
			Kit.Set(splash, "_quitYesButton", quitYes);
			Kit.Set(splash, "_quitNoButton", quitNo);
			Kit.Set(splash, "_quitDialog", quit);
			Kit.Set(splash, "_loadingCover", cover);
			Kit.Set(splash, "_fenlatiaLogo", studioLogo);
			Kit.Set(splash, "_tvButtonHolder", tvHolder);
			Kit.Set(splash, "_tvButton", tv);

			// Decor: a bird that flaps or hops when touched; its chirp goes to the smart layers, the static instance, since
			// the bird's own manager has no sound handler. The smart layers make their managers from their layer source.
			FlashMovieClip bird = Kit.Clip("Bird", root.transform, 300, 180, "idle:1", "flap:3", "sound_chirp:15", "hop:3", "sound_chirp:15");
			Kit.Box(bird.gameObject, 120, 120);
			bird.gameObject.AddComponent<ClickAnimation>().touchanimnames = new[] { "flap", "hop" };
			GameObject layers = Kit.Obj("SmartLayers", root.transform);
			var smart = layers.AddComponent<FlashSmartLayers>();
			smart.isStaticInstance = true;
			smart.layerSources = new[] { Kit.Layer("TitleDecor", "idle:1") };
			var sounds = layers.AddComponent<FlashSoundEventHandler>();
			sounds.clips = new[] { new AudioClip { name = "chirp" } };
			sounds.clipEventNames = new[] { "chirp" };
			sounds.clipVolume = new[] { 1f };

			// A station lit warm by the street lamp beside it: the light map tints the sprites of the station's manager.
			GameObject lamp = Kit.Clip("StreetLamp", root.transform, 420, -150, "idle:1").gameObject;
			lamp.AddComponent<FlashLight>();
			var lightMap = Kit.Obj("LightMap", root.transform).AddComponent<FlashLightDistributionMap>();
			lightMap.tPointList.Add(new FlashLightDistributionMap.TPoint { trans = lamp.transform, color = new Color(1f, 0.8f, 0.4f, 1f),
				type = FlashLightDistributionMap.PointType.range, range = 400 });
			Kit.Clip("Station", root.transform, 300, -170, 5, "idle:1").mother.lightDistributionMap = lightMap;

			// The version number, shown while five fingers touch the screen.
			GameObject version = Kit.Obj("VersionNumber", root.transform, -440, -340, -20);
			version.AddComponent<TextMesh>();
			version.AddComponent<MeshRenderer>();
			version.AddComponent<VersionNumberDisplay>();
		}
	}
}
