/*
 * Plays sounds named by Flash movie-clip events through a small round-robin set of AudioSources.
 * Start builds the sources and a lookup from each event name to its clip variants and their
 * volumes. SoundEventReceived then picks a random variant and plays it on the next source, at the
 * clip's position when one is given. PlaySoundWithDelay reaches the same path after a wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FlashSoundEventHandler : MonoBehaviour {

/// <summary>
/// Refers to the handler that most recently ran Start.
/// </summary>
public static FlashSoundEventHandler curHandler;
public AudioClip[] clips; //matching with clipeventnames array
public string[] clipEventNames; //must match flash event name
public float[] clipVolume = new float[1]; //should match with clipeventnames
public int nbAudioSources = 1;

private int srcId;
private List<AudioSource> sources = new List<AudioSource>();
private Hashtable lookup = new Hashtable();

// Use this for initialization
void Start () 
{
	curHandler = this;
	for (int i =0; i < nbAudioSources; i++)
	{
		GameObject gob = new GameObject("AudioSource"+i);
    	gob.transform.parent = transform;
		AudioSource src = gob.AddComponent<AudioSource>();
		src.rolloffMode = AudioRolloffMode.Linear;
		sources.Add(src);
		src.maxDistance = 120;
	}
	// Index i pairs clips[i], clipEventNames[i] and clipVolume[i], and entries that share one
	// event name become variants of that event. Entries without a clip are skipped whole, which
	// keeps the clip and volume lists the same length.
	for (int i =0; i < clipEventNames.Length; i++)
	{
		if (clips.Length <= i || clips[i] == null)
			continue;
		List<AudioClip> clipsls = null;
		List<float> volls = null;
		if (lookup.ContainsKey(clipEventNames[i]))
		{
			clipsls = (List<AudioClip>) lookup[clipEventNames[i]];
			volls = (List<float>) lookup[clipEventNames[i]+"__vol"];
		}
		else
		{
			clipsls = new List<AudioClip>();
			volls = new List<float>();
			lookup.Add(clipEventNames[i], clipsls);
			// Volumes are stored in the same table, under the event name plus "__vol".
			lookup.Add(clipEventNames[i]+"__vol", volls);
		}
		clipsls.Add(clips[i]);
		if (clipVolume.Length > i)
			volls.Add(clipVolume[i]);
		else
			volls.Add(1);
	}
}

// Update is called once per frame
void Update () 
{
}

/// <summary>
/// Called by flashsmartlayers.cs > called by famanimationmanager > iterates trough frames checks if frame label == sound event && frm == actionframe in relation to bounds
/// </summary>
public void SoundEventReceived(string soundName, FlashMovieClip fmc)
{
	if (lookup.ContainsKey(soundName))
	{
		List<AudioClip> clipsls = (List<AudioClip>) lookup[soundName];
		List<float> volls = (List<float>) lookup[soundName+"__vol"];
		// Integer Random.Range excludes its upper bound, so the index is always a valid variant.
		int clsid = Random.Range(0, clipsls.Count);
		// With no sources (nbAudioSources 0) this returns before the modulo by zero below.
		// Otherwise srcId cycles, e.g. with 3 sources it goes 0, 1, 2, 0.
		if (srcId >= sources.Count)
			return;
		AudioSource src = sources[srcId];
		srcId = (srcId + 1) % sources.Count;
		src.clip = clipsls[clsid];
		if (fmc)
			src.transform.position = fmc.transform.position;
		src.volume = volls[clsid];
		src.Play();
	}
}

public void PlaySoundWithDelay(string soundName, float delay)
{
	StartCoroutine(cDelayedSound(soundName,delay));
}

private IEnumerator cDelayedSound(string soundName, float delay)
{
	yield return new WaitForSeconds(delay);
	// A null clip leaves the source at its last position.
	SoundEventReceived(soundName, null);
}

}
