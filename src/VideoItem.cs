/*
 * Drives one tappable clip tile through loading, downloading and playback. Start copies the
 * preview material and fetches the preview picture. A short tap calls VideoPlayRequested, which
 * plays the clip already stored under persistentDataPath/videos, or downloads it first with a
 * progress meter and then plays it. The state field decides which taps act, and cancelledVideo
 * lets an outside caller stop a play that was requested but has not started. OnPlay, OnPlayEnd and
 * OnVideoDownloaded tell listeners about each stage.
 */
using System.Collections.Generic;
using System.Collections;
using System.IO;
using GartaTec;

public class VideoItem : Touchable
{
	// Callbacks.

	public event TouchableEventHandler OnPlay;
	public event TouchableEventHandler OnPlayEnd;
	public event TouchableEventHandler OnVideoDownloaded;

	/// <summary>
	/// This class itself sets only eUnknown, eVideoDownloading, eReadyToPlay and ePlaying, and taps
	/// act only in eUnknown and eReadyToPlay.
	/// </summary>
	public enum eVideoItemState
	{
		eUnknown,
		eReadyToLoad,
		ePreviewLoaded,
		eVideoDownloading,
		eReadyToPlay,
		ePlaying,
	};

	public eVideoItemState			state;
	public FenlatiaCinema.VideoInfoItem	videoInfo;
	public string					videoUrl;
	public string					lclFilename;
	public string					lclPreviewFilename;
	public string					pictureUrl;
	public string					videoDescription;
	/// <summary>
	/// Held as a field so the download loop can read progress and error from it each frame.
	/// </summary>
	private UnityEngine.WWW			dataStream;

	public	FlashMovieClip			videoButton;
	public	FlashMovieClip			progressMeter;
	public	UnityEngine.MeshRenderer	previewplane;

	private UnityEngine.Vector3		dpos;
	private float 					dtime;
	/// <summary>
	/// Set by CancelVideoPlayback and cleared at each new request; PlayVideoFile checks it one
	/// frame after the request.
	/// </summary>
	private bool					cancelledVideo = false;
	
	public	int						planeDestinationRenderQueue = 2300;
	/// <summary>
	/// Resting scale of the button, captured in Start; touch down scales it to 1.2 times this and
	/// touch up restores it.
	/// </summary>
	private	UnityEngine.Vector3		dscl = UnityEngine.Vector3.one;

	protected override void Start()
	{
		base	.Start ();

		// Copying the shared material first means the texture and render queue set below change
		// only this tile, not every renderer that shared the original.
		previewplane.sharedMaterial				= new UnityEngine.Material(previewplane.sharedMaterial);
		previewplane.sharedMaterial.renderQueue	= planeDestinationRenderQueue;


		// Listens to the Touchable on this same object, so its touch events drive the tap test
		// below.
		Touchable	t = GetComponent<Touchable>();
		t.OnTouchDown	+= HandleOnTouchDown;
		t.OnTouchUp		+= HandleOnTouchUp;

		dscl		= videoButton.transform.localScale;

		StartCoroutine(LoadPreview());
	}

