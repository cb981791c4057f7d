/*
 * Runs the cross-promotion module from first load to user interaction. Awake registers the
 * singleton and picks a store suffix. Init starts a coroutine that wipes stale caches, wires every
 * view event, probes connectivity and loads the config through the XMLLoader; parsing then feeds
 * the banners and navigator. The navigator's all-pages-ready event marks the module initialized,
 * and only then may Show run. Banner taps and the sleep-exit button all pass through the unlock
 * screen. IsActive records whether the module currently owns the screen, and it gates banner taps,
 * Hide and sleep updates.
 */
using UnityEngine;
using System;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;
using net.cape.crosspromotion;
using net.cape.crosspromotion.view.splash;
using net.cape.crosspromotion.view.popup;
using net.cape.crosspromotion.view.unlockscreen;
using net.cape.crosspromotion.view;
using net.cape.crosspromotion.view.common;
using net.cape.crosspromotion.model;

public class CrossPromotionController : MonoBehaviour {
	
	//****************PROJECT SPECIFICS - START*************************
	[SerializeField] private TopBanner topBanner;
	[SerializeField] private BottomBanner bottomBanner;
	[SerializeField] private UIEventTrigger sleepExitBtn;
	[SerializeField] private UILabel sleepExitButtonLabel;
	[SerializeField] private SleepController sleepController;
	[SerializeField] private UnlockScreen unlockScreen;
	[SerializeField] private GameObject NGUICamera;
	[SerializeField] private CrossPromotionNavigator crossPromotionNavigator;
    /// <summary>
    /// Appended to the config URL for both the connectivity probe and the config load, so Awake
    /// must set it before Init runs.
    /// </summary>
    private string device = string.Empty;
	//****************PROJECT SPECIFICS - END*************************
	
	[SerializeField] private Popup _popup;
	/// <summary>
	/// Marks that the pending unlock request came from the sleep-exit button, so a grant turns
	/// sleep off instead of opening the navigator; it is cleared on grant and on close.
	/// </summary>
	private bool sleepExit = false;
	
	/// <summary>
	/// Written by IsModuleKilledOrOutdated during parsing and read by Show to choose the popup over
	/// the banners; closing the popup resets it to none.
	/// </summary>
	private eSinglefileUrlResult singlefileUrlResult;
    private CacheControl _cacheControl;
    private bool _initialized;
    private XMLLoader configLoader;
    private ConfigParser _configParser;
    /// <summary>
    /// Assigned in Awake, so other scripts can read Instance from their Start, which runs after
    /// every Awake in the scene.
    /// </summary>
    private static CrossPromotionController instance;
	
	// Events
	public delegate void OnConfigReadyEvent( ConfigParser configParser );
	public event OnConfigReadyEvent OnConfigReady;
	
	public delegate void OnSleepEvent(bool sleep);
	public delegate void OnCrossPromoActivatedEvent(bool activated);
	public delegate void OnCrossPromoTrackingEvent(string trackingEvent, string value);	
	public event OnSleepEvent OnSleep;
	public event OnCrossPromoActivatedEvent OnCrossPromoActivated;
	public event OnCrossPromoTrackingEvent OnCrossPromoTracking;
	/// <summary>
	/// Raised by DispatchInitialized with null EventArgs.
	/// </summary>
	public event EventHandler<EventArgs> OnInitialized;
	
	private enum eSinglefileUrlResult{
		none,
		versionOld,
		killApp
	}
	
	// Singleton
	public static CrossPromotionController Instance {
		get
		{
			return instance;
		}
	}
	
	public ConfigParser GetConfigParser()
	{
		return _configParser;	
	}
	
