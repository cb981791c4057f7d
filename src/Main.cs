/*
 * The game's conductor, living in the loader scene and kept across scene loads. It runs the round
 * of scenes (the title, the game scenes, the title again): it tears the current scene down, loads
 * the next one and starts it. It also owns the loader's back button and scene-select menu, the
 * music, ambience and effect sounds, and passes the cross-promotion module's tracking events on to
 * the analytics. When the game is started at a scene, that scene loads the loader and Main starts
 * it; when the loader is started alone, Main goes to the title.
 */
using UnityEngine;
using System.Collections;
using GartaTec;
using net.cape.duplotrains.view.globalnavigation;

public class Main : MonoBehaviour
{
	public static Main main = null;
	
	private const string TITLE_SCENE = "Sc_000_Splash";
	
	/// <summary>
	/// The round: the title, then the game scenes; after the last one the title comes again.
	/// </summary>
	private static readonly string[] SCENES = {
		TITLE_SCENE,
		"Sc_010_MakeTrain",
		"Sc_020_CargoCrane",
		"Sc_030_TipperCrane",
		"Sc_040_Passengers",
		"Sc_050_Drive",
		"Sc_090_End"
	};
	
	[SerializeField]
	private TouchableSimpleButton _backButton;
	
	[SerializeField]
	private GlobalNavigation _globalNavigation;
	
	public string defaultMusic = "music_default_loop";
	public float defaultMusicVolume = 0.2f;
	public string ambience = "ambience_default";
	
	private AudioSource musicSource;
	private AudioSource ambienceSource;
	private AudioSource effectSource;
	private string currentMusic = string.Empty;
	private bool isLevelLoaded = false;
	private IEnumerator sceneChange = null;
	
	public string CurrentSceneName
	{
		get;
		private set;
	}
	
	void Awake()
	{
		main = this;
		DontDestroyOnLoad(gameObject);
		
		musicSource = gameObject.AddComponent<AudioSource>();
		ambienceSource = gameObject.AddComponent<AudioSource>();
		effectSource = gameObject.AddComponent<AudioSource>();
	}
	
	void Start()
	{
		_backButton.OnTouchReleaseFinished += HandleOnBackButtonReleased;
		SetDefaultMusic();
		StartCoroutine(StartFirstScene());
	}
	
	IEnumerator StartFirstScene()
	{
		// One frame, so that everything in the loader has started before a scene uses it.
		yield return null;
		
		// A scene that is already there loaded the loader itself (additively, so it is still the
		// loaded level); otherwise the loader was started alone.
		if(Application.loadedLevelName != "loader")
			EnterScene(Application.loadedLevelName, true);
		else
			GotoScene(TITLE_SCENE, true);
	}
	
	#region SCENES
	/// <summary>
	/// The next scene of the round; from the last one, or from a scene outside the round, the title.
	/// A loading scene is passed over when the train carries no wagon it stops for.
	/// </summary>
	public void GotoNextScene()
	{
		int index = System.Array.IndexOf(SCENES, CurrentSceneName);
		do
			index = (index + 1) % SCENES.Length;
		while(!TrainHasWagonsFor(SCENES[index]));
		GotoScene(SCENES[index], true);
	}
	
	private static bool TrainHasWagonsFor(string sceneName)
	{
		TrainManager train = TrainManager.instance;
		if(train == null)
			return true;
		switch(sceneName)
		{
		case "Sc_020_CargoCrane":
			return train.HasWagonType(TrainWagon.EWagonType.crates) || train.HasWagonType(TrainWagon.EWagonType.simple);
		case "Sc_030_TipperCrane":
			return train.HasWagonType(TrainWagon.EWagonType.tipper);
		case "Sc_040_Passengers":
			return train.HasWagonType(TrainWagon.EWagonType.passengers);
		default:
			return true;
		}
	}
	
	/// <summary>
	/// Goes to a scene out of the round's order. markAsVisited unlocks its button in the
	/// scene-select menu; the menu and the bedtime return to the title pass false, as the menu only
	/// offers scenes that are already unlocked and the title has no button. The drive panel goes
	/// away first, as each scene hides it before it moves on.
	/// </summary>
	public void JumpToScene(string sceneName, bool markAsVisited)
	{
		if(DriveControls.instance != null)
			DriveControls.instance.Hide();
		GotoScene(sceneName, markAsVisited);
	}
	