	private System.Collections.IEnumerator LoadPreview()
	{
		// Previews and clips both live in persistentDataPath/videos, and the folder is created on
		// first use.
		string fullpath =  UnityEngine.Application.persistentDataPath + "/videos";

		if (!Directory.Exists(fullpath))
			Directory.CreateDirectory(fullpath);

		fullpath	= fullpath + "/" + lclPreviewFilename;

		// A preview already on disk is decoded straight from the file, with no network request.
		if (File.Exists(fullpath))
		{
			// The 4x4 size is only a starting point; loading the image data resizes the texture to
			// fit the picture.
			UnityEngine.Texture2D newTex = new UnityEngine.Texture2D(4,4, UnityEngine.TextureFormat.PVRTC_RGBA4, false);
			byte[] picdata = File.ReadAllBytes(fullpath);

			newTex.LoadImage(picdata);

			previewplane.sharedMaterial.mainTexture	= newTex;
		}
		else
		{
			UnityEngine.WWW www = new UnityEngine.WWW(pictureUrl);

			// Polls once per frame until the request finishes.
			while (!www.isDone)
				yield return null;

			if (!string.IsNullOrEmpty(www.error))
			{
	        UnityEngine.Debug.LogError( "------------ VideoItem  on error occurred> " + www.error);
				yield break;
			}
            
			UnityEngine.Texture2D newTex = new UnityEngine.Texture2D(4,4, UnityEngine.TextureFormat.PVRTC_RGBA4, false);
			www.LoadImageIntoTexture(newTex);

			previewplane.sharedMaterial.mainTexture = newTex;

			// Writing the downloaded bytes under lclPreviewFilename lets the next Start take the
			// disk branch above.
			FileStream 	stream      = new FileStream(fullpath, FileMode.Create);
            stream.Write(www.bytes, 0, www.bytes.Length);
            stream.Close();
		}
	}

	private void HandleOnTouchDown(Touchable t)
	{
		// Records where and when the press began, so touch up can tell a tap from a drag.
		dpos		= t.transform.position;
		dtime		= UnityEngine.Time.time;

		videoButton.transform.localScale	= dscl * 1.2f;
	}

	private void HandleOnTouchUp (Touchable t, bool hasbeendragging)	
	{
		UnityEngine.Vector3 diff	= t.transform.position - dpos;

		// A tap is a move under 20 units, or under 40 units if released within 0.3 s. For example,
		// 30 units in 0.2 s plays the clip, while 30 units in 0.5 s does not.
		if (diff.magnitude < 20 || (diff.magnitude < 40 && UnityEngine.Time.time - dtime < 0.3f))
		{
			VideoPlayRequested();
		}
		videoButton.transform.localScale	= dscl;
	}

	
	// Update is called once per frame
	private void Update ()
	{
		switch(state)
		{
			case eVideoItemState.eUnknown:
			{
				
				break;
			}
		}
	}

	/// <summary>
	/// Checks only that the clip file exists; unlike the request path, it never creates the folder.
	/// </summary>
	public bool	IsVideoIsDownloaded()
	{
		string fullpath = string.Empty;

		fullpath = UnityEngine.Application.persistentDataPath + "/videos";

		if (!Directory.Exists(fullpath))
			return false;

		fullpath	= fullpath + "/" + lclFilename;

		if(File.Exists(fullpath))
			return true;

		return false;
	}

	/// <summary>
	/// Only raises a flag, which takes effect if PlayVideoFile has not yet passed its first frame.
	/// </summary>
	public void	CancelVideoPlayback()
	{
		cancelledVideo	= true;
	}