	/**
	 * Initialization
	 */
    void Awake () {
        instance = this;
		
		// The module's camera stays off until Show enables it, so none of its UI is drawn before
		// then.
		NGUICamera.SetActive(false);

        // ANDROID_STORE_NAME is read only here, so any change to it must happen before this Awake.
        switch (CrossPromotionSettings.ANDROID_STORE_NAME)
        {
            case AndroidStoreNames.AMAZON:
                device = "amazon/2";
                break;
            case AndroidStoreNames.SAMSUNG:
                device = "samsung/2";
                break;
            default:
                device = "android/2";
                break;
        }
    }
	
    public void  Init () {
		// _initialized becomes true only when the navigator reports all pages ready, not when this
		// call returns.
		if (_initialized) { return; }
		
		Logger.Print("Application.persistentDataPath -> " + Application.persistentDataPath );
		StartCoroutine( Initialize() );
    }

    public void  Show () {
		// Show depends on the parsed config and loaded pages, so calling it before OnInitialized
		// has fired throws.
		if (!_initialized) {
			throw new Exception("You need to initialize CrossPromotionController before calling show");
		}
		
		// A killed or outdated build gets the popup instead of the banners and marks the module
		// active, which blocks banner taps and the Escape quit menu; closing the popup resets the
		// result and calls Show again, which then shows the banners.
		if (singlefileUrlResult == eSinglefileUrlResult.killApp ||singlefileUrlResult == eSinglefileUrlResult.versionOld ) {
			ShowKilldialog();
			DispatchActivated( true );
		}
		else {
			ShowSplash();
		}
		NGUICamera.SetActive(true);
    }

    public void  Hide () {
		// Ignored while the unlock screen, navigator or popup is up, so the game cannot pull the
		// banners out from under them.
		if (IsActive)  { return; }
        topBanner.Hide();
        bottomBanner.Hide();
    }
	
	public bool IsSleeping {
		get { return sleepController.IsSleeping(); }
	}
	
	public bool UpdateSleepStatus () {
		// Reports not sleeping without asking the sleep controller while the module is active.
		if(IsActive) { return false; }
		return sleepController.UpdateSleepStatus();
	}
	
	/// <summary>
	/// Changed only through DispatchActivated, which also raises OnCrossPromoActivated.
	/// </summary>
	public bool IsActive { get; private set; }
	 
	//****************PROJECT SPECIFICS - START*************************
	private void SetEventHandlers () {
		// SubClasses
		EventDelegate.Set(sleepExitBtn.onClick, new EventDelegate.Callback(OnExitSleep));
		// The exit button stays hidden until the sleep controller reports sleeping.
		sleepExitBtn.gameObject.SetActive(false);
		configLoader.OnResourceLoaded += OnConfigLoaded; //add OnConfigLoaded method to configLoader event
		unlockScreen.OnClose += (sender, e) =>{OnUnlockClose();}; //add OnUnlockClose method to unlockScreen event
		unlockScreen.OnAccessGranted += (sender, e) =>{OnRequestedUnlockGranted();}; //add OnRequestedUnlockGranted method to unlockScreen event
		topBanner.OnSelected += (sender, e) =>{ParentsButtonClicked();}; //add ParentsButtonClicked method to topBanner event
		bottomBanner.OnSelected += (sender, e) =>{MoreAppsButtonClicked();}; //add MoreAppsButtonClicked method to bottomBanner event
		crossPromotionNavigator.OnAllPagesReady += (sender, e) =>{OnAllPageAssetsLoaded();}; //add OnAllPageAssetsLoaded method to crossPromotionNavigator event
		crossPromotionNavigator.OnCloseButton += (sender, e) =>{OnMoreGamesExit();}; //add OnMoreGamesExit method to crossPromotionNavigator event
		sleepController.OnSleepStatusChanged += (sender, sa) =>{OnSleepStatusChangedInSleepController(sa.IsSleeping);}; //add OnSleepStatusChangedInSleepController method to sleepController event
		// The order matters: the result is reset and the module deactivated before Show runs
		// again, so Show takes the banner path.
		_popup.OnClose += (sender,e) =>{singlefileUrlResult = eSinglefileUrlResult.none; DispatchActivated(false); Show(); };
	}
	//****************PROJECT SPECIFICS - END*************************
	
