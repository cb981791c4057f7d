// The end station, the scene-select menu and a whole round (issue 9), through the host's scenes and commands.
using GartaTec;
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class RoundTests : GameTest
	{
		static FlashMovieClip Clip(string name) { return GameObject.Find(name).GetComponent<FlashMovieClip>(); }

		[Fact]
		public void EndSceneBringsTheTrainInLetsTheDriverOutAndGoesToTheTitle()
		{
			Start("Sc_090_End");
			Run("wait 0.5");
			Transform loco = TrainManager.instance.loco.transform;
			float x = loco.position.x;
			Run("wait 2.2");
			Assert.True(loco.position.x - x > 400);
			Assert.Equal("exitTrain2", Clip("MainAnim").curPlayingSequenceName);
			Assert.Contains("Driver/notthere", Run("screen"));
			Run("wait 6");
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
			Start("Sc_010_MakeTrain");
			Run("wait 1.5", "tap SceneSelectButton", "wait 1");
			Assert.Equal(0f, Clip("btnSc_090_End").curFrame);
			Assert.Equal(1f, Clip("btnSc_020_CargoCrane").curFrame);
			Assert.False(GameObject.Find("btnSc_020_CargoCrane").GetComponent<Collider>().enabled);
			Assert.Matches("SceneSelect SceneSelect/Sc_010_MakeTrain_button frame \\d+ playing", Run("screen"));
			Assert.False(GameObject.Find("TouchManager").GetComponent<TouchManager>().enabled);

			Run("tap btnSc_020_CargoCrane", "wait 1");
			Assert.Equal("Sc_010_MakeTrain", Main.main.CurrentSceneName);
			Run("tap btnSc_090_End", "wait 1");
			Assert.Equal("Sc_090_End", Main.main.CurrentSceneName);
			Assert.Contains("[analytics] EndStation started", Log);
		}

		[Fact]
		public void HiddenCornerButtonOnTheTitleOpensNoMenu()
		{
			Serve();
			Start("loader");
			Run("wait 8", "tap SceneSelectButton", "wait 1");
			Assert.False(Clip("SceneSelect").isPlaying);
			Assert.True(GameObject.Find("TouchManager").GetComponent<TouchManager>().enabled);
		}
	}
}
