/*
 * Builds a row of downloadable video tiles, and falls back to previously downloaded files when the
 * online path fails. Awake creates the local videos folder and starts the camera intro and
 * LoaderSequence. LoaderSequence fetches a JSON promotion list, then each category's JSON content
 * list, then each video's XML through the XMLLoader component. That loader's event handlers report
 * back through the shared isLoadingVideoInfo and isLoadingVideoInfoError flags, which the
 * coroutine polls. Each loaded video becomes a clone of the videoItem template. The PlayerPrefs
 * entries VideoDLC{n}… record the catalog for LoaderSequenceOffline and are rewritten whenever a
 * download finishes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using net.cape.videodlc.common;
using System.IO;
using GartaTec;

public class FenlatiaCinema : MonoBehaviour {

	[SerializeField] public GartaTec.CameraPositionManager camPosMan;
	[SerializeField] public FlashMovieClip cinemabg;
	[SerializeField] public FlashMovieClip screenBG;
	[SerializeField] public FlashMovieClip darkener;
	[SerializeField] public FlashMovieClip loadingItem;
	[SerializeField] public VideoItem videoItem;
	[SerializeField] public VideoPreviewHolder videoPreviewHolder;

	string videoDir;
	string videoFile;

	public const float VIDEODLC_VERSION = 1.01f;
	public const bool DEBUGLOG = false;

	Color bgColor = Color.black;
	FullScreenMovieControlMode controlMode = FullScreenMovieControlMode.CancelOnInput;
	FullScreenMovieScalingMode scalingMode = FullScreenMovieScalingMode.AspectFill;

	/// <summary>
	/// LoaderSequence issues one XML request at a time and reads this loader's XDocument after each
	/// success.
	/// </summary>
	XMLLoader configLoader;
	/// <summary>
	/// True while a per-video XML request is pending; either event handler clears it, which ends
	/// LoaderSequence's wait loop.
	/// </summary>
	bool isLoadingVideoInfo;
	/// <summary>
	/// Set by HandleOnError so LoaderSequence abandons the current video instead of retrying it.
	/// </summary>
	bool isLoadingVideoInfoError;
	List<VideoItem> videos;
	int dbgskip;
	/// <summary>
	/// Per-video record: header text comes from the category, guid from the content entry, and
	/// dataUrl is built from both; data is filled once the XML parses.
	/// </summary>
	public class VideoInfoItem {
		public string headerTxt;
		public string guid;
		public string dataUrl;
		public net.cape.videodlc.model.VideoItemParser data;
	}

	void LoadVideoScenery ()
	{
		// The handlers are attached before the loader coroutine starts, so no completion event
		// from a LoadResource call is missed.
		configLoader = GetComponent<XMLLoader>();
		configLoader.OnResourceLoaded += HandleOnResourceLoaded;
		configLoader.OnError += HandleOnError;
		bool realloading = true;
		if (realloading) {
			StartCoroutine(LoaderSequence());
		}
		else {
			StartCoroutine (LoaderSequenceOffline ());			
		}
	}

	/// <summary>
	/// Clearing isLoadingVideoInfo together with setting the error flag ends the wait loop; the
	/// error flag then skips this video.
	/// </summary>
	void HandleOnError (object sender, System.EventArgs e)
	{
		Debug.LogError("VBIDEODLC err: "+(e != null ? e.ToString() : "null"));
		isLoadingVideoInfoError = true;
		isLoadingVideoInfo = false;
	}


	void HandleOnResourceLoaded (object sender, System.EventArgs e)
	{
		ParseVideoItemConfig (configLoader.XDocument);
		isLoadingVideoInfo = false;
	}

	void ParseVideoItemConfig (XDocument config)
	{
	}

	/// <summary>
	/// Each network stage is waited on by yielding frame by frame. A failed promotion-list fetch
	/// switches to the offline catalog at once, while a failed category is only skipped.
	/// </summary>
	IEnumerator LoaderSequence ()
	{
		loadingItem.gameObject.SetActive(true);
		string listurl = string.Empty;
		string vidInfoUrl = string.Empty;

		if (CrossPromotionController.Instance == null) {
			listurl = "https://content.example/services/contentpromotionapi";
			vidInfoUrl = "https://content.example/mediaplayer/api/video.xml/";
		} else {
			net.cape.crosspromotion.model.ConfigParser cfg = CrossPromotionController.Instance.GetConfigParser ();
			net.cape.crosspromotion.model.EndPoints ep = cfg.GetEndPoints ();
			listurl = ep.GetElementValue ("contentpromotion");
			vidInfoUrl = ep.GetElementValue ("videourls");
			// The configured info endpoint names JSON, but the records are read as XML through
			// XMLLoader, so the extension is swapped.
			vidInfoUrl = vidInfoUrl.Replace (".json", ".xml");
		}

		listurl += "/api/v1/contentpromotion/Video/com.example.trains/AndroidTablet/6.0.0/?languageVersion=en-us";

		WWW wwwload = new WWW (listurl);
		while (!wwwload.isDone) {
			yield return null;
		}
		if (wwwload.error != null) {
			Debug.Log ("configuration load error " + wwwload.error);
			wwwload.Dispose ();
			StartCoroutine(LoaderSequenceOffline ());
			yield break;
		}
		var des = (Dictionary<string, object>)MiniJSON.Json.Deserialize (wwwload.text);
		wwwload.Dispose ();
		// Each PromotionLists entry is a category carrying Uri and HeaderText; each of its Content
		// entries supplies the Id used as guid.
		var deslist = (List<object>)des ["PromotionLists"];
		List<VideoInfoItem> allvideos = new List<VideoInfoItem>();
		
		foreach (Dictionary<string, object> vidCat in deslist) {
			string videoListUrl = (string)vidCat ["Uri"];
			wwwload = new WWW (videoListUrl);
			while (!wwwload.isDone) {
				yield return null;
			}
			if (wwwload.error != null) {
				Debug.Log ("category load error " + wwwload.error);
				wwwload.Dispose ();
				continue;
			}
			var vidlistdata = (Dictionary<string, object>)MiniJSON.Json.Deserialize (wwwload.text);
			wwwload.Dispose ();
			var vlist = (List<object>)vidlistdata ["Content"];
			foreach (Dictionary<string, object> ob in vlist) {
				string guid = (string)ob ["Id"];
				VideoInfoItem vii = new VideoInfoItem();
				vii.headerTxt = (string)vidCat ["HeaderText"];
				vii.guid = (string)ob["Id"];
				vii.dataUrl = vidInfoUrl + "/" + guid;
				allvideos.Add(vii);
			}
		}
		yield return null;
		bool allfailed = true;
		
		// allfailed stays true only when every record ends in a loader error, including when the
		// lists produced no videos; in that case the offline catalog is shown instead.
		foreach(VideoInfoItem vi in allvideos) {

			
			isLoadingVideoInfo = true;
			bool retry = true;
			// Retry rules: after 15 seconds with no event, the same URL is requested again; a
			// loader error abandons the video; a parsed record without a preview image URL is
			// requested again.
			while(retry) {
				retry = false;
				// Both flags are reset before every attempt, so a result left over from the
				// previous attempt cannot end this wait.
				isLoadingVideoInfoError = false;
				isLoadingVideoInfo = true;
				configLoader.LoadResource(vi.dataUrl);
				float tim = 0;
				while(isLoadingVideoInfo) {
					yield return null;
					tim += Time.deltaTime;
					if(tim>15) {
						retry = true;
						break;
					}
				}
				if(isLoadingVideoInfoError) {
					break;
				}
				// The record is parsed only when the wait ended through an event, not through the
				// timeout.
				if(!retry) {
					vi.data = new net.cape.videodlc.model.VideoItemParser (configLoader.XDocument.Root);
					if(vi.data.ImagePreviewUrl==null) {
						retry = true;
						Debug.LogWarning("Resourceloader returned garbage from: "+vi.dataUrl);
					}
				}
			}
			if(!isLoadingVideoInfoError) {
				// Frame 0 is shown once any video loads, whereas the offline path shows frame 1
				// when nothing was found.
				screenBG.gotoAndStop(0);
				
				AddMovieToCatalog(vi, vi.data.GetVideoFormatUrl ("Mp4", "High"), vi.data.ImagePreviewUrl);
				
				// The layout is redone after each video, so the row grows while loading continues.
				OrganizeVideoItems();
				allfailed = false;
			}
			else {
				Debug.Log("Could not load url "+vi.dataUrl);
			}
		}
		if(allfailed) {
			StartCoroutine(LoaderSequenceOffline());
			yield break;
		}
		
		loadingItem.gameObject.SetActive(false);
		// This runs only after a successful online load, so stored files are pruned against the
		// fresh list.
		RemoveUnwantedLocalFiles ();
	}

	void AddMovieToCatalog (VideoInfoItem vii, string urlVideo, string urlPreview)
	{
		GameObject cpy = (GameObject)Instantiate (videoItem.gameObject);
		VideoItem vi = cpy.GetComponent<VideoItem>();
		vi.gameObject.SetActive(true);
		vi.transform.localPosition = Vector3.zero;
		vi.videoInfo = vii;			
		
		vi.videoUrl = urlVideo;
		// The local filename is the last path segment, e.g. a/b/clip.mp4 gives clip.mp4; with no
		// slash, LastIndexOf returns -1 and the whole string is kept.
		vi.lclFilename = urlVideo.Substring(urlVideo.LastIndexOf("/")+1);
		vi.pictureUrl = urlPreview;
		vi.lclPreviewFilename = urlPreview.Substring(urlPreview.LastIndexOf("/")+1);
		// Sharing the template's parent keeps every tile in the one container that
		// OrganizeVideoItems lays out.
		vi.transform.parent = videoItem.transform.parent;
		videoPreviewHolder.AddVideoItem(vi);
		vi.OnPlay += HandleOnPlay;
		vi.OnPlayEnd += HandleOnPlayEnd;
		vi.OnVideoDownloaded += HandleOnVideoDownloaded;
		videos.Add(vi);
	}

	/// <summary>
	/// Rebuilds tiles from the list written by RefreshOfflineVideoList, keeping only entries
	/// flagged as downloaded whose video file still exists under persistentDataPath/videos.
	/// </summary>
	IEnumerator LoaderSequenceOffline ()
	{
		int numOffline = PlayerPrefs.GetInt ("VideoDLCnumVideos", 0);
		int numPresented = 0;
		for(int n=0;n<numOffline;n++)
		{
			string lclFile = PlayerPrefs.GetString ("VideoDLC"+n+"Video", string.Empty);
			string lclPreview = PlayerPrefs.GetString ("VideoDLC"+n+"Preview", string.Empty);
			string lclHeader = PlayerPrefs.GetString ("VideoDLC"+n+"HeaderTxt", string.Empty);
			bool isDownloaded = PlayerPrefs.GetInt ("VideoDLC"+n+"IsDownloaded", 0) == 1;
			if(!isDownloaded)
				continue;
			
			string fullpath = string.Empty;
			fullpath = Application.persistentDataPath + "/videos";
			if(!Directory.Exists(fullpath))
				continue;
			
			fullpath = fullpath + "/" + lclFile;
			if(!File.Exists(fullpath))
				continue;
			
			numPresented++;
			GameObject cpy = (GameObject)Instantiate (videoItem.gameObject);
			VideoItem vi = cpy.GetComponent<VideoItem>();
			vi.gameObject.SetActive(true);
			vi.transform.localPosition = Vector3.zero;
			// Offline tiles carry no info record or URLs, which is why HandleOnPlay checks
			// videoInfo for null.
			vi.videoInfo = null;			
			
			vi.videoUrl = string.Empty;
			vi.lclFilename = lclFile;
			vi.pictureUrl = string.Empty;
			vi.lclPreviewFilename = lclPreview;
			vi.transform.parent = videoItem.transform.parent;
			videoPreviewHolder.AddVideoItem(vi);
			vi.OnPlay += HandleOnPlay;
			vi.OnPlayEnd += HandleOnPlayEnd;
			vi.OnVideoDownloaded += HandleOnVideoDownloaded;
			videos.Add(vi);
			yield return null;
		}
		OrganizeVideoItems();
		Debug.Log("Num videos found: "+numPresented);
		
		if(numPresented==0) {
			screenBG.gotoAndStop(1);
		}
		loadingItem.gameObject.SetActive(false);
	}

	/// <summary>
	/// Writes entries 0 to videos.Count-1 in catalog order and then the count; higher entries left
	/// from a longer list stay in place but are never read, because every reader loops only up to
	/// the stored count.
	/// </summary>
	void RefreshOfflineVideoList ()
	{
		int numOld = PlayerPrefs.GetInt ("VideoDLCnumVideos", 0);
		int numNew = 0;
		foreach(VideoItem item in videos) {
			PlayerPrefs.SetString ("VideoDLC"+numNew+"Video", item.lclFilename);
			PlayerPrefs.SetString ("VideoDLC"+numNew+"Preview", item.lclPreviewFilename);
			PlayerPrefs.SetString ("VideoDLC"+numNew+"HeaderTxt", item.videoInfo.headerTxt);
			PlayerPrefs.SetInt ("VideoDLC"+numNew+"IsDownloaded", item.IsVideoIsDownloaded() ? 1 : 0);
			numNew++;
		}
		PlayerPrefs.SetInt ("VideoDLCnumVideos", numNew);
	}

	/// <summary>
	/// Deletes the video and preview files of each stored entry whose preview filename matches no
	/// tile in the current catalog; matching uses the preview filename alone.
	/// </summary>
	void RemoveUnwantedLocalFiles()
	{
		bool updatePlayerPrefs = false;
		string fullpath = Application.persistentDataPath + "/videos";
		if(!Directory.Exists(fullpath)) {
			return;
		}

		int numFiles = PlayerPrefs.GetInt ("VideoDLCnumVideos", 0);
		for(int n=0;n<numFiles;n++) {
			string filename = PlayerPrefs.GetString ("VideoDLC"+n+"Video", string.Empty);
			string selector = PlayerPrefs.GetString ("VideoDLC"+n+"Preview", string.Empty);
			string header = PlayerPrefs.GetString ("VideoDLC"+n+"HeaderTxt", string.Empty);
			bool isDownloaded = PlayerPrefs.GetInt ("VideoDLC"+n+"IsDownloaded", 0) == 1;
			
			bool alsoHas = false;
			foreach(VideoItem item in videos) {
				if(item.lclPreviewFilename==selector) {
					alsoHas = true;
					break;
				}
			}
			if(!alsoHas) {
				string complete = fullpath + "/" + filename;
				if(File.Exists (complete))
				{
					File.Delete(complete);
				}				
				complete = fullpath + "/" + selector;
				if(File.Exists (complete))
				{
					File.Delete(complete);
				}				
			}
		}
	}

	/// <summary>
	/// Each finished download rewrites the whole stored list, so the IsDownloaded flags follow the
	/// current tiles.
	/// </summary>
	void HandleOnVideoDownloaded (Touchable t)
	{
		RefreshOfflineVideoList ();
	}

	void HandleOnPlayEnd (Touchable t)
	{
		// Lightening runs at half the frame rate used for darkening.
		darkener.framerate = 15;
		darkener.play ("golight", false, false);
	}

	void HandleOnPlay (Touchable t)
	{
		darkener.framerate = 30;
		darkener.play ("godark", false, false);
		VideoItem vit = (VideoItem) t;
		// Only online tiles have a header to log; offline tiles have a null videoInfo.
		if(vit.videoInfo!=null) {
			CapeAnalytics.LogEvent ("VideoDLC play "+vit.videoInfo.headerTxt);
		}
	}

	/// <summary>
	/// Places the tiles left to right, 860 units apart: three tiles sit at x 0, 860 and 1720, and
	/// the loading indicator goes at the next slot minus 400, which is x 2180.
	/// </summary>
	void OrganizeVideoItems ()
	{
		Vector3 poscurs = Vector3.zero;
		float dstep = 860;
		
		foreach (VideoItem vi in videos) {
			vi.transform.localPosition = poscurs;
			poscurs.x += dstep;
		}
		loadingItem.transform.localPosition = poscurs + Vector3.right * -400;
		videoItem.gameObject.SetActive(false);
	}

	void Awake () {
		// The list must exist before LoadVideoScenery runs, because its coroutines add tiles to
		// it.
		videos = new List<VideoItem>();
		// The template stays hidden, so only its clones are shown.
		videoItem.gameObject.SetActive(false);
		videoDir = Application.persistentDataPath + "/videos/";
		if (!System.IO.Directory.Exists (videoDir)) {
			System.IO.Directory.CreateDirectory(Application.persistentDataPath + "/videos/");
		}

		StartCoroutine (IntroSeq ());
		LoadVideoScenery ();
		CapeAnalytics.LogEvent ("VideoDLC activated");
	}

	IEnumerator IntroSeq ()
	{
		// Waits two frames, then snaps the camera to start with zero duration and moves it toward
		// playmovie with a 4.0 duration; the cinema background clip starts one second into that
		// move.
		yield return null;
		yield return null;
		camPosMan.MoveCameraToPosition("start", 0);
		camPosMan.MoveCameraToPosition("playmovie", 4.0f);
		yield return new WaitForSeconds(1.0f);
		cinemabg.play(string.Empty, false, false);
	}

	public void Reset ()
	{
	}
}
