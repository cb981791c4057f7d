// The shared train `TrainAndCarriages` (loaded additively by the game scenes that find no train): the TrainManager with a
// locomotive and three wagons, the wagons' sound events, and the engine, wheel, brake and start clips. Everything hangs
// under the TrainManager's object, which the train keeps across scene loads. Wagon builds a TrainWagon with every part the
// wagon and the scenes use; the train-building scene's carriage selector builds its wagons with it too.
using System.Collections.Generic;
using GartaTec;
using UnityEngine;

namespace Host.Scenes
{
	static class TrainAndCarriagesScene
	{
		/// <summary>Local distance from each car to the next one (the cars are 400 wide). Sc10MakeTrain gives a dropped wagon to
		/// the first slot within 500 world units, so scaled by 1.5 there, neighbouring slots must lie further apart.</summary>
		public const float CarSpacing = 420;

		[Scene("TrainAndCarriages")]
		static void Build()
		{
			GameObject root = Kit.Obj("Train");
			var train = root.AddComponent<TrainManager>();

			TrainWagon loco = Locomotive("Locomotive", root.transform, 0, 0, 0);
			train.loco = loco;
			train.wagons = new List<TrainWagon>();
			for (int i = 1; i <= 3; i++)
				train.wagons.Add(Wagon("Wagon" + i, root.transform, -i * CarSpacing, 0, 0, TrainWagon.EWagonType.undefined, true));

			train.enginesounds_steam = new[] { Sound("engine_steam_1"), Sound("engine_steam_2"), Sound("engine_steam_3") };
			train.wheelsounds = new[] { Sound("wheels_1"), Sound("wheels_2"), Sound("wheels_3") };
			train.brakesound = Sound("brake");
			train.startsound = Sound("start");

			Sounds(root, "loco", "dumper", "passengers");
		}

		public static AudioClip Sound(string name) { return new AudioClip { name = name }; }

		/// <summary>A FlashSoundEventHandler on go with one clip per event, named as the event.</summary>
		public static FlashSoundEventHandler Sounds(GameObject go, params string[] events)
		{
			var handler = go.AddComponent<FlashSoundEventHandler>();
			handler.clipEventNames = events;
			handler.clips = new AudioClip[events.Length];
			handler.clipVolume = new float[events.Length];
			for (int i = 0; i < events.Length; i++)
			{
				handler.clips[i] = Sound(events[i]);
				handler.clipVolume[i] = 1f;
			}
			handler.nbAudioSources = 2;
			return handler;
		}

		/// <summary>The locomotive: a frame per locomotive type, each holding the driver (a Flash child of the locomotive's clip,
		/// so the clip shows it again after RefreshWagon hid it; "notthere" is its empty frame).</summary>
		static TrainWagon Locomotive(string name, Transform parent, float x, float y, float z)
		{
			string[] types = { "loco0", "loco1", "loco2", "loco3" };
			var driver = new Kit.Part("Driver", 40, 60, -1, types, "notthere:1", "appear:8", "idle:1", "wave:10", "disappear:8",
				"disappear_nocover:8", "withlegs_idle:1", "withlegs_wave:10");
			FlashMovieClip clip = Kit.ClipWithParts(name, parent, x, y, z, new[] { "loco0:1", "loco1:1", "loco2:1", "loco3:1" }, driver);
			var loco = Kit.Touch<TrainWagon>(clip.gameObject, 400, 200);
			loco._wagonType = TrainWagon.EWagonType.locomotive;
			loco.driverGuy = driver.Clip;
			Wheels(loco, clip);
			return loco;
		}

