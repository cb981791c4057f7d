// The cross-promotion module's jobs, through the scenes the host builds, against a server of its own per test.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using net.cape.crosspromotion.model;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Each test serves an edited copy of the sample documents from its own local server. Dispose
	/// stops that server and restores the host map.
	/// </summary>
	public class CrossPromotionTests : GameTest
	{
		/// <summary>
		/// The sample folder is read from the test's output directory, for example by
		/// AnotherModuleVersionWipesTheCache.
		/// </summary>
		static readonly string Sample = Path.Combine(AppContext.BaseDirectory, "promo-data", "promo.example");
		/// <summary>
		/// The value captured when the test is constructed is put back in Dispose.
		/// </summary>
		readonly string hostMap = Environment.GetEnvironmentVariable("UNITY_HOST_MAP");
		/// <summary>
		/// This stays null until ServeCopy runs, and Dispose checks for that.
		/// </summary>
		PromoServer.Server server;

		/// <summary>Serves a copy of the sample documents with each pair (old, new) of texts replaced.</summary>
		void ServeCopy(params string[] edits)
		{
			// A second ServeCopy within a test stops the first server before starting a new one.
			if (server != null) server.Stop();
			string folder = Path.Combine(DataPath, "server");
			// The edits come in pairs of old and new text. For example, ("For parents", "Parents
			// (served)") swaps that label in the copy.
			CopySample("promo.example", folder, edits);
			server = new PromoServer.Server(folder);
			server.Start();
			// Requests to promo.example go to the new server's port on the local machine.
			Environment.SetEnvironmentVariable("UNITY_HOST_MAP", "promo.example=127.0.0.1:" + server.Port);
		}

		string Boot(string scene = "teststart")
		{
			Start(scene);
			// The three seconds give the module time to load its documents before the screen is
			// read.
			return Run("wait 3", "screen");
		}

		public override void Dispose()
		{
			if (server != null) server.Stop();
			Environment.SetEnvironmentVariable("UNITY_HOST_MAP", hostMap);
			base.Dispose();
		}

		[Fact]
		public void TestStartShowsBothBannersWithTheServedLabels()
		{
			ServeCopy("For parents", "Parents (served)");
			string screen = Boot();
			Assert.Contains("ParentsButton/Label \"Parents (served)\"", screen);
			// Only the parents label was edited, so the More apps label keeps the sample's text.
			Assert.Contains("MoreAppsButton/Label \"More apps\"", screen);
		}

		[Fact]
		public void SceneAloneInitializesAndShowsTheModule()
		{
			ServeCopy();
			Assert.Contains("\"For parents\"", Boot("crosspromotion"));
		}

		[Fact]
		public void GateOpensTheAboutPageWhoseCookiesButtonOpensItsUrlAndCloseBringsTheBannersBack()
		{
			ServeCopy("About this app", "About (served)");
			Boot();
			Unlock("ParentsButton");
			// The edited heading shows that the about page comes from the served copy.
			Assert.Contains("aboutScrollView/Heading \"About (served)\"", Run("screen"));
			Run("tap BtnCookies");
			Assert.Contains("[url] opened http://promo.example/cookies.html", Log);
			// The 1.5 s wait covers closing the area before the banners return.
			string screen = Run("tap BtnClose", "wait 1.5", "screen");
			Assert.Contains("\"For parents\"", screen);
			Assert.DoesNotContain("Heading", screen);
		}

		[Fact]
		public void AppsTabShowsATilePerAppAndRateReturnsToItTrackedByName()
		{
			ServeCopy();
			Boot();
			var tracked = new List<string>();
			// Subscribing after Boot leaves out any tracking done during start-up. An empty value
			// leaves a trailing space, as the expected entries show.
			CrossPromotionController.Instance.OnCrossPromoTracking += (name, value) => tracked.Add(name + " " + value);
			Unlock("ParentsButton");
			string screen = Run("tap btnApps", "screen");
			// The app names are the quoted texts of the Headline lines, in screen order.
			Assert.Equal(new[] { "Fire Station", "Farm", "Airport" }, screen.Split('\n').Where(l => l.Contains("/Headline ")).Select(l => l.Split('"')[1]));
			// The store button of the first app, then the rate tab, then the rate button.
			Run("tap BtnPlayStore", "tap btnRate", "tap RateButton");
			Assert.Contains("[url] opened https://play.google.com/store/apps/details?id=com.example.app1", Log);
			Assert.Contains("[url] opened https://play.google.com/store/apps/details?id=com.example.trains", Log);
			// After rating, the screen is back on the apps page.
			Assert.Contains("/Headline \"Farm\"", Run("screen"));
			Assert.Equal(new[] { "ParentsComponentOpen ", "ParentsComponentAboutOpen ", "ParentsComponentAppsOpen ",
				"ParentsComponentAppStoreActivation https://play.google.com/store/apps/details?id=com.example.app1", "ParentsComponentRateOpen ",
				"ParentsComponentStoreRateClicked https://play.google.com/store/apps/details?id=com.example.trains", "ParentsComponentAppsOpen " }, tracked);
		}

		[Fact]
		public void ProductsAndMoreTabsShowTheirItemsWhoseTileOpensTheLink()
		{
			ServeCopy("Train set", "Train set (served)");
			Boot();
			var tracked = new List<string>();
			CrossPromotionController.Instance.OnCrossPromoTracking += (name, value) => tracked.Add(name + " " + value);
			Unlock("ParentsButton");
			Assert.Contains("ProductTile(Clone)/Headline \"Train set (served)\"", Run("tap btnProducts", "screen"));
			Run("tap ProductTile(Clone)");
			Assert.Contains("[url] opened http://promo.example/products/trainset.html", Log);
			// The tile tap is the last event tracked, named with its link.
			Assert.Equal("ParentsComponentProductsLinkActivation http://promo.example/products/trainset.html", tracked.Last());
			Assert.Contains("MoreTile(Clone)/Text \"Print train pictures to colour.\"", Run("tap btnMore", "screen"));
			Run("tap MoreTile(Clone)");
			Assert.Contains("[url] opened http://promo.example/more/colouring.html", Log);
		}

		[Fact]
		public void BedtimeButtonsStepTheHoursAndSwitchBedtimeInThePrefs()
		{
			ServeCopy();
			Boot();
			Unlock("ParentsButton");
			SleepClock clock = SleepClock.Instance();
			int from = clock.TimeFrom(), to = clock.TimeTo();
			bool on = clock.SleepEnabled;
			Run("tap btnSettings", "tap BtnTimeFromUp", "tap BtnTimeToDown", "tap BtnSleepEnabled");
			// The hour steps wrap at 24: (from + 1) % 24 turns 23 into 0, and (to + 23) % 24 steps
			// to back by one, so 0 becomes 23.
			Assert.Equal((from + 1) % 24, PlayerPrefs.GetInt("CP_sleepTimeFrom"));
			Assert.Equal((to + 23) % 24, PlayerPrefs.GetInt("CP_sleepTimeTo"));
			// The prefs hold the switched state, stored as 1 for on and 0 for off.
			Assert.Equal(on ? 0 : 1, PlayerPrefs.GetInt("CP_sleepEnabled"));
			Assert.Contains(string.Format("SettingsPage/TimeFrom \"{0:00}:00\"", (from + 1) % 24), Run("screen"));
			// The clock is shared by every test of the process: bedtime goes back off.
			Run("tap BtnSleepEnabled");
			Assert.False(clock.SleepEnabled);
		}

		[Fact]
		public void HiddenParentsAreaTakesNoTaps()
		{
			ServeCopy();
			Boot();
			// Where the first app's store button lies while the area is hidden (alpha 0).
			Run("tap 892 534");
			Assert.DoesNotContain("[url] opened", Log);
		}

		[Fact]
		public void WrongCountClosesTheGateAndItsCloseButtonClosesItAtOnce()
		{
			ServeCopy();
			Boot();
			// Unlock with -1 leaves no question and no about page on screen, and the banner comes
			// back.
			Unlock("ParentsButton", -1);
			string screen = Run("screen");
			Assert.DoesNotContain("Question", screen);
			Assert.DoesNotContain("Heading", screen);
			Assert.Contains("\"For parents\"", screen);
			Assert.Contains("Question", Run("tap ParentsButton", "wait 0.5", "screen"));
			// The close button removes the question within 0.3 s.
			Assert.DoesNotContain("Question", Run("tap UnlockCloseButton", "wait 0.3", "screen"));
		}

		[Fact]
		public void MoreAppsButtonOpensTheAppsPageAfterTheGate()
		{
			ServeCopy();
			Boot();
			// This gate leads straight to the apps page, with Fire Station as the first headline.
			Unlock("MoreAppsButton");
			Assert.Contains("/Headline \"Fire Station\"", Run("screen"));
		}

		[Fact]
		public void KillSwitchWinsOverTheVersionAndItsPopupGivesWayToTheBanners()
		{
			// Both the kill switch and a high minimum version are served. The popup shows the kill
			// switch's text.
			ServeCopy("<killswitch>false", "<killswitch>true", "<minimumversion>2.0.0", "<minimumversion>9.0.0");
			string screen = Boot();
			Assert.Contains("PopupBody \"This version is no longer supported.\"", screen);
			Assert.Contains("PopupTitle \"Warning\"", screen);
			Assert.DoesNotContain("For parents", screen);
			// Tapping the popup button dismisses it, and after 2 s the banners show.
			screen = Run("tap PopupButton", "wait 2", "screen");
			Assert.DoesNotContain("Popup", screen);
			Assert.Contains("\"For parents\"", screen);
		}

		[Theory]
		[InlineData("2.2.0", true)]
		[InlineData("2.1.0", false)]
		public void MinimumVersionAboveTheBuildShowsTheUpdateText(string minimum, bool update)
		{
			ServeCopy("<minimumversion>2.0.0", "<minimumversion>" + minimum);
			string screen = Boot();
			// The update text appears for 2.2.0 but not for 2.1.0, and the banners show exactly
			// when the popup does not.
			Assert.Equal(update, screen.Contains("PopupBody \"Please update the app.\""));
			Assert.Equal(!update, screen.Contains("\"For parents\""));
		}

		[Fact]
		public void EscapeOpensAndClosesTheQuitMenuAndConfirmQuits()
		{
			ServeCopy();
			Boot();
			Assert.Contains("QuitMenu/QuitConfirm", Run("key escape", "wait 0.5", "screen"));
			Assert.DoesNotContain("QuitMenu", Run("key escape", "wait 1", "screen"));
			// The third escape reopens the menu, so QuitConfirm can be tapped.
			Run("key escape", "wait 1", "tap QuitConfirm");
			Assert.Contains("[app] quit", Log);
		}

		[Fact]
		public void WithTheServerStoppedAFreshStartUsesTheBundledDocuments()
		{
			ServeCopy("For parents", "Parents (served)");
			// The server is stopped before the first boot, so nothing has been cached and the
			// bundled label shows.
			server.Stop();
			Assert.Contains("ParentsButton/Label \"For parents\"", Boot());
		}

		[Fact]
		public void ServedDocumentsThatAreNotXmlGiveWayToTheBundledOnes()
		{
			// The XML declaration is replaced by an HTML page, so the served documents are not
			// XML.
			ServeCopy("<?xml version=\"1.0\" encoding=\"utf-8\"?>", "<html><body>Please sign in to the network.<br></body></html>");
			Assert.Contains("ParentsButton/Label \"For parents\"", Boot());
		}

		[Fact]
		public void AnOnlineStartIsCachedForTheServedMaxAge()
		{
			ServeCopy("For parents", "Parents v1");
			Boot();
			// The served max-age is 3600 seconds.
			Assert.Equal(3600, PlayerPrefs.GetInt("CP_maxAge"));
			server.Stop();
			Assert.Contains("\"Parents v1\"", Boot());
			ServeCopy("For parents", "Parents v2");
			// Within the max-age, the cached v1 wins over the newly served v2.
			Assert.Contains("\"Parents v1\"", Boot());
			// Moving the last update 3700 s back puts it past the 3600 s max-age, so the next boot
			// fetches v2.
			PlayerPrefs.SetString("CP_lastDateUpdate", DateTime.Now.AddSeconds(-3700).ToString());
			Assert.Contains("\"Parents v2\"", Boot());
		}

		[Fact]
		public void AnotherModuleVersionWipesTheCache()
		{
			ServeCopy("For parents", "Parents (served)");
			string stale = File.ReadAllText(Path.Combine(Sample, "go/188/android/2")).Replace("For parents", "Parents (stale)");
			// A stale config and a fresh update date would keep this cache in use if the stored
			// module version matched.
			File.WriteAllText(Path.Combine(DataPath, "crosspromotion", "config.xml"), stale);
			PlayerPrefs.SetString("CP_CrossPromotionVersion", "1");
			PlayerPrefs.SetInt("CP_maxAge", 3600);
			PlayerPrefs.SetString("CP_lastDateUpdate", DateTime.Now.ToString());
			Assert.Contains("\"Parents (served)\"", Boot());
			// The stored version is replaced by the running module's.
			Assert.Equal("2", PlayerPrefs.GetString("CP_CrossPromotionVersion"));
		}

		[Fact]
		public void SubsceneRoundTripShowsTheModuleWithoutASecondInitAndTheDropDownPicksALanguage()
		{
			ServeCopy();
			Boot();
			string before = Localization.language;
			Assert.Contains("LanguageSelection/Label \"" + before + "\"", Run("screen"));
			Run("tap LanguageSelection");
			// One tap on the selector changes the language.
			Assert.NotEqual(before, Localization.language);
			string screen = Run("tap GoToSubsceneButton", "wait 1", "screen");
			Assert.Contains("GoToTestsceneButton", screen);
			screen = Run("tap GoToTestsceneButton", "wait 2", "screen");
			Assert.Contains("\"For parents\"", screen);
			Assert.Contains("LanguageSelection/Label \"" + Localization.language + "\"", screen);
			// A single Initializing line across the round trip shows the module was initialized
			// once.
			Assert.Single(Log.Split('\n'), l => l.Contains("[CrossPromotionController] Initializing"));
		}
	}
}
