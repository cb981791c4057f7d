// The program's start: the loader and the title as a user starts them, then the rules under them (touch choice and
// hand-over, Main's round, hints).
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using GartaTec;
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Start-up tests. The first ones boot the real program; the later ones build small scenes in
	/// code to test touch handling, Main's scene order and hints alone.
	/// </summary>
	public class StartTests : GameTest
	{
		/// <summary>Starts the program as with no option, the promotion server running, and waits for the title's intro.</summary>
		string StartTitle()
		{
			// The server must run before the title boots, and 6 seconds lets the intro settle.
			Serve();
			Start(Program.FirstScene);
			return Run("wait 6", "screen");
		}

		[Fact]
		public void StartShowsTheTitleWithLogoStartTvButtonAndBanners()
		{
			string screen = StartTitle();
			Assert.Contains("[scene] loaded Sc_000_Splash", Log);
			Assert.Contains("Crosspromotion initialized", Log);
			Assert.Contains("[analytics] MainMenu started", Log);
			Assert.Matches("clip Sc_000_Splash/ButtonAndLogo ButtonAndLogo/idle .* playing", screen);
			Assert.Contains("clip Sc_000_Splash/TvButtonHolder TvButtonHolder/idle", screen);
			Assert.Contains("ParentsButton button", screen);
			Assert.Contains("MoreAppsButton button", screen);
		}

		[Fact]
		public void StartButtonPlaysExitThenLoadsTheFirstGameScene()
		{
			StartTitle();
			// Screen read 0.3 seconds after the tap, while the exit sequence still plays.
			Assert.Contains("ButtonAndLogo/exit", Run("tap StartButton", "wait 0.3", "screen"));
			Run("wait 2");
			Assert.Contains("[scene] loaded Sc_010_MakeTrain", Log);
		}

		[Fact]
		public void TvButtonGoesToTheCinemaAndItsBackButtonToTheTitle()
		{
			StartTitle();
			string screen = Run("tap TvButton", "wait 1", "screen");
			Assert.Contains("[scene] loaded CinemaScene", Log);
			Assert.Contains("BackButton", screen);
			screen = Run("tap BackButton", "wait 6", "screen");
			Assert.Equal("Sc_000_Splash", Main.main.CurrentSceneName);
			// MainMenu started appears twice: once at start and once on returning from the cinema.
			Assert.Equal(2, Regex.Matches(Log, "MainMenu started").Count);
			Assert.Contains("ButtonAndLogo/idle", screen);
			Assert.DoesNotContain("BackButton", screen);
		}

		[Fact]
		public void StartButtonDoesNothingWhileTheParentsAreaIsOpen()
		{
			StartTitle();
			// While the parents' area is open the start button logs nothing; after it is closed,
			// the same tap is accepted.
			Run("tap ParentsButton", "wait 0.5", "tap StartButton", "wait 1");
			Assert.DoesNotContain("Pressed start", Log);
			Run("tap UnlockCloseButton", "wait 1", "tap StartButton", "wait 0.5");
			Assert.Contains("Pressed start", Log);
		}

		[Fact]
		public void ModuleTrackingEventsAreLogged()
		{
			StartTitle();
			Run("tap ParentsButton", "wait 0.5");
			// The question reads "a op b" with spaces. The answer sets how many taps to make; for
			// example, "3 + 4" gives 7 taps on AnswerButton.
			string[] q = GameObject.Find("Question").GetComponent<UILabel>().text.Split(' ');
			int a = int.Parse(q[0]), b = int.Parse(q[2]);
			int answer = q[1] == "+" ? a + b : q[1] == "-" ? a - b : a * b;
			for (int i = 0; i < answer; i++) Run("tap AnswerButton");
			Run("wait 5");
			Assert.Contains("[analytics] ParentsComponentOpen", Log);
		}

		/// <summary>Builds a scene in code as the host does (Awake after the whole scene is built) and loads it.</summary>
		static void Load(System.Action build)
		{
			// Registers the builder under "test", loads it at once and runs one frame.
			Engine.RegisterScene("test", build);
			Engine.LoadNow("test", false);
			Engine.Frame();
		}

		static Touchable Button(string name, float x, float z, int priority, List<string> downs)
		{
			// A 200 by 200 touch area at (x, 0, z) that records its name on each touch down.
			var t = Kit.Touch<Touchable>(Kit.Obj(name, null, x, 0, z), 200, 200);
			t.priority = priority;
			t.OnTouchDown += x_ => downs.Add(x_.name);
			return t;
		}

		[Fact]
		public void TouchGoesToTheHighestPriorityTouchableOfAnEnabledManager()
		{
			var downs = new List<string>();
			TouchManager manager = null;
			Touchable top = null;
			Load(() =>
			{
				Kit.Cam("Main Camera", null, 0, 0, -1000, 384);
				manager = Kit.Obj("tm").AddComponent<TouchManager>();
				// near is closest to the camera at z = -50 but has priority 0. far has priority 5.
				// off has priority 9 but is made untouchable below, so far must win.
				Button("near", 0, -50, 0, downs);
				Button("far", 0, 0, 5, downs);
				top = Button("off", 0, 0, 9, downs);
			});
			top.isTouchable = false;
			Run("tap 512 384");
			Assert.Equal(new[] { "far" }, downs);
			// With its manager disabled, no touchable gets the tap, so the list keeps one entry.
			manager.enabled = false;
			Run("tap 512 384");
			Assert.Single(downs);
		}

		[Fact]
		public void HandedOverTouchMovesAndReleasesTheOtherTouchable()
		{
			var downs = new List<string>();
			Touchable a = null, b = null;
			Load(() =>
			{
				Kit.Cam("Main Camera", null, 0, 0, -1000, 384);
				Kit.Obj("tm").AddComponent<TouchManager>();
				a = Button("a", -200, 0, 0, downs);
				b = Button("b", 200, 0, 0, downs);
			});
			var ups = new List<string>();
			a.OnTouchUp += (t, d) => ups.Add(t.name);
			b.OnTouchUp += (t, d) => ups.Add(t.name);
			// On touch down, a ends its own touch and hands the same TouchData to b, which starts
			// dragging. The later moves then carry b, and the release reaches b as well.
			a.OnTouchDown += t =>
			{
				TouchData td = t.curTouch;
				t.TouchUp(td);
				TouchManager.instance.TriggerTouchOnTouchable(td, b);
				b.StartDragging();
			};
			Run("down a", "move 362 484", "move 412 484", "up");
			Assert.Equal(new[] { "a", "b" }, downs);
			Assert.Equal(new[] { "a", "b" }, ups);
			// The two moves leave b at (300, 100), having started at (200, 0).
			Assert.True((b.transform.position - new Vector3(300, 100, 0)).magnitude < 0.01f);
		}

		[Fact]
		public void RoundWrapsFromTheEndSceneToTheTitle()
		{
			// Started at the end scene (a plain scene here), which adds the loader; Main starts it.
			Program.RegisterScenes();
			Engine.RegisterScene("Sc_090_End", () => Kit.Obj("end").AddComponent<SceneBase>());
			Engine.LoadNow("Sc_090_End", false);
			Run("wait 0.2");
			Assert.Equal("Sc_090_End", Main.main.CurrentSceneName);
			// The next scene after the end scene wraps to the title, both in Main and in the
			// loaded level name.
			Main.main.GotoNextScene();
			Run("wait 0.2");
			Assert.Equal("Sc_000_Splash", Main.main.CurrentSceneName);
			Assert.Equal("Sc_000_Splash", Application.loadedLevelName);
		}

		[Fact]
		public void HintShowsOnlyAfterTheWaitAndStopHidesIt()
		{
			HintManager hints = null;
			Load(() =>
			{
				Kit.Cam("Main Camera", null, 0, 0, -1000, 384);
				Kit.Clip("hint_cranetap", null, 0, 0, "point:4");
				hints = Kit.Obj("hints").AddComponent<HintManager>();
				hints.hintIds = new[] { "hint_cranetap" };
				// Three seconds of delay: the hint is absent at 2.5 seconds and playing at 3.5.
				hints.delay = 3;
			});
			hints.Begin();
			Assert.DoesNotContain("hint_cranetap", Run("wait 2.5", "screen"));
			Assert.Matches("clip hint_cranetap .* playing", Run("wait 1", "screen"));
			hints.Stop();
			// After Stop, the hint does not reappear within 5 more seconds.
			Assert.DoesNotContain("hint_cranetap", Run("wait 5", "screen"));
		}
	}
}
