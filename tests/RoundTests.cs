// The end station, the scene-select menu and a whole round, through the host's scenes and commands.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using GartaTec;
using Host;
using UnityEngine;
using Xunit;
using T = TrainWagon.EWagonType;

namespace Tests
{
	/// <summary>
	/// End station, scene menu and whole-round tests. They are driven only through Start, Run and
	/// the log.
	/// </summary>
	public class RoundTests : GameTest
	{
		static FlashMovieClip Clip(string name) { return GameObject.Find(name).GetComponent<FlashMovieClip>(); }

		/// <summary>Starts at the loader, which goes to the title (with the promo server and the module's folder).</summary>
		void StartTitle(int seed = 1)
		{
			// The promo server must run before the loader boots, as the title's module reaches it.
			Serve();
			Start("loader", seed);
		}

		[Fact]
		public void EndSceneBringsTheTrainInLetsTheDriverOutAndGoesToTheTitle()
		{
			Start("Sc_090_End");
			Run("wait 0.5");
			Transform loco = TrainManager.instance.loco.transform;
			float x = loco.position.x;
			Run("wait 2.2");
			// Within 2.2 seconds the locomotive rolls more than 400 units in.
			Assert.True(loco.position.x - x > 400);
			Assert.Equal("exitTrain2", Clip("MainAnim").curPlayingSequenceName);
			Assert.Contains("Driver/notthere", Run("screen"));
			Run("wait 6");
			// About 6 seconds later the camera has pulled back past z = -1500, and 2 seconds after
			// that the title loads.
			Assert.True(Camera.main.transform.position.z < -1500);
			Run("wait 2");
			Assert.Equal("Sc_000_Splash", Main.main.CurrentSceneName);
		}

		[Fact]
		public void MenuOffersVisitedScenesOnlyBlocksTheSceneAndJumps()
		{
			// A visit from an earlier start.
			Start("Sc_090_End");
			Run("wait 0.2");
			// A second Start in the same process keeps the earlier visit. Visited scenes show
			// frame 0, unvisited ones frame 1 with their collider off.
			Start("Sc_010_MakeTrain");
			Run("wait 1.5", "tap SceneSelectButton", "wait 1");
			Assert.Equal(0f, Clip("btnSc_090_End").curFrame);
			Assert.Equal(1f, Clip("btnSc_020_CargoCrane").curFrame);
			Assert.False(GameObject.Find("btnSc_020_CargoCrane").GetComponent<Collider>().enabled);
			// The current scene's own button plays in the menu, and touch input to the scene is
			// switched off while the menu is open.
			Assert.Matches("SceneSelect SceneSelect/Sc_010_MakeTrain_button frame \\d+ playing", Run("screen"));
			Assert.False(GameObject.Find("TouchManager").GetComponent<TouchManager>().enabled);

			// A blocked button leaves the scene as it was, while a visited one jumps there and
			// logs its analytics event.
			Run("tap btnSc_020_CargoCrane", "wait 1");
			Assert.Equal("Sc_010_MakeTrain", Main.main.CurrentSceneName);
			Run("tap btnSc_090_End", "wait 1");
			Assert.Equal("Sc_090_End", Main.main.CurrentSceneName);
			Assert.Contains("[analytics] EndStation started", Log);
		}

		[Fact]
		public void HiddenCornerButtonOnTheTitleOpensNoMenu()
		{
			StartTitle();
			Run("wait 8", "tap SceneSelectButton", "wait 1");
			// On the title the same corner button opens nothing, and touch input stays on.
			Assert.False(Clip("SceneSelect").isPlaying);
			Assert.True(GameObject.Find("TouchManager").GetComponent<TouchManager>().enabled);
		}

		[Fact]
		public void TheRoundPassesOverScenesTheTrainHasNoWagonFor()
		{
			Start("Sc_010_MakeTrain");
			// With tipper as the only wagon kind tapped, the round goes from building straight to
			// the tipper scene and the cargo crane scene never loads.
			Run("wait 10", "tap SelectTipper", "wait 3", "tap SelectTipper", "wait 3", "tap SelectTipper", "wait 5", "drag SpeedHandle SpeedMax", "wait 10");
			Assert.Equal("Sc_030_TipperCrane", Main.main.CurrentSceneName);
			Assert.DoesNotContain("Sc_020_CargoCrane", Log);
		}

