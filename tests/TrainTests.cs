// The shared train, the drive panel and the train-building scene, run as a user runs them, and the rules they rest on.
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using Host;
using net.cape.duplotrains.view;
using UnityEngine;
using Xunit;
using T = TrainWagon.EWagonType;

namespace Tests
{
	/// <summary>
	/// Train-building and drive-panel tests. Wagon slots are read as the types of the first three
	/// wagons; "hidden" marks a slot not yet offered, "undefined" marks the open slot.
	/// </summary>
	public class TrainTests : GameTest
	{
		static TrainManager Train { get { return TrainManager.instance; } }
		static T[] Types() { return new[] { Train.wagons[0].wagonType, Train.wagons[1].wagonType, Train.wagons[2].wagonType }; }
		static Vector2 At(string name) { return Commands.ScreenPointOf(GameObject.Find(name)); }

		/// <summary>The volume a `screen` report gives the clip, 0 when it does not play.</summary>
		static float Volume(string screen, string clip)
		{
			// Reads a number after "volume" in the screen report for the named clip, parsed with a
			// '.' decimal point.
			Match m = Regex.Match(screen, "sound \\S+ " + clip + " volume ([0-9.]+)");
			return m.Success ? float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) : 0f;
		}

		/// <summary>Starts the building scene as `--scene` does and lets the intro end.</summary>
		void Intro()
		{
			Start("Sc_010_MakeTrain");
			Run("wait 12");
		}

		void Build()
		{
			Intro();
			// Crates, tipper and simple fill all three slots.
			Run("tap SelectCrates", "wait 3", "tap SelectTipper", "wait 3", "tap SelectSimple", "wait 5");
		}

		/// <summary>Drags the speed handle from its place to the given share of its way.</summary>
		string DragSpeedHandle(float share)
		{
			// Interpolates between the screen points of SpeedMin and SpeedMax. A share of 0.45
			// aims 45% of the way along.
			Vector2 to = Vector2.Lerp(At("SpeedMin"), At("SpeedMax"), share);
			return Run(string.Format(CultureInfo.InvariantCulture, "drag SpeedHandle {0} {1}", to.x, to.y));
		}

		[Fact]
		public void TheIntroBringsTheTrainAndOpensTheSelectorWithTheFirstSlotOpen()
		{
			Intro();
			string screen = Run("screen");
			Assert.Contains("[scene] loaded TrainAndCarriages (additive)", Log);
			Assert.Contains("[scene] loaded DriveControls (additive)", Log);
			Assert.Contains("Locomotive/Driver Driver/idle", screen);
			Assert.Equal(1300, Train.transform.localPosition.x, 1);
			foreach (string w in new[] { "SelectCrates/crates", "SelectTipper/tipper", "SelectPassengers/passengers", "SelectSimple/simple" })
				Assert.Contains(w, screen);
			// Once the intro ends, the selector sits on screen between y = 0 and y = 384.
			Assert.InRange(At("SelectCrates").y, 0, 384);
			Assert.Equal(new[] { T.undefined, T.hidden, T.hidden }, Types());
			Assert.Contains("Wagon1/HiliteBig", screen);
			Assert.DoesNotContain("Wagon2/HiliteBig", screen);
		}

		[Fact]
		public void ATappedOrDraggedWagonFillsTheOpenSlotAndAFarDropChangesNothing()
		{
			Intro();
			Run("tap SelectCrates", "wait 3");
			Assert.Equal(new[] { T.crates, T.undefined, T.hidden }, Types());
			Assert.Contains("[sound] attachwag", Log);
			Vector2 home = At("SelectTipper");
			// A drag onto Wagon2 fills the second slot, moves the camera to the second build view,
			// and sends the selector item back home.
			Run("drag SelectTipper Wagon2", "wait 3");
			Assert.Equal(new[] { T.crates, T.tipper, T.undefined }, Types());
			Assert.Equal(GameObject.Find("buildscene2").transform.position, Camera.main.transform.position);
			Assert.Equal(home, At("SelectTipper"));
			// A drop at 1000, 700 is on no wagon and changes nothing.
			Run("drag SelectSimple 1000 700", "wait 1");
			Assert.Equal(new[] { T.crates, T.tipper, T.undefined }, Types());
			Assert.Equal(home, At("SelectTipper"));
		}

		[Fact]
		public void TappingTheLocomotiveWhileBuildingCyclesItsType()
		{
			Intro();
			Run("tap Locomotive");
			Assert.Contains("Locomotive Locomotive/loco1", Run("screen"));
			Assert.Contains("[sound] attachwag", Log);
		}

