// The cross-promotion module's scenes. `crosspromotion`: the controller (with its XMLLoader, kept across loads), its NGUI
// camera, the sound player, the sleep controller, and the UI on the layer that camera draws: both banners, the sleep-exit
// button, the navigator with its six pages and tabs, the unlock screen, the popup and the quit window. The UI does not
// hang under the camera, because the controller switches the camera object off in its Awake while the banners and pages
// already run coroutines. Pages are hidden by alpha only, so every button of every page has its own place on the screen.
// `teststart` and `testsubscene`: the module's own harness, each with a camera of its own and a button to the other scene;
// testsubscene shows the module again when it starts (so it is entered once teststart has initialized the module).
using net.cape.crosspromotion;
using net.cape.crosspromotion.view;
using net.cape.crosspromotion.view.common;
using net.cape.crosspromotion.view.popup;
using net.cape.crosspromotion.view.splash;
using net.cape.crosspromotion.view.unlockscreen;
using UnityEngine;

namespace Host.Scenes
{
	static class CrossPromotionScenes
	{
		/// <summary>The layer of the module's UI, the only one its NGUI camera draws.</summary>
		public const int UILayer = 8;

		static Texture2D buttonArt;

		/// <summary>The placeholder image of every button.</summary>
		static Texture2D ButtonArt
		{
			get
			{
				if (buttonArt == null) buttonArt = new Texture2D(4, 4) { name = "button" };
				return buttonArt;
			}
		}

		static T Widget<T>(string name, Transform parent, float x, float y, int width, int height) where T : UIWidget
		{
			var w = Kit.Obj(name, parent, x, y).AddComponent<T>();
			w.width = width;
			w.height = height;
			return w;
		}

		static UILabel Label(string name, Transform parent, float x, float y)
		{
			return Widget<UILabel>(name, parent, x, y, 200, 40);
		}

		/// <summary>A button: placeholder image, collider and the trigger that runs the callback on a click.</summary>
		static UIEventTrigger Button(string name, Transform parent, float x, float y, int width, int height, EventDelegate.Callback onClick = null)
		{
			UITexture art = Widget<UITexture>(name, parent, x, y, width, height);
			art.mainTexture = ButtonArt;
			Kit.Box(art.gameObject, width, height);
			var trigger = art.gameObject.AddComponent<UIEventTrigger>();
			if (onClick != null) EventDelegate.Add(trigger.onClick, onClick);
			return trigger;
		}

		static void SetLayer(Transform t, int layer)
		{
			t.gameObject.layer = layer;
			for (int i = 0; i < t.childCount; i++) SetLayer(t.GetChild(i), layer);
		}