	private void	VideoPlayRequested()
	{
		cancelledVideo	= false;
		string fullpath = string.Empty;

		// In any other state, such as downloading or playing, the tap does nothing.
		switch(state)
		{
			case eVideoItemState.eUnknown:
			{
				fullpath =  UnityEngine.Application.persistentDataPath + "/videos";
				if (!Directory.Exists(fullpath))
					Directory.CreateDirectory(fullpath);

				fullpath	= fullpath + "/" + lclFilename;

				// A clip stored earlier plays at once; otherwise it is fetched first and then
				// played.
				if(File.Exists(fullpath))
				{
					StartCoroutine(PlayVideoFile(fullpath));
				}
				else
				{	
					StartCoroutine(DownloadVideoFile(fullpath));
				}
				break;
			}

			// Here the path is rebuilt without checking for the folder or the file.
			case eVideoItemState.eReadyToPlay:
			{
				fullpath	= UnityEngine.Application.persistentDataPath + "/videos";
				
				fullpath	= fullpath + "/" + lclFilename;

				StartCoroutine(PlayVideoFile(fullpath));

				break;
			}
		}
	}

private System.Collections.IEnumerator PlayVideoFile(string fullpath)
	{
		// Waiting one frame lets a CancelVideoPlayback from the row's touch handling in the same
		// frame be seen before anything starts.
		yield return null;

		if(cancelledVideo == true)
		{		
			// A cancelled request resets the button and returns to eUnknown, so the next tap
			// checks the disk again.
			videoButton.gotoAndStop(0);
			videoButton.visible = true;
			videoButton.MeshNeedsUpdate();

			state = eVideoItemState.eUnknown;
			yield break;
		}

		videoButton.visible = false;
		videoButton.MeshNeedsUpdate();

		state = eVideoItemState.ePlaying;
		

		// Listeners such as the preview row recenter on this item at this point.
		if (OnPlay != null)
			OnPlay(this);

		// The camera zooms for 0.3 s and the wait matches it, so the movie starts after the zoom
		// ends.
		CameraPositionManager.instance.MoveCameraToPosition("playzoom", 0.3f);
		yield return new UnityEngine.WaitForSeconds(0.3f);

		// Plays fullscreen with aspect fit, and any touch on the movie ends it.
		UnityEngine.Handheld.PlayFullScreenMovie(fullpath, UnityEngine.Color.black, UnityEngine.FullScreenMovieControlMode.CancelOnInput,  UnityEngine.FullScreenMovieScalingMode.AspectFit);
		
		// The camera then moves back over 1 s, and OnPlayEnd fires 0.6 s into that move.
		CameraPositionManager.instance.MoveCameraToPosition("playmovie", 1.0f);
		
		yield return new UnityEngine.WaitForSeconds(0.6f);

		if(OnPlayEnd != null)
			OnPlayEnd(this);

		videoButton.gotoAndStop(0);
		videoButton.visible = true;
		videoButton.MeshNeedsUpdate();

		// Ending in eReadyToPlay makes the next tap replay from disk without a download.
		state = eVideoItemState.eReadyToPlay;
	}

	private System.Collections.IEnumerator DownloadVideoFile(string destinationFile)
	{
		dataStream = new UnityEngine.WWW(videoUrl);
		// Entering eVideoDownloading here makes further taps do nothing until the download ends.
		state = eVideoItemState.eVideoDownloading;
		
		if(dataStream != null)
		{
			videoButton.gotoAndStop(1);
			
			while (!dataStream.isDone && dataStream.error == null)
			{
				// Progress from 0 to 1 maps to a meter frame; with 50 frames and progress 0.4, the
				// meter shows frame 20.
				progressMeter.gotoAndStop( (int)(progressMeter.numFrames * dataStream.progress));
				yield return null;
			}

			// Only a finished, error-free download is written to disk.
			if(dataStream.isDone && dataStream.error == null)
			{
				FileStream 	stream      = null;
				try
				{
					stream = new FileStream(destinationFile, FileMode.Create);
					stream.Write(dataStream.bytes, 0, dataStream.bytes.Length);
				}
				catch (System.Exception e)
				{
					if (stream != null)
						stream.Close();
					videoButton.gotoAndStop(3);
					UnityEngine.Debug.LogError( "Error saving movie " + destinationFile + " " + e.Message);
					StartCoroutine(ReturnToUnknownState());
					yield break;
				}
				stream.Close();
				
				if (OnVideoDownloaded != null)
					OnVideoDownloaded(this);

				// Plays straight after saving; PlayVideoFile's one-frame wait still allows a
				// cancel.
				StartCoroutine(PlayVideoFile(destinationFile));
			}
			else
			{
				// On failure the button shows frame 3 for 3 s, then ReturnToUnknownState lets a
				// later tap try again.
				videoButton.gotoAndStop(3);
				UnityEngine.Debug.LogError( "Error downloading movie " + videoUrl);

				StartCoroutine(ReturnToUnknownState());
			}
		}
		else
		{
			UnityEngine.Debug.LogError( "No datastream! " + videoUrl);
		}
	}


	private IEnumerator ReturnToUnknownState()
	{
		yield return new UnityEngine.WaitForSeconds(3.0f);

		state = eVideoItemState.eUnknown;
		videoButton.gotoAndStop(0);
	}
}