		/// <summary>A wagon: its clip has a frame per type (passengers 0, crates 1, simple 2, tipper 3, empty 4) whose parts
		/// (Flash children) show on that frame only. Only the wagon object has a collider, unless seatColliders gives the four
		/// seated passengers theirs (touched in the train).</summary>
		public static TrainWagon Wagon(string name, Transform parent, float x, float y, float z, TrainWagon.EWagonType type, bool seatColliders)
		{
			string[] passengers = { "passengers" }, crates = { "crates" };
			Kit.Part seats = new Kit.Part("Seats", 0, 40, -2, passengers, "seats:1");
			Kit.Part box0 = new Kit.Part("PassengerBox0", -100, 40, -1, passengers, "box:1");
			Kit.Part box1 = new Kit.Part("PassengerBox1", 100, 40, -1, passengers, "box:1");
			Kit.Part front = new Kit.Part("CargoFront", 100, 80, -1, crates, "crate:1");
			Kit.Part back = new Kit.Part("CargoBack", -100, 80, -1, crates, "crate:1");
			Kit.Part hilite1 = new Kit.Part("HiliteCrate1", -100, 80, -2, crates, "hilite:1");
			Kit.Part hilite2 = new Kit.Part("HiliteCrate2", 100, 80, -2, crates, "hilite:1");
			Kit.Part big = new Kit.Part("BigCargo", 0, 100, -1, new[] { "simple" }, "bigcargo0:1", "bigcargo1:1", "bigcargo2:1", "bigcargo3:1");
			Kit.Part tipper = new Kit.Part("CargoTipper", 0, 80, -1, new[] { "tipper" }, "empty:1", "Fill_anim01:10", "Fill_anim02:10");
			FlashMovieClip clip = Kit.ClipWithParts(name, parent, x, y, z, new[] { "passengers:1", "crates:1", "simple:1", "tipper:1", "empty:1" },
				seats, box0, box1, front, back, hilite1, hilite2, big, tipper);
			var wagon = Kit.Touch<TrainWagon>(clip.gameObject, 400, 240);
			wagon._wagonType = type;
			Transform t = clip.transform;

			// Sc40Passengers finds the wagon two levels above a touched passenger.
			GameObject windows = Kit.Obj("Windows", t, 0, 40, -1);
			wagon.passengerClips = new FlashMovieClip[4];
			wagon.windowHiliteClips = new FlashMovieClip[4];
			for (int i = 0; i < 4; i++)
			{
				FlashMovieClip seat = Kit.Clip("Seat" + i, seats.Clip.transform, -144 + i * 96, 0, "passenger:6");
				// Over the wagon, whose collider lies at the same depth.
				if (seatColliders) Kit.Touch<Touchable>(seat.gameObject, 80, 100).priority = 1;
				else seat.gameObject.AddComponent<Touchable>();
				seat.gameObject.SetActive(false);
				wagon.passengerClips[i] = seat;
				wagon.windowHiliteClips[i] = Hidden(Kit.Clip("Window" + i, windows.transform, -144 + i * 96, 0, "hilite:1"));
			}
			box0.Clip.gameObject.AddComponent<Touchable>();
			box1.Clip.gameObject.AddComponent<Touchable>();
			wagon.passengerBoxes = new[] { box0.Clip, box1.Clip };

			wagon.hiliteBig = Kit.Clip("HiliteBig", t, 0, 0, 1, "hilite:1");
			wagon.hiliteBig.gameObject.SetActive(false);
			wagon.hiliteCrate1 = Hidden(hilite1.Clip);
			wagon.hiliteCrate2 = Hidden(hilite2.Clip);
			wagon.cargoFront = front.Clip;
			wagon.cargoFrontContents = Kit.Clip("Contents", front.Clip.transform, 0, 0, -1, "contents0:1", "contents1:1", "contents2:1", "contents3:1");
			wagon.cargoBack = back.Clip;
			wagon.cargoBackContents = Kit.Clip("Contents", back.Clip.transform, 0, 0, -1, "contents0:1", "contents1:1", "contents2:1", "contents3:1");
			wagon.cargoTipper = tipper.Clip;
			wagon.bigCargo = big.Clip;
			Wheels(wagon, clip);
			return wagon;
		}

		static FlashMovieClip Hidden(FlashMovieClip clip)
		{
			clip.visible = false;
			return clip;
		}

		/// <summary>Two wheel sprites of the car's own animation manager.</summary>
		static void Wheels(TrainWagon car, FlashMovieClip clip)
		{
			car.wheelFront = Wheel("WheelFront", clip, 120);
			car.wheelBack = Wheel("WheelBack", clip, -120);
		}

		static FlashSprite Wheel(string name, FlashMovieClip clip, float x)
		{
			GameObject go = Kit.Obj(name, clip.transform, x, -110, -1);
			var sprite = go.AddComponent<FlashSprite>();
			sprite.mother = clip.mother;
			sprite.parentMC = clip;
			sprite.spriteInfoName = "blank.png";
			return sprite;
		}
	}
}