		[Scene("crosspromotion")]
		static void Build()
		{
			GameObject root = Kit.Obj("CrossPromotion");
			root.AddComponent<DontDestroy>();
			var controller = root.AddComponent<CrossPromotionController>();
			root.AddComponent<XMLLoader>();

			Camera cam = Kit.Cam("NGUICamera", root.transform, 0, 0, -1000, 384, false);
			cam.depth = 20;
			cam.clearFlags = CameraClearFlags.Depth;
			cam.cullingMask = 1 << UILayer;
			cam.gameObject.AddComponent<UICamera>();
			Kit.Set(Kit.Obj("InitComponent", root.transform).AddComponent<InitComponent>(), "_nguiCamera", cam);

			var sound = Kit.Obj("CrossPromotionSoundPlayer", root.transform).AddComponent<CrossPromotionSoundPlayer>();
			Kit.Set(sound, "sndClickOn", new AudioClip { name = "cp_click_on" });
			Kit.Set(sound, "sndClickOff", new AudioClip { name = "cp_click_off" });
			var sleep = Kit.Obj("SleepController", root.transform).AddComponent<SleepController>();

			Transform ui = Kit.Obj("UI", root.transform).transform;

			// Banners: each rests off the screen and slides to the position its script names (relative to its anchor).
			Transform topAnchor = Kit.Obj("TopAnchor", ui, 975, -38).transform;
			var top = Kit.Obj("TopBanner", topAnchor, -1175, 568).AddComponent<TopBanner>();
			UITexture logo = Widget<UITexture>("Logo", Kit.Obj("LogoHolder", top.transform, -250, 0).transform, 0, 150, 200, 80);
			logo.mainTexture = new Texture2D(4, 4) { name = "logo" };
			UIEventTrigger parents = Button("ParentsButton", Kit.Obj("ParentsButtonHolder", top.transform, 300, 0).transform, 250, 0, 200, 60);
			Kit.Set(top, "_parentsButton", parents);
			Kit.Set(top, "_parentsButtonLabel", Label("Label", parents.transform, 0, 0));
			Kit.Set(top, "_logo", logo);
			Kit.Set(top, "_parentsButtonWidget", parents.GetComponent<UIWidget>());

			Transform bottomAnchor = Kit.Obj("BottomAnchor", ui, 1213, -1).transform;
			var bottom = Kit.Obj("BottomBanner", bottomAnchor, -1213, -549).AddComponent<BottomBanner>();
			UITexture promo = Widget<UITexture>("PromoIcon", bottom.transform, -300, 0, 100, 100);
			var promoLoader = promo.gameObject.AddComponent<ImageLoader>();
			Kit.Set(promoLoader, "_textureIcon", promo);
			UIEventTrigger moreApps = Button("MoreAppsButton", Kit.Obj("MoreAppsHolder", bottom.transform, 300, 0).transform, 0, -150, 200, 60);
			Kit.Set(bottom, "_moreAppsButton", moreApps);
			Kit.Set(bottom, "_moreAppsButtonLabel", Label("Label", moreApps.transform, 0, 0));
			Kit.Set(bottom, "_textureSplashIconPromo", promo);
			Kit.Set(bottom, "_imageLoader", promoLoader);
			Kit.Set(bottom, "_moreAppsButtonWidget", moreApps.GetComponent<UIWidget>());

			UIEventTrigger sleepExit = Button("SleepExitButton", ui, -420, 330, 120, 60);
			UILabel sleepExitLabel = Label("Label", sleepExit.transform, 0, 0);

			CrossPromotionNavigator navigator = BuildNavigator(ui, bottom);
			UnlockScreen unlock = BuildUnlockScreen(ui);
			Popup popup = BuildPopup(ui);
			BuildQuitWindow(ui, root.name);

			Kit.Set(controller, "topBanner", top);
			Kit.Set(controller, "bottomBanner", bottom);
			Kit.Set(controller, "sleepExitBtn", sleepExit);
			Kit.Set(controller, "sleepExitButtonLabel", sleepExitLabel);
			Kit.Set(controller, "sleepController", sleep);
			Kit.Set(controller, "unlockScreen", unlock);
			Kit.Set(controller, "NGUICamera", cam.gameObject);
			Kit.Set(controller, "crossPromotionNavigator", navigator);
			Kit.Set(controller, "_popup", popup);
			SetLayer(ui, UILayer);
		}

		static T Page<T>(string name, Transform parent) where T : PageBase
		{
			GameObject go = Kit.Obj(name, parent);
			var w = go.AddComponent<UIWidget>();
			w.width = 1000;
			w.height = 500;
			return go.AddComponent<T>();
		}

		/// <summary>A page that fills its document's entries into copies of its tile, in its own scroll view. A tile with store
		/// buttons opens its link from them; one without opens it from its own click, bound to AppTile.openLink.</summary>
		static AppsPage TilePage(string name, string tileName, Transform parent, BottomBanner bottom, bool storeButtons)
		{
			var page = Page<AppsPage>(name, parent);
			var scroll = Kit.Obj("ScrollView", page.transform, 0, 150).AddComponent<UIScrollView>();
			var tile = Widget<UIWidget>(tileName, scroll.transform, 0, 0, 700, 100).gameObject.AddComponent<AppTile>();
			UITexture icon = Widget<UITexture>("Icon", tile.transform, -300, 0, 80, 80);
			var iconLoader = icon.gameObject.AddComponent<ImageLoader>();
			Kit.Set(iconLoader, "_textureIcon", icon);
			Kit.Set(tile, "_title", Label("Headline", tile.transform, -100, 20));
			Kit.Set(tile, "_body", Label("Text", tile.transform, -100, -20));
			Kit.Set(tile, "_imageLoader", iconLoader);
			if (storeButtons)
			{
				tile.btnPlayStore = Button("BtnPlayStore", tile.transform, 380, 0, 80, 60).gameObject;
				tile.btnAmazonStore = Button("BtnAmazonStore", tile.transform, 380, 0, 80, 60).gameObject;
				tile.btnSamsungStore = Button("BtnSamsungStore", tile.transform, 380, 0, 80, 60).gameObject;
				tile.btnAppStore = Button("BtnAppStore", tile.transform, 380, 0, 80, 60).gameObject;
			}
			else
			{
				Kit.Box(tile.gameObject, 700, 100);
				EventDelegate.Add(tile.gameObject.AddComponent<UIEventTrigger>().onClick, tile.openLink);
			}
			Kit.Set(page, "appTileOrig", tile.gameObject);
			Kit.Set(page, "_bottomBanner", bottom);
			Kit.Set(page, "_scrollView", scroll);
			return page;
		}

