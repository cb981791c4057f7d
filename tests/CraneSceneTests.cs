// The cargo crane and tipper scenes, started on their own as `--scene` does and played through the host's commands.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class CraneSceneTests : GameTest
	{
		/// <summary>Runs frames until ready() holds (at most a minute of game time).</summary>
		void Until(Func<bool> ready)
		{
			for (int i = 0; i < 1800 && !ready(); i++) Engine.Frame();
			Assert.True(ready());
		}

		/// <summary>Until the crane holds a crate or a big cargo out and waits for the choice (the crate hint is the
		/// active one from the start, and again from each offer until the crane is tapped).</summary>
		void UntilOffered()
		{
			var hints = GameObject.Find("CargoCrane/Hints").GetComponent<HintManager>();
			var contents = GameObject.Find("CargoCrane/CraneBox/CraneBoxContents").GetComponent<FlashMovieClip>();
			Until(() => contents.visible && hints.GetCurrentHintID() == "hint_cargotap");
		}

		static int Frame(string path) { return (int)GameObject.Find(path).GetComponent<FlashMovieClip>().curFrame; }

		static TrainWagon Wagon(int i) { return TrainManager.instance.wagons[i]; }

		[Fact]
		public void CraneLoadsEachSlotWithTheChosenCargoThenTheTrainDrivesOnToTheDrive()
		{
			Start("Sc_020_CargoCrane");
			UntilOffered();
			Run("tap btnCrateBox", "tap btnCrateBox", "tap btnCrane");
			UntilOffered();
			Run("tap btnCrane");
			UntilOffered();
			Run("tap btnCrateBox", "tap btnCrane");
			UntilOffered();
			Run("tap btnCrane");
			UntilOffered();
			Run("tap btnCrateBox", "tap btnCrane");
			Until(() => Frame("CargoCrane/StopLight") == 1);

			Assert.Equal(new[] { 2, 2, 3, 3 }, new[] { Wagon(0).cargoFrontId, Wagon(0).cargoBackId, Wagon(1).cargoFrontId, Wagon(1).cargoBackId });
			Assert.Equal(1, (int)Wagon(2).bigCargo.curFrame);
			Assert.True(Wagon(2).bigCargo.visible);
			Assert.True(DriveControls.instance.IsVisible);

			Run("wait 1.5", "drag SpeedHandle SpeedMax");
			// This train has neither a tipper nor a passenger wagon: the round passes over those scenes.
			Until(() => Log.Contains("[scene] loaded Sc_050_Drive"));
			Assert.DoesNotContain("Sc_030_TipperCrane", Log);
		}

		[Fact]
		public void CrateButtonCyclesTheCargoAndWrapsRoundAfterTheLast()
		{
			Start("Sc_020_CargoCrane");
			UntilOffered();
			var seen = new int[4];
			for (int i = 0; i < 4; i++)
			{
				Run("tap btnCrateBox");
				seen[i] = Frame("CargoCrane/CraneBox/CraneBoxContents");
			}
			Assert.Equal(new[] { 1, 2, 3, 0 }, seen);
			Run("tap btnCrane");
			UntilOffered();
			Assert.Equal(0, Wagon(0).cargoFrontId);
		}

		[Fact]
		public void EngineSoundPlaysAgainWhenTheTrainDrivesOnAfterAStop()
		{
			Start("Sc_020_CargoCrane");
			UntilOffered();
			Func<bool> engine = () => TrainManager.instance.GetComponents<AudioSource>().Any(s => s.isPlaying && s.clip.name == "engine_steam_1");
			Assert.False(engine());
			Run("tap btnCrane");
			Until(engine);
		}

		[Fact]
		public void TipperFillsEachTipperWagonInTwoTapsThenTheTrainDrivesOnToTheDrive()
		{
			Start("Sc_030_TipperCrane");
			Until(() => Log.Contains("[analytics] Tipper started"));
			for (int i = 0; i < 3; i++)
			{
				TrainWagon wagon = Wagon(i);
				Transform crane = GameObject.Find("TipperCrane/CraneRefPos").transform;
				// The light turns red once the wagon stands under the tipper.
				Until(() => Frame("TipperCrane/StopLight") == 0 && Mathf.Abs(wagon.transform.position.x - crane.position.x) < 3);
				Run("tap btnTipper", "wait 2");
				Assert.Equal(wagon.cargoTipper.getAnimationSequence("Fill_anim01").endFrame, (int)wagon.cargoTipper.curFrame);
				Run("tap btnTipper", "wait 2");
				Assert.Equal(wagon.cargoTipper.getAnimationSequence("Fill_anim02").endFrame, (int)wagon.cargoTipper.curFrame);
			}
			Until(() => Frame("TipperCrane/StopLight") == 1 && DriveControls.instance.IsVisible);
			Run("wait 1.5", "drag SpeedHandle SpeedMax");
			Until(() => Log.Contains("[scene] loaded Sc_050_Drive"));
			Assert.DoesNotContain("Sc_040_Passengers", Log);
		}
	}
}
