/*
 * Shows a scene's hints. Each hint is a clip in the scene named by its id (listed in hintIds); all
 * start hidden and the first listed is the active one. Begin (or Reset) starts a wait; when delay
 * seconds pass without Stop, the active hint's clip is shown and plays in a loop until Stop or the
 * next Begin/Reset hides it. Making another hint active while one shows shows the new one at once;
 * an id that no hint has switches all hints off.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class HintManager : MonoBehaviour
{
	public float delay = 5f;
	public string[] hintIds = new string[0];
	
	private Dictionary<string, FlashMovieClip> hints = new Dictionary<string, FlashMovieClip>();
	private string currentHintId = string.Empty;
	private bool isWaiting = false;
	private bool isShowing = false;
	private float waitTime = 0;
	
	void Awake()
	{
		// The clips are looked up once, while they are active; hidden ones can't be found by name.
		foreach(string id in hintIds)
		{
			GameObject go = GameObject.Find(id);
			if(go != null)
			{
				FlashMovieClip clip = go.GetComponent<FlashMovieClip>();
				hints[id] = clip;
				HideClip(clip);
			}
		}
		
		if(hintIds.Length > 0 && hints.ContainsKey(hintIds[0]))
			currentHintId = hintIds[0];
	}
	
	void Update()
	{
		if(!isWaiting || isShowing)
			return;
		
		waitTime += Time.deltaTime;
		if(waitTime >= delay)
			ShowCurrent();
	}
	
	public void SetHintActive(string hintId, bool active)
	{
		if(!hints.ContainsKey(hintId))
		{
			HideCurrent();
			currentHintId = string.Empty;
			return;
		}
		
		if(active)
		{
			if(hintId == currentHintId)
				return;
			
			bool wasShowing = isShowing;
			HideCurrent();
			currentHintId = hintId;
			if(wasShowing)
				ShowCurrent();
		}
		else if(hintId == currentHintId)
		{
			HideCurrent();
			currentHintId = string.Empty;
		}
	}
	
	public void Begin()
	{
		HideCurrent();
		isWaiting = true;
		waitTime = 0;
	}
	
	public void Stop()
	{
		HideCurrent();
		isWaiting = false;
	}
	
	public void Reset()
	{
		Begin();
	}
	
	public string GetCurrentHintID()
	{
		return currentHintId;
	}
	
	private void ShowCurrent()
	{
		isShowing = true;
		
		FlashMovieClip clip;
		if(!hints.TryGetValue(currentHintId, out clip))
			return;
		
		clip.gameObject.SetActive(true);
		clip.visible = true;
		clip.play(string.Empty, true, false);
	}
	
	private void HideCurrent()
	{
		FlashMovieClip clip;
		if(isShowing && hints.TryGetValue(currentHintId, out clip))
			HideClip(clip);
		
		isShowing = false;
	}
	
	private void HideClip(FlashMovieClip clip)
	{
		clip.stop();
		clip.visible = false;
		clip.gameObject.SetActive(false);
	}
}