		[Fact]
		public void AFullTrainGetsTheGreenLightAndDrivesOffAtTheHandlesNotch()
		{
			Build();
			Assert.Contains("StopLight/green", Run("screen"));
			Assert.True(DriveControls.instance.IsVisible);
			// Once the train is full the selector has moved below the screen.
			Assert.True(At("SelectCrates").y < 0);
			int clicks = Regex.Matches(Log, "speedclick").Count;
			DragSpeedHandle(0.45f);
			Assert.Contains("SpeedNumbers/4", Run("screen"));
			// 45% of the way lands on notch 4, with one speedclick sound per notch passed, and
			// sets a speed of 2.4.
			Assert.Equal(clicks + 4, Regex.Matches(Log, "speedclick").Count);
			Assert.Equal(2.4f, Train.curTrainSpeed, 3);
			// Polls in 0.03-second steps, at most 300 times, until the train passes x = 3000.
			for (int i = 0; i < 300 && Train.transform.localPosition.x <= 3000; i++) Run("wait 0.03");
			Run("wait 0.1");
			Assert.False(DriveControls.instance.IsVisible);
			Run("wait 1");
			Assert.Contains("Sc_020_CargoCrane", Log);
		}

		[Fact]
		public void PullingTheWhistleMixesTheLaterTootsInAndLettingGoFadesThemOut()
		{
			Build();
			Vector2 p = At("TootHandle");
			Run("down TootHandle");
			// Pulling the handle 80 and then 200 pixels down: the farther pull plays the looping
			// toot louder.
			string near = Run(string.Format(CultureInfo.InvariantCulture, "move {0} {1}", p.x, p.y - 80), "screen");
			string far = Run(string.Format(CultureInfo.InvariantCulture, "move {0} {1}", p.x, p.y - 200), "screen");
			Assert.Contains("[sound] toot_short", Log);
			Assert.True(Volume(near, "toot_short") > 0);
			Assert.True(Volume(far, "toot_loop") > Volume(near, "toot_loop"));
			Run("up", "wait 1");
			// Once released, the loop is silent and the handle is back within a pixel of its
			// place.
			Assert.Equal(0, Volume(Run("screen"), "toot_loop"));
			Assert.InRange((At("TootHandle") - p).magnitude, 0, 1);
		}

		[Fact]
		public void OnceBuiltTheLocomotiveSoundsTheDriverWavesAndTheWheelsTurn()
		{
			Build();
			// Captures the front wheel's angle from the screen report, so the drive can be checked
			// to turn it.
			var wheel = new Regex("Locomotive/WheelFront blank.png angle (\\d+)");
			string before = wheel.Match(Run("screen")).Groups[1].Value;
			DragSpeedHandle(0.15f);
			Run("wait 3");
			Assert.NotEqual(before, wheel.Match(Run("screen")).Groups[1].Value);
			Run("tap Locomotive");
			Assert.Contains("[sound] loco", Log);
			Assert.Equal("wave", Train.loco.driverGuy.curPlayingSequenceName);
		}

		[Fact]
		public void TheRefreshKeepsOneOpenSlotBehindTheFilledOnesAndPicksTheCamera()
		{
			Intro();
			var scene = Object.FindObjectOfType<Sc10MakeTrain>();
			MethodInfo refresh = typeof(Sc10MakeTrain).GetMethod("RefreshWagonHilites", BindingFlags.Instance | BindingFlags.NonPublic);
			FieldInfo cameraId = typeof(Sc10MakeTrain).GetField("buildSceneCameraId", BindingFlags.Instance | BindingFlags.NonPublic);
			// Slot types are set directly, and the private refresh is called by reflection. With
			// crates in slot 0, slot 1 opens and camera 1 is chosen.
			Train.wagons[0]._wagonType = T.crates;
			refresh.Invoke(scene, null);
			Assert.Equal(new[] { T.crates, T.undefined, T.hidden }, Types());
			Assert.Equal(1, cameraId.GetValue(scene));
			Train.wagons[0]._wagonType = T.undefined;
			Train.wagons[1]._wagonType = T.tipper;
			// With slot 0 open again, the filled slot behind it is hidden, and the camera goes
			// back to 0.
			refresh.Invoke(scene, null);
			Assert.Equal(new[] { T.undefined, T.hidden, T.hidden }, Types());
			Assert.Equal(0, cameraId.GetValue(scene));
			Assert.False(Train.wagons[1].hiliteBig.gameObject.activeSelf);
		}

		[Fact]
		public void TheTrainIsConfiguredOnlyWithoutAnEmptySlot()
		{
			Intro();
			Train.wagons[0]._wagonType = T.crates;
			Train.wagons[1]._wagonType = T.passengers;
			Train.wagons[2]._wagonType = T.undefined;
			// Configured needs every slot to hold a wagon kind: an undefined slot fails, and so
			// does a locomotive in a wagon slot.
			Assert.False(Train.isConfigured);
			Train.wagons[2]._wagonType = T.simple;
			Assert.True(Train.isConfigured);
			Train.wagons[1]._wagonType = T.locomotive;
			Assert.False(Train.isConfigured);
		}

		[Fact]
		public void DriveToXposStopsAtItsTargetAndSetsHasArrived()
		{
			Intro();
			float target = Train.loco.transform.position.x + 600;
			// Aims 600 units ahead. hasArrived is false right after the call, then true within 4
			// seconds, with the train stopped between 2 short of and 5 past the target.
			Train.DriveToXpos(target, true);
			Assert.False(Train.hasArrived);
			Run("wait 4");
			Assert.True(Train.hasArrived);
			Assert.InRange(Train.loco.transform.position.x, target - 2, target + 5);
			Assert.Equal(0, Train.curTrainSpeed);
		}
	}
}
