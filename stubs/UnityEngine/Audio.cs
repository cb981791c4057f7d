// Stand-in for Unity 4's audio: AudioClip, AudioSource, AudioListener. There is no audio device: a source that plays
// prints one line with its clip and volume, as a player would hear it.
using System;

namespace UnityEngine
{
	public enum AudioRolloffMode { Logarithmic = 0, Linear = 1, Custom = 2 }

	public class AudioClip : Object
	{
		public float length { get; internal set; }
		internal byte[] data;
		public AudioClip() { length = 1f; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public float maxDistance = 500f;
		public AudioRolloffMode rolloffMode;
		float playingUntil = -1f;
		bool playing;

		// As in Unity, loop may be set after Play and still keeps the clip going.
		public bool isPlaying { get { return playing && (loop || Time.time < playingUntil); } }

		public void Play()
		{
			if (clip == null) return;
			Console.WriteLine("[sound] " + clip.name + " volume " + volume.ToString("0.##") + (loop ? " loop" : ""));
			playing = true;
			playingUntil = Time.time + clip.length;
		}
		public void Stop() { playing = false; playingUntil = -1f; }
		public void PlayOneShot(AudioClip c) { PlayOneShot(c, 1f); }
		public void PlayOneShot(AudioClip c, float volumeScale)
		{
			if (c == null) return;
			Console.WriteLine("[sound] " + c.name + " volume " + (volume * volumeScale).ToString("0.##"));
		}
	}

	public class AudioListener : Behaviour
	{
	}
}