	private void CheckVersion () {
		if(PlayerPrefsWrapper.HasKey(PlayerPrefsKey.MODULE_VERSION)) {
			// When the stored module version differs (stored "1", setting "2"), all module prefs
			// and cached files are deleted; the version is written back because ClearAll erases it
			// as well.
			if (PlayerPrefsWrapper.GetString(PlayerPrefsKey.MODULE_VERSION) != CrossPromotionSettings.SINGLE_CONFIGFILE_VERSION) {
				Logger.Print("[CrossPromotionController] Module version mismatch, deleting old resources!");
	            PlayerPrefsWrapper.ClearAll();
				Persistence.Instance().ClearAll();
				PlayerPrefsWrapper.SetString(PlayerPrefsKey.MODULE_VERSION, CrossPromotionSettings.SINGLE_CONFIGFILE_VERSION);
			}
		}
		else {
			PlayerPrefsWrapper.SetString(PlayerPrefsKey.MODULE_VERSION, CrossPromotionSettings.SINGLE_CONFIGFILE_VERSION);
		}
	}
    
    private IEnumerator  Initialize () {
		Logger.Print("[CrossPromotionController] Initializing");
		// XMLLoader must sit on the same GameObject, or SetEventHandlers fails when it subscribes
		// to the loader.
		configLoader = GetComponent<XMLLoader>();
		_cacheControl = CacheControl.Instance();
		
		// Runs before any loading starts, so clearing the cache cannot remove files that this
		// session downloads.
		CheckVersion();
		
		///Set event listeners
		SetEventHandlers();

        // Check if we're online

        yield return StartCoroutine(CheckOnlineStatus());

        ///List files to load from config
        LoadConfigFile();
    }

    private IEnumerator CheckOnlineStatus()
    {
        Logger.Print("[CrossPromotionController] CheckOnlineStatus");

        // With no network at all, no request is made; otherwise a real request decides, so a
        // network that cannot reach the config server still counts as offline.
        if (Application.internetReachability == NetworkReachability.NotReachable)
            CrossPromotionSettings.isOnline = false;
        else
        {
            WWW remoteTest = new WWW(CrossPromotionSettings.SINGLE_CONFIGFILE_URL + device);
            yield return remoteTest;
            CrossPromotionSettings.isOnline = remoteTest.error == null ? true : false;
        }
    }
	
	/////////// Load and parse config
	public void LoadConfigFile() {
		Logger.Print("[CrossPromotionController] LoadConfigFile");
		configLoader.BundledUrl = CrossPromotionSettings.BUNDLED_CONFIGFILE_URL;
		configLoader.LoadResource(CrossPromotionSettings.SINGLE_CONFIGFILE_URL + device);
	}
	
	// Event handler called when config has been downloaded and parsed, 
	// must have the correct method signature (object, EventArgs)
	private void OnConfigLoaded(object loader, EventArgs arg) {
		Logger.Print("[CrossPromotionController] OnConfigLoaded");
		ParseConfig( configLoader.XDocument );
	}
	
	private void ParseConfig(XDocument config) {
		Logger.Print("[CrossPromotionController] ParseConfig");
		
		XElement xmlRoot = config.Element("configuration");		
		/////// Send ConfigParser to all view classes
		ConfigParser configParser = _configParser = new ConfigParser(config.Root);
		RemoteConstants.Instance().Parser = _configParser;
		
		if (IsModuleKilledOrOutdated(configParser))
        {
            // The popup text is filled in now, but the popup is shown only later by Show.
            _popup.SetTitle( configParser.WarningText );
			_popup.SetButtonLabel(configParser.OkText);
			_popup.SetBody( singlefileUrlResult == eSinglefileUrlResult.killApp ? configParser.KillSwitchText : configParser.MinimumVersionText );
		}
		
		//****************PROJECT SPECIFICS - START*************************
		sleepExitButtonLabel.text = configParser.GetCustomValues().ForParents;
        topBanner.OnConfigArrived(configParser);
        bottomBanner.OnConfigArrived(configParser);
        crossPromotionNavigator.OnConfigArrived(configParser);
        //****************PROJECT SPECIFICS - END*************************
		
		// Dispatch event to app
		if(OnConfigReady != null) {
			OnConfigReady(configParser);
		}
	}
	