	/// <summary>
	/// A scene outside the round (the cinema). GotoNextScene goes on from it to the title.
	/// </summary>
	public void GotoSpecificExternalScene(string sceneName)
	{
		GotoScene(sceneName, true);
	}
	
	private void GotoScene(string sceneName, bool markAsVisited)
	{
		// A change still waiting for its level gives way to the newer one.
		if(sceneChange != null)
			StopCoroutine(sceneChange);
		sceneChange = ChangeScene(sceneName, markAsVisited);
		StartCoroutine(sceneChange);
	}
	
	IEnumerator ChangeScene(string sceneName, bool markAsVisited)
	{
		SceneBase current = FindObjectOfType<SceneBase>();
		if(current != null)
			current.TearDownScene();
		
		isLevelLoaded = false;
		Application.LoadLevel(sceneName);
		// Unity loads the level at the end of the frame; its objects have started by the time
		// this goes on in a later frame.
		while(!isLevelLoaded)
			yield return null;
		
		EnterScene(sceneName, markAsVisited);
	}
	
	void OnLevelWasLoaded(int level)
	{
		isLevelLoaded = true;
	}
	
	private void EnterScene(string sceneName, bool markAsVisited)
	{
		CurrentSceneName = sceneName;
		
		// The menu shows in the game scenes only, not on the title nor outside the round.
		_globalNavigation.Reset();
		_globalNavigation.Show(System.Array.IndexOf(SCENES, sceneName) > 0);
		if(markAsVisited)
			_globalNavigation.SetSceneAsVisited(sceneName);
		
		SceneBase scene = FindObjectOfType<SceneBase>();
		if(scene != null)
			scene.StartScene();
	}
	#endregion
	
	#region BACK BUTTON
	public void ShowBackButton()
	{
		_backButton.gameObject.SetActive(true);
	}
	
	public void HideBackButton()
	{
		_backButton.gameObject.SetActive(false);
	}
	
	void HandleOnBackButtonReleased(Touchable t)
	{
		JumpToScene(TITLE_SCENE, false);
	}
	#endregion
	
	#region CROSS PROMOTION
	public void OnCrossPromotionInitialized()
	{
		CrossPromotionController.Instance.OnCrossPromoTracking -= HandleOnCrossPromoTracking;
		CrossPromotionController.Instance.OnCrossPromoTracking += HandleOnCrossPromoTracking;
	}
	
	void HandleOnCrossPromoTracking(string trackingEvent, string value)
	{
		if(value == string.Empty)
			CapeAnalytics.LogEvent(trackingEvent);
		else
			CapeAnalytics.LogEvent(trackingEvent + " " + value);
	}
	#endregion
	
	#region SOUND
	/// <summary>
	/// Plays a music clip from Resources; the clip that already plays keeps playing and only
	/// takes the new volume.
	/// </summary>
	public void SetMusic(string clip, float volume, bool loop)
	{
		musicSource.volume = volume;
		musicSource.loop = loop;
		if(clip == currentMusic && musicSource.isPlaying)
			return;
		
		currentMusic = clip;
		musicSource.Stop();
		musicSource.clip = Resources.Load(clip) as AudioClip;
		musicSource.Play();
	}
	
	public void SetDefaultMusic()
	{
		SetMusic(defaultMusic, defaultMusicVolume, true);
	}
	
	public void PlayEffectSound(string path)
	{
		PlayEffectSound(path, 1f);
	}
	
	public void PlayEffectSound(string path, float volume)
	{
		AudioClip audioClip = Resources.Load(path) as AudioClip;
		if(audioClip != null)
			effectSource.PlayOneShot(audioClip, volume);
	}
	
	public void StartAmbience()
	{
		StartAmbience(1f);
	}
	
	public void StartAmbience(float volume)
	{
		ambienceSource.clip = Resources.Load(ambience) as AudioClip;
		ambienceSource.loop = true;
		ambienceSource.volume = volume;
		ambienceSource.Play();
	}
	
	public void StopAmbience()
	{
		ambienceSource.Stop();
	}
	#endregion
}