		[Fact]
		public void TheBackButtonTakesTheDrivePanelAway()
		{
			Start("Sc_010_MakeTrain");
			Run("wait 10", "tap SelectTipper", "wait 3", "tap SelectCrates", "wait 3", "tap SelectPassengers", "wait 5");
			Assert.True(DriveControls.instance.IsVisible);
			// Back goes to the title and must also hide the drive panel that building had shown.
			Run("tap BackButton", "wait 3");
			Assert.Equal("Sc_000_Splash", Main.main.CurrentSceneName);
			Assert.False(DriveControls.instance.IsVisible);
		}

		[Fact]
		public void WholeRoundRunsFromTheTitleBackToTheTitleWithOneTrainKeepingItsLoad()
		{
			// Seed 3 fixes the random choices so the scripted taps below fit.
			StartTitle(3);
			Run("wait 8", "tap StartButton", "wait 16", "tap SelectCrates", "wait 3", "tap SelectTipper", "wait 3", "tap SelectPassengers", "wait 5");
			TrainManager train = TrainManager.instance;
			// the crane: a chosen crate, then the same again; the tipper: filled in two taps
			Run("drag SpeedHandle SpeedMax", "wait 8", "tap btnCrateBox", "tap btnCrane", "wait 8", "tap btnCrane", "wait 8");
			Run("drag SpeedHandle SpeedMax", "wait 10", "tap btnTipper", "wait 2", "tap btnTipper", "wait 4", "drag SpeedHandle SpeedMax", "wait 12");
			// A copy taken before boarding, so the later check compares against the line as it was
			// read here.
			var line = new List<Passenger>((List<Passenger>)typeof(Sc40Passengers).GetField("inLinePassengers",
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(Object.FindObjectOfType<Sc40Passengers>()));
			for (int i = 0; i < line.Count; i++)
				Run("tap " + line[i].name, "wait 1", "tap puncherArmTop", "wait 1.5", "drag " + line[i].name + " Wagon3/Windows/Window" + i, "wait 3");
			// the drive: the bridge and the obstacle, in the order the track has them
			Run("drag SpeedHandle SpeedMax", "wait 14");
			bool bridgeBuilt = false;
			for (int stop = 0; stop < 2; stop++)
			{
				Run("drag SpeedHandle SpeedMax", "wait 45");
				// The track's order decides which stop comes first. The log tells when the bridge
				// stop has started; the assignment inside the condition makes the bridge happen
				// once, and the other stop pumps gas.
				if (!bridgeBuilt && (bridgeBuilt = Log.Contains("BuildBridge started")))
					Run("tap bridgePiece1(Clone)", "wait 2", "tap bridgePiece2(Clone)", "wait 2", "tap bridgePiece3(Clone)", "wait 2", "tap bridgePiece4(Clone)", "wait 3");
				else
					Run("tap pumpGas", "wait 3.5");
			}
			Run("drag SpeedHandle SpeedMax");
			// Polls second by second, up to 60 seconds, for the end scene.
			for (int i = 0; i < 60 && Main.main.CurrentSceneName != "Sc_090_End"; i++) Run("wait 1");

			Assert.Equal("Sc_090_End", Main.main.CurrentSceneName);
			// The same TrainManager object and its load survive every scene of the round.
			Assert.Same(train, TrainManager.instance);
			Assert.Equal(new[] { T.crates, T.tipper, T.passengers }, train.wagons.Select(w => w.wagonType));
			// Cargo ids 1 and 1: the chosen crate, then the same again.
			Assert.Equal(new[] { 1, 1 }, new[] { train.wagons[0].cargoFrontId, train.wagons[0].cargoBackId });
			Assert.Equal(train.wagons[1].cargoTipper.getAnimationSequence("Fill_anim02").endFrame, (int)train.wagons[1].cargoTipper.curFrame);
			Assert.Equal(line.Select(p => p.inTrainTargetFrame), train.wagons[2].passengers.Take(line.Count));
			Run("wait 12");
			// The pattern needs a line break right after the name, so additive loads, whose lines
			// end in "(additive)", are left out.
			string[] loaded = Regex.Matches(Log, @"\[scene\] loaded (\S+)\r?\n").Select(m => m.Groups[1].Value).ToArray();
			Assert.Equal(new[] { "loader", "Sc_000_Splash", "Sc_010_MakeTrain", "Sc_020_CargoCrane", "Sc_030_TipperCrane", "Sc_040_Passengers",
				"Sc_050_Drive", "Sc_090_End", "Sc_000_Splash" }, loaded);
		}
	}
}