	private bool IsModuleKilledOrOutdated( ConfigParser configParser )
	{
		// The kill switch is checked first and wins, so the popup shows the kill text even when
		// the version is also outdated.
		bool killSwitch = configParser.KillSwitch;
		if ( killSwitch ) {
			singlefileUrlResult = eSinglefileUrlResult.killApp;
			return true;
		}
		return IsBundleVersionOutdated( configParser.MinimumVersion );
	}
	
	/**
		This method assumes a certain version nr structure and that no
		version string is longer than three dot-separated parts.
	*/
	private bool IsBundleVersionOutdated( string configVersion ) {
		// Dots are stripped and the digits compared as integers: a minimum of "2.2.0" gives 220
		// and the local "2.1.0" gives 210, and since 210 < 220 the build counts as outdated. A
		// non-numeric part makes int.Parse throw.
		int remoteConstraint = int.Parse( configVersion.Replace(".", string.Empty) );
		
		int localBundleVersion = int.Parse( CrossPromotionSettings.BUNDLEVERSION.Replace(".", string.Empty) );
		
		if ( localBundleVersion < remoteConstraint ) {
			singlefileUrlResult = eSinglefileUrlResult.versionOld;
			return true;
		}else {
			return false;
		}
	}
	
	private void OnAllPageAssetsLoaded() {		
		Debug.Log("[CrossPromotionController] OnAllPageAssetsLoaded");
		// The stored max-age and timestamp are refreshed only after the cache has expired; either
		// way the module is then marked initialized.
		if(_cacheControl.IsExprired()) {
			// Takes the Cache-Control max-age from the loader's last response headers.
			_cacheControl.SetExpires( configLoader.WWW.responseHeaders );
			_cacheControl.SetUpdatedDate( DateTime.Now );
		}
		
		DispatchInitialized();
	}
	

	private void ShowSplash() {
		// First, check the sleep status
		if (!sleepController.UpdateSleepStatus()) {
			topBanner.Show();
			bottomBanner.Show();
		}
	}
	
	/**
	 * Event dispatcher
	 */
	private void DispatchInitialized() {
		// The flag is set before the event is raised, because handlers such as InitComponent call
		// Show, which throws while the flag is false.
		_initialized = true;
		if (OnInitialized != null) {
			OnInitialized(this, null);
		}
	}
	
	/**
	 * Called when when we either Show opensplash or enter a request unlock window
	 */
	private void DispatchActivated(bool activated) {
		// The event fires only on a real change, so repeated calls with the same value stay
		// silent.
		if (IsActive == activated) {
			return;
		}
		IsActive = activated;
		if (OnCrossPromoActivated != null) {
			OnCrossPromoActivated(activated);
		}
	}
	
	/**
	 * User chooses to exit sleep mode
	 */
	private void OnExitSleep() {
		// The flag is set before the unlock opens so OnRequestedUnlockGranted can tell this
		// request from a banner tap; the navigator is preset to the settings page.
		sleepExit = true;
		CrossPromotionSoundPlayer.Instance().PlayClickOn();
		crossPromotionNavigator.SetPage(CrossPromotionNavigator.ePage.SETTINGS);
		StartCoroutine( RequestUnlock() );
	}
	
