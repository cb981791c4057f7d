// The decor and the other small components, each in the scene that holds it, as a player starts and touches it.
using System.IO;
using System.Text.RegularExpressions;
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The constructor starts the content server, and each test starts the scene that holds its
	/// component.
	/// </summary>
	public class DecorTests : GameTest
	{
		public DecorTests()
		{
			Serve();
		}

		string StartTitle()
		{
			Start(Program.FirstScene);
			// Six seconds pass before the title screen is read.
			return Run("wait 6", "screen");
		}

		static Match Bird(string screen)
		{
			// Group 1 is the range name, group 2 the frame and group 3 the optional playing mark.
			return Regex.Match(screen, "clip Sc_000_Splash/Bird Bird/(\\w+) frame (\\d+)( playing)?");
		}

		[Fact]
		public void BirdPlaysATouchRangeOnReleaseAndIgnoresTouchesWhilePlaying()
		{
			Assert.Equal("idle", Bird(StartTitle()).Groups[1].Value);
			Match first = Bird(Run("tap Bird", "screen"));
			Assert.Matches("flap|hop", first.Groups[1].Value);
			Assert.True(first.Groups[3].Success);
			Match second = Bird(Run("tap Bird", "screen"));
			// A tap while the bird plays keeps its range and lets its frame run on.
			Assert.Equal(first.Groups[1].Value, second.Groups[1].Value);
			Assert.True(int.Parse(second.Groups[2].Value) > int.Parse(first.Groups[2].Value));
			// After a second the range has finished, and a new tap starts another.
			Assert.False(Bird(Run("wait 1", "screen")).Groups[3].Success);
			Assert.True(Bird(Run("tap Bird", "screen")).Groups[3].Success);
		}

		[Fact]
		public void VersionNumberShowsOnlyWhileFiveFingersTouch()
		{
			StartTitle();
			// Four touches are held and the version is still hidden.
			string screen = Run("down 300 450 0", "down 350 450 1", "down 400 450 2", "down 450 450 3", "screen");
			Assert.DoesNotContain("VersionNumber", screen);
			Assert.Contains("label Sc_000_Splash/VersionNumber \"1.01\"", Run("down 500 450 4", "wait 0.5", "screen"));
			// Lifting finger 4 leaves four touches and hides the version again.
			Assert.DoesNotContain("VersionNumber", Run("up 4", "wait 0.1", "screen"));
		}

		[Fact]
		public void SmartLayersMakeTheirManagerAndPlayTheSoundsOfManagersWithoutAHandler()
		{
			StartTitle();
			var smart = GameObject.Find("SmartLayers").GetComponent<FlashSmartLayers>();
			Assert.True(smart.isInitialized);
			Assert.Same(smart, FlashSmartLayers.instance);
			FlashAnimationManager fam = smart.layerSources[0].fam;
			Assert.Equal("FAM_TitleDecor", fam.name);
			// The manager is made as a child of the smart layers object.
			Assert.Same(smart.transform, fam.transform.parent);
			Assert.NotNull(fam.getSequence("TitleDecor"));
			Assert.DoesNotContain("[sound] chirp", Log);
			Run("tap Bird", "wait 1");
			// The chirp is logged at volume 1 after the bird is tapped.
			Assert.Contains("[sound] chirp volume 1", Log);
		}

		[Fact]
		public void LampTintsTheStationByItsDistance()
		{
			string screen = StartTitle();
			// The first corner is 122 units from the lamp, whose range is 400: 69% of the way from white to (255, 204, 102).
			Assert.Contains("Station/idle frame 0 at 812 214 tint FFDB94", screen);
			// The lamp's own line ends at its position, with no tint.
			Assert.Matches("StreetLamp/idle frame 0 at \\d+ \\d+\n", screen);
		}

		[Fact]
		public void AudienceCheersNowAndThenWhileIdle()
		{
			// About one start in 330 frames: a visit of the end station (some nine seconds) may see none, so a few are made.
			const string playing = "clip Audience Audience/cheer frame \\d+ playing";
			string screen = "";
			// Up to eight seeds are tried, each for 40 polls of 0.2 s, and the loop stops at the
			// first poll that shows the cheer playing.
			for (int seed = 1; seed <= 8 && !Regex.IsMatch(screen, playing); seed++)
			{
				Start("Sc_090_End", seed);
				for (int i = 0; i < 40 && !Regex.IsMatch(screen = Run("wait 0.2", "screen"), playing); i++) { }
			}
			Assert.Matches(playing, screen);
			// A second later the cheer stands on frame 23 with no playing mark.
			Assert.Contains("clip Audience Audience/cheer frame 23 at", Run("wait 1", "screen"));
		}

		[Fact]
		public void SubsceneShowsTheModuleAgain()
		{
			Start("teststart");
			// The subscene shows both banners again.
			string screen = Run("wait 3", "tap GoToSubsceneButton", "wait 1", "screen");
			Assert.Contains("[scene] loaded testsubscene", Log);
			Assert.Contains("GoToTestsceneButton", screen);
			Assert.Contains("\"For parents\"", screen);
			Assert.Contains("\"More apps\"", screen);
		}
	}
}