		static CrossPromotionNavigator BuildNavigator(Transform ui, BottomBanner bottom)
		{
			GameObject go = Kit.Obj("CrossPromotionNavigator", ui);
			go.AddComponent<UIPanel>();
			var nav = go.AddComponent<CrossPromotionNavigator>();
			Kit.Set(nav, "_title", Label("Title", go.transform, 0, 340));
			Kit.Set(nav, "btnClose", Button("BtnClose", go.transform, 460, 330, 60, 60));

			AppsPage apps = TilePage("AppsPage", "AppTile", go.transform, bottom, true);

			var about = Page<AboutPage>("AboutPage", go.transform);
			about.aboutWindow = Kit.Obj("AboutWindow", about.transform);
			Transform aboutScroll = Kit.Obj("aboutScrollView", about.aboutWindow.transform, 0, 60).transform;
			Label("Heading", aboutScroll, 0, 60);
			Label("Body", aboutScroll, 0, 0);
			about.termsWindow = Kit.Obj("TermsWindow", about.transform);
			Transform termsScroll = Kit.Obj("termsScrollView", about.termsWindow.transform, 0, 60).transform;
			Label("Heading", termsScroll, 0, 60);
			Label("Body", termsScroll, 0, 0);
			Label("Label", Button("BtnCookies", about.transform, -380, -200, 120, 50, about.OnCookies).transform, 0, 0);
			Label("Label", Button("BtnPrivacy", about.transform, -230, -200, 120, 50, about.OnPrivacy).transform, 0, 0);
			Label("Label", Button("BtnTerms", about.transform, -80, -200, 120, 50, about.OnTerms).transform, 0, 0);

			AppsPage products = TilePage("ProductsPage", "ProductTile", go.transform, bottom, false);
			AppsPage more = TilePage("MorePage", "MoreTile", go.transform, bottom, false);
			var rate = Page<RatePage>("RatePage", go.transform);
			Kit.Set(rate, "_rateButton", Button("RateButton", rate.transform, 100, -200, 120, 50));

			var settings = Page<SleepSettingsPage>("SettingsPage", go.transform);
			Label("Heading", settings.transform, 0, 150);
			Label("Body", settings.transform, 0, 110);
			Kit.Set(settings, "_timeFromLabel", Label("TimeFrom", settings.transform, -300, 40));
			Kit.Set(settings, "_btnTimeFromUp", Button("BtnTimeFromUp", settings.transform, -300, 100, 80, 50));
			Kit.Set(settings, "_btnTimeFromDown", Button("BtnTimeFromDown", settings.transform, -300, -20, 80, 50));
			Kit.Set(settings, "_timeToLabel", Label("TimeTo", settings.transform, -100, 40));
			Kit.Set(settings, "_btnTimeToUp", Button("BtnTimeToUp", settings.transform, -100, 100, 80, 50));
			Kit.Set(settings, "_btnTimeToDown", Button("BtnTimeToDown", settings.transform, -100, -20, 80, 50));
			UIEventTrigger sleepEnabled = Button("BtnSleepEnabled", settings.transform, 150, 40, 120, 50);
			Kit.Set(settings, "_btnSleepEnabled", sleepEnabled);
			UITexture mark = Widget<UITexture>("SleepEnabledMark", sleepEnabled.transform, 0, 0, 40, 40);
			mark.mainTexture = new Texture2D(4, 4) { name = "checkmark" };
			Kit.Set(settings, "_sleepEnabledMark", mark);

			// Tabs: the click goes to the navigator through the tab's trigger; the toggle, which the page switches,
			// sits on the tab's label with the colour switch, so a click does not flip it.
			GameObject tabs = Kit.Obj("TabButtons", go.transform, 0, 260);
			Kit.Set(nav, "tabButtons", tabs);
			Tab(tabs.transform, "btnApps", -400, nav.OnAppsTab, apps);
			Tab(tabs.transform, "btnAbout", -240, nav.OnAboutTab, about);
			Tab(tabs.transform, "btnProducts", -80, nav.OnProductsTab, products);
			Tab(tabs.transform, "btnMore", 80, nav.OnMoreTab, more);
			Tab(tabs.transform, "btnRate", 240, nav.OnRateTab, rate);
			Tab(tabs.transform, "btnSettings", 400, nav.OnSettingsTab, settings);

			Kit.Set(nav, "appsPage", apps);
			Kit.Set(nav, "aboutPage", about);
			Kit.Set(nav, "productsPage", products);
			Kit.Set(nav, "morePage", more);
			Kit.Set(nav, "ratePage", rate);
			Kit.Set(nav, "settingsPage", settings);
			return nav;
		}

