// Bedtime: into the sleep scene and out through the gate, on the game's path and the module's harness, and the
// clock's window rule. The window is set around the hour of the run; the clock is shared by the process, so each test
// leaves bedtime off.
using System;
using System.IO;
using Host;
using net.cape.crosspromotion.model;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class BedtimeTests : GameTest
	{
		public BedtimeTests()
		{
			Serve();
		}

		public override void Dispose()
		{
			SleepClock.Instance().SleepEnabled = false;
			base.Dispose();
		}

		/// <summary>Sets the window to hours relative to the current one (whole hours, as the page steps them).</summary>
		static void Window(int fromOffset, int toOffset, bool on)
		{
			SleepClock clock = SleepClock.Instance();
			int hour = DateTime.Now.Hour;
			clock.AdjustTimeFrom((hour + fromOffset + 24) % 24 - clock.TimeFrom());
			clock.AdjustTimeTo((hour + toOffset + 24) % 24 - clock.TimeTo());
			clock.SleepEnabled = on;
		}

		[Fact]
		public void BedtimeSetInTheParentsAreaSleepsOnCloseAndTheGateWakesToTheTitle()
		{
			Start(Program.FirstScene);
			Run("wait 6");
			Unlock("ParentsButton");
			Window(-1, 1, false);
			Run("tap btnSettings", "tap BtnSleepEnabled", "tap BtnClose", "wait 1");
			Assert.Contains("[scene] loaded sleepanim", Log);
			string first = Run("screen"), second = Run("wait 1", "screen");
			Assert.Contains("SleepExitButton/Label \"For parents\"", second);
			Assert.NotEqual(first, second);
			Assert.Contains("clip sleepanim FenlatiaSleepanim", second);
			Unlock("SleepExitButton");
			Assert.Equal(0, PlayerPrefs.GetInt("CP_sleepEnabled"));
			Assert.Equal(2, Log.Split("[scene] loaded Sc_000_Splash").Length - 1);
			Assert.Contains("\"For parents\"", Run("wait 4", "screen"));
		}

		[Fact]
		public void UnderTheHarnessASceneLoadSleepsAWrongAnswerKeepsSleepingAndTheRightOneWakesToTestStart()
		{
			Start("teststart");
			Run("wait 3");
			Window(-1, 1, true);
			Run("tap GoToSubsceneButton", "wait 1");
			Assert.Contains("[scene] loaded sleepanim", Log);
			Unlock("SleepExitButton", 1);
			Assert.True(SleepClock.Instance().SleepEnabled);
			Assert.Contains("SleepExitButton", Run("screen"));
			Assert.Equal("sleepanim", Application.loadedLevelName);
			Unlock("SleepExitButton");
			Assert.False(SleepClock.Instance().SleepEnabled);
			Assert.Equal("teststart", Application.loadedLevelName);
		}

		[Fact]
		public void ResumeKeepsPlayingAfterAWindowThatEndedAndSleepsInOneThatHoldsNow()
		{
			Start(Program.FirstScene);
			Run("wait 6");
			Window(-2, 0, true);
			Run("pause", "wait 1", "resume", "wait 1");
			Assert.DoesNotContain("sleepanim", Log);
			Assert.Contains("ButtonAndLogo/idle", Run("screen"));
			Window(-1, 1, true);
			Run("pause", "resume", "wait 1");
			Assert.Equal("sleepanim", Application.loadedLevelName);
		}

		[Theory]
		[InlineData(-1, 1, true, true)]   // inside a day (around midnight the same hours cross it)
		[InlineData(2, 1, true, true)]    // over midnight: the whole day but the next hour
		[InlineData(1, 0, true, false)]   // over midnight: the whole day but this hour
		[InlineData(0, 0, true, false)]   // equal bounds: an empty window
		[InlineData(-1, 1, false, false)] // off
		public void ClockSleepsFromTheTopOfTheFirstHourToTheTopOfTheLast(int fromOffset, int toOffset, bool on, bool sleeping)
		{
			Window(fromOffset, toOffset, on);
			Assert.Equal(sleeping, SleepClock.Instance().IsSleeping());
		}
	}
}
