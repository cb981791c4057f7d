// The passenger scene as a user plays it (`--scene Sc_040_Passengers`): the boarding round, and the rules it rests on.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Boarding tests. A seat is a wagon and an index into its passengers array, where -1 means
	/// free and any other value is the look of the passenger sitting there.
	/// </summary>
	public class PassengersTests : GameTest
	{
		Sc40Passengers scene;

		void StartRound(int seed)
		{
			// The seed decides which passengers start seated and how many queue up.
			Start("Sc_040_Passengers", seed);
			Run("wait 8");
			scene = Object.FindObjectOfType<Sc40Passengers>();
		}

		List<Passenger> Line()
		{
			// Reads the scene's private queue by reflection. It returns the list object the scene
			// holds, not a copy.
			return (List<Passenger>)typeof(Sc40Passengers).GetField("inLinePassengers", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(scene);
		}

		static IEnumerable<TrainWagon> PassengerWagons()
		{
			return TrainManager.instance.wagons.Where(w => w.wagonType == TrainWagon.EWagonType.passengers);
		}

		/// <summary>
		/// Scans passenger wagons in order and their seats by index. It returns the first seat that
		/// is free when free is true, or taken when free is false, and fails the test if there is
		/// none.
		/// </summary>
		static KeyValuePair<TrainWagon, int> Seat(bool free)
		{
			foreach (TrainWagon w in PassengerWagons())
				for (int i = 0; i < w.passengers.Length; i++)
					if ((w.passengers[i] == -1) == free) return new KeyValuePair<TrainWagon, int>(w, i);
			throw new Xunit.Sdk.XunitException("no such seat");
		}

		static string At(Vector3 world)
		{
			// World to screen through the main camera. The invariant culture keeps a '.' decimal
			// point in the command text.
			Vector3 s = Camera.main.WorldToScreenPoint(world);
			return s.x.ToString(CultureInfo.InvariantCulture) + " " + s.y.ToString(CultureInfo.InvariantCulture);
		}

		static string At(KeyValuePair<TrainWagon, int> seat) { return At(seat.Key.passengerClips[seat.Value].transform.position); }

		/// <summary>Taps the head of the line and the puncher: the passenger is then ready to be dragged.</summary>
		void Punch(Passenger p)
		{
			Run("tap " + p.name, "wait 1");
			// Tapping the head of the line moves the camera to the puncher, and punching moves it
			// back to one of the two stations.
			Assert.Equal(GameObject.Find("ticketpunch").transform.position, Camera.main.transform.position);
			Run("tap puncherArmTop", "wait 1.5");
			Assert.Contains(Camera.main.transform.position, new[] { GameObject.Find("station").transform.position, GameObject.Find("stationB").transform.position });
			Assert.Equal(Passenger.PassengerState.dragable, p.state);
		}

		[Fact]
		public void EveryoneBoardsThenTheTrainDrivesOn()
		{
			StartRound(2);
			List<Passenger> line = Line();
			// With seed 2, exactly two passengers wait in line.
			Assert.Equal(2, line.Count);
			foreach (Passenger p in line)
			{
				Assert.Equal(scene.passLine.position.x, p.transform.position.x, 1);
				Punch(p);
				var seat = Seat(true);
				Run("drag " + p.name + " " + At(seat), "wait 3");
				// A boarded seat holds the passenger's inTrainTargetFrame, its clip shows that
				// frame, and the passenger object is deactivated.
				Assert.Equal(p.inTrainTargetFrame, seat.Key.passengers[seat.Value]);
				Assert.Equal(p.inTrainTargetFrame, (int)seat.Key.passengerClips[seat.Value].curFrame);
				Assert.False(p.gameObject.activeSelf);
			}
			Assert.Equal(scene.stoplight.getAnimationSequence("green").startframe, (int)scene.stoplight.curFrame);
			Assert.True(DriveControls.instance.IsVisible);
			Vector3 handle = DriveControls.instance.speedHandle.transform.position;
			// Drags the speed handle 600 world units to the right to start the drive. The regex
			// accepts either log line for the drive scene loading.
			Run("drag " + At(handle) + " " + At(handle + new Vector3(600, 0, 0)) + " 1", "wait 6");
			Assert.Matches("(loaded |Level ')Sc_050_Drive", Log);
		}

		[Fact]
		public void OnlyPassengersNotSeatedLineUp()
		{
			StartRound(10);
			// The set of looks already sitting in passenger wagons.
			var seated = new HashSet<int>(PassengerWagons().SelectMany(w => w.passengers).Where(v => v != -1));
			List<Passenger> line = Line();
			Assert.NotEmpty(line);
			foreach (Passenger p in scene.passengers)
			{
				// Those in line must not be seated already. Anyone neither in line nor seated must
				// be inactive.
				if (line.Contains(p)) Assert.DoesNotContain(p.inTrainTargetFrame, seated);
				else if (!seated.Contains(p.inTrainTargetFrame)) Assert.False(p.gameObject.activeSelf);
			}
		}

		[Fact]
		public void ADropOnATakenSeatOrOffTheTrainGoesBack()
		{
			StartRound(1);
			Passenger p = Line()[0];
			Punch(p);
			Vector3 start = p.transform.position;
			var taken = Seat(false);
			int look = taken.Key.passengers[taken.Value];
			// Tries a taken seat, then screen point 900, 700 off the train. Each time the
			// passenger returns to where he was, stays draggable, and the taken seat keeps its
			// value.
			foreach (string to in new[] { At(taken), "900 700" })
			{
				Run("drag " + p.name + " " + to, "wait 0.5");
				Assert.Equal(start, p.transform.position);
				Assert.Equal(Passenger.PassengerState.dragable, p.state);
			}
			Assert.Equal(look, taken.Key.passengers[taken.Value]);
		}

		[Fact]
		public void ASeatedPassengerIsTakenOutAndCanBeSeatedAgainOrPutOnThePlatform()
		{
			StartRound(1);
			var from = Seat(false);
			Passenger p = scene.passengers.First(x => x.inTrainTargetFrame == from.Key.passengers[from.Value]);
			// Relies on seed 1 leaving the next seat in the same wagon free, which the next line
			// checks.
			var to = new KeyValuePair<TrainWagon, int>(from.Key, from.Value + 1);
			Assert.Equal(-1, to.Key.passengers[to.Value]);
			Run("drag " + At(from) + " " + At(to), "wait 0.5");
			Assert.Equal(-1, from.Key.passengers[from.Value]);
			Assert.Equal(p.inTrainTargetFrame, to.Key.passengers[to.Value]);
			Assert.False(p.gameObject.activeSelf);

			Vector3 left = scene.perronLeft.position, right = scene.perronRight.position;
			// Dropped 80 units above the platform's midpoint, the passenger lands at the
			// platform's height and midpoint x.
			Run("drag " + At(to) + " " + At((left + right) / 2 + new Vector3(0, 80, 0)), "wait 0.5");
			Assert.Equal(-1, to.Key.passengers[to.Value]);
			Assert.True(p.gameObject.activeSelf);
			Assert.Equal(left.y, p.transform.position.y, 1);
			Assert.Equal((left.x + right.x) / 2, p.transform.position.x, 1);
		}

		[Fact]
		public void ASeatedPassengerLetGoAstrayTakesHisSeatAgain()
		{
			StartRound(2);
			var from = Seat(false);
			int look = from.Key.passengers[from.Value];
			// Screen point 5, 650 is neither a seat nor the platform, so the passenger goes back
			// to his seat.
			Run("drag " + At(from) + " 5 650", "wait 0.5");
			Assert.Equal(look, from.Key.passengers[from.Value]);
			Assert.Equal(look, (int)from.Key.passengerClips[from.Value].curFrame);
			Assert.False(scene.passengers.First(x => x.inTrainTargetFrame == look).gameObject.activeSelf);
		}
	}
}