		static void Tab(Transform tabs, string name, float x, EventDelegate.Callback onClick, PageBase page)
		{
			UIEventTrigger tab = Button(name, tabs, x, 0, 150, 50, onClick);
			UILabel label = Label("Label", tab.transform, 0, 0);
			var toggle = label.gameObject.AddComponent<UIToggle>();
			var color = label.gameObject.AddComponent<LabelToggleColor>();
			EventDelegate.Add(toggle.onChange, color.OnToggle);
			Kit.Set(page, "toggle", toggle);
		}

		static UnlockScreen BuildUnlockScreen(Transform ui)
		{
			UIWidget w = Widget<UIWidget>("UnlockScreen", ui, 0, 0, 600, 400);
			w.transform.localPosition = new Vector3(0, 0, -100);
			var unlock = w.gameObject.AddComponent<UnlockScreen>();
			UIEventTrigger answer = Button("AnswerButton", w.transform, 0, -40, 160, 120);
			UIEventTrigger close = Button("UnlockCloseButton", w.transform, 260, 160, 60, 60);
			// The buttons stay off until the screen shows (it starts at scale zero).
			answer.GetComponent<Collider>().enabled = false;
			close.GetComponent<Collider>().enabled = false;
			Kit.Set(unlock, "_questionText", Label("Question", w.transform, 0, 100));
			Kit.Set(unlock, "_answerText", Label("Answer", answer.transform, 0, 0));
			Kit.Set(unlock, "_answerButton", answer);
			Kit.Set(unlock, "_closeButton", close);
			return unlock;
		}

		static Popup BuildPopup(Transform ui)
		{
			UIWidget w = Widget<UIWidget>("Popup", ui, 0, 0, 600, 400);
			w.transform.localPosition = new Vector3(0, 0, -200);
			var popup = w.gameObject.AddComponent<Popup>();
			UIEventTrigger button = Button("PopupButton", w.transform, 0, -100, 160, 60);
			Kit.Set(popup, "_title", Label("PopupTitle", w.transform, 0, 120));
			Kit.Set(popup, "_body", Label("PopupBody", w.transform, 0, 40));
			Kit.Set(popup, "_buttonLabel", Label("Label", button.transform, 0, 0));
			Kit.Set(popup, "_button", button);
			return popup;
		}

		static void BuildQuitWindow(Transform ui, string receiver)
		{
			var quit = Kit.Obj("QuitWindow", ui, 0, 0, -300).AddComponent<QuitWindow>();
			GameObject menu = Kit.Obj("QuitMenu", quit.transform);
			Button("QuitConfirm", menu.transform, -100, 0, 160, 60, quit.OnQuit);
			Button("QuitCancel", menu.transform, 100, 0, 160, 60, quit.OnQuitClose);
			// Scaled down after its buttons are in, so they keep their own scale of 1.
			menu.transform.localScale = new Vector3(0.01f, 0.01f, 1f);
			var scale = menu.AddComponent<TweenScale>();
			scale.from = menu.transform.localScale;
			scale.to = Vector3.one;
			scale.duration = 0.2f;
			scale.enabled = false;
			EventDelegate.Add(scale.onFinished, quit.OnQuitTweened);
			menu.SetActive(false);
			quit.quitMenuGob = menu;
			quit.receiver = receiver;
		}

		/// <summary>A test scene's own camera, drawing and clicking its Default-layer buttons.</summary>
		static void TestCamera()
		{
			Camera cam = Kit.Cam("Main Camera", null, 0, 0, -1000, 384);
			cam.cullingMask = 1;
			cam.gameObject.AddComponent<UICamera>();
		}

		[Scene("teststart")]
		static void BuildTestStart()
		{
			TestCamera();
			var start = Kit.Obj("TestStart").AddComponent<TestStart>();
			Button("GoToSubsceneButton", null, -400, -330, 160, 60, start.GoToSubscene);

			// The language drop-down, with a label that shows the chosen language.
			UITexture languages = Widget<UITexture>("LanguageSelection", null, -400, -250, 160, 60);
			languages.mainTexture = ButtonArt;
			Kit.Box(languages.gameObject, 160, 60);
			var list = languages.gameObject.AddComponent<UIPopupList>();
			languages.gameObject.AddComponent<LanguageSelection>();
			UILabel shown = Label("Label", languages.transform, 0, 0);
			EventDelegate.Add(list.onChange, () => shown.text = UIPopupList.current.value);
		}

		[Scene("testsubscene")]
		static void BuildTestSubScene()
		{
			TestCamera();
			var sub = Kit.Obj("TestSubScene").AddComponent<TestSubScene>();
			Kit.Obj("StartCrossPromo").AddComponent<StartCrossPromo>();
			Button("GoToTestsceneButton", null, -400, -330, 160, 60, sub.GoToTestscene);
		}
	}
}