	//****************PROJECT SPECIFICS - START*************************
	private void MoreAppsButtonClicked() {
		// Ignored while the module is active, so a second tap cannot open another unlock request.
		if(IsActive) { return; }
		CrossPromotionSoundPlayer.Instance().PlayClickOn();
		crossPromotionNavigator.SetPage(CrossPromotionNavigator.ePage.APPS);
		StartCoroutine( RequestUnlock() );
	}
	
	private void ParentsButtonClicked() {
		if(IsActive) { return; }
		CrossPromotionSoundPlayer.Instance().PlayClickOn();
		
		crossPromotionNavigator.SetPage(CrossPromotionNavigator.ePage.ABOUT);
		StartCoroutine(RequestUnlock());
	}
	//****************PROJECT SPECIFICS - END*************************
	
	/**
	 * User has left the unlock screen -> request failed
	 */
	private void OnUnlockClose () {
		// A failed unlock drops the sleep-exit intent, so a later grant from a banner tap opens
		// the navigator.
		if(sleepExit) { sleepExit = false; }
		DispatchActivated(false);		
	}
	
	/**
	 * Open the request unlock screen and dispatch an event
	 */
	private IEnumerator RequestUnlock () {
		// Nothing here waits for the result; it arrives through the unlock screen's OnClose or
		// OnAccessGranted handlers.
		unlockScreen.Show();
		unlockScreen.RequestUnlock();
		DispatchActivated(true);
		yield break;
	}
	
	/**
	 * User has unlocked the screen and we can proceed
	 */
	private void OnRequestedUnlockGranted () {
		if (sleepExit) {
			SleepClock.Instance().ForceOff();
			sleepExit = false;
			// Deactivation comes before UpdateSleepStatus because that method returns false
			// without checking while IsActive is true.
			DispatchActivated(false);
			UpdateSleepStatus();	
		}
		else {
			StartCoroutine(RequestUnlockGranted());
		}
	}

	private IEnumerator RequestUnlockGranted () {
		topBanner.Hide();
		bottomBanner.Hide();
		// The banners are hidden one frame before the navigator appears and the open event is
		// tracked.
		yield return null;
		SendTrackingEvent(TrackingEventNames.EventName.PARENTS_COMPONENT_OPEN);
		crossPromotionNavigator.Show();
		
	}
	
	/**
	 * There's a new sleep state
	 */
	private void OnSleepStatusChangedInSleepController (bool _isSleeping) {
		// The sleep-exit button is visible exactly while the sleep controller reports sleeping.
		sleepExitBtn.gameObject.SetActive(_isSleeping);
		if (OnSleep != null) { OnSleep(_isSleeping); }
		DispatchActivated(false);
	}
	
	
	private void ShowKilldialog () {
		_popup.Show();
	}

	/**
	 * Called when /crosspromotion crossPromotionNavigator is closed
	 */
	private void OnMoreGamesExit () {
		
		crossPromotionNavigator.Hide();
		DispatchActivated(false);
		// Goes to the sleep controller directly, after deactivation, so the banner choice below
		// uses a fresh sleep state.
		sleepController.UpdateSleepStatus();
		if (IsSleeping) {
			topBanner.Hide();
			bottomBanner.Hide();
		} else {
			topBanner.Show();
			bottomBanner.Show();
		}
		SendTrackingEvent(TrackingEventNames.EventName.PARENTS_COMPONENT_CLOSE);
	}
	
	
	/**
	 * Tracking events
	 */
	public void SendTrackingEvent(TrackingEventNames.EventName eventName, string value = "") {
		// The event name is looked up only when someone listens, and names that map to empty are
		// dropped.
		if (OnCrossPromoTracking != null) {
			string eventNameString = TrackingEventNames.GetEventName(eventName);
			if (eventNameString != string.Empty)
				OnCrossPromoTracking(eventNameString, value);
		}
	}

	/// <summary>
	/// The name matches QuitWindow's default message, so a QuitWindow whose receiver names this
	/// GameObject quits the app through here.
	/// </summary>
	public void onQuitConfirm() {
		Application.Quit();
	}
}
