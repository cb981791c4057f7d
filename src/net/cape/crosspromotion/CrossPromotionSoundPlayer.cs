/*
 * Plays the module's click sounds through one AudioSource, which it adds at Awake. It adds an
 * AudioListener only when the scene has none, because Unity expects a single listener.
 */
using UnityEngine;

namespace net.cape.crosspromotion
{
	public class CrossPromotionSoundPlayer : MonoBehaviour {
		
		[SerializeField] private AudioClip sndClickOn;
		[SerializeField] private AudioClip sndClickOff;
		
		private static CrossPromotionSoundPlayer _instance;

		/// <summary>
		/// Falls back to a scene search when it is called before Awake has set the instance, and
		/// returns null when no such object exists.
		/// </summary>
		public static CrossPromotionSoundPlayer Instance () {
			if (_instance == null) {
				_instance = FindObjectOfType(typeof(CrossPromotionSoundPlayer)) as CrossPromotionSoundPlayer;
			}
			return _instance;
		}
		
		
		void Awake () {
			_instance = this;
			gameObject.AddComponent<AudioSource>();
			if (FindObjectOfType(typeof(AudioListener)) == null) {
				gameObject.AddComponent<AudioListener>();
			}
		}
		
	
		
		public void PlayClickOn () {
			PlayClip(sndClickOn);
		}
		
		public void PlayClickOff () {
			PlayClip(sndClickOff);
		}
		
		private void PlayClip ( AudioClip _clip ) {
			// audio is the AudioSource added in Awake.
			audio.PlayOneShot(_clip);
		}
		
	}	
}
