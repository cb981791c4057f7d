/*
 * Switches the game into the sleep scene when the bedtime window starts and tells listeners about
 * each change. The sleep state is polled through UpdateSleepStatus, which consults the shared
 * SleepClock only while the cross-promotion controller is inactive.
 */
using System;
using UnityEngine;

namespace net.cape.crosspromotion.view
{
	public class SleepArgs : System.EventArgs
	{
		public bool IsSleeping {
			get;
			set;
		}
	}
	
	public class SleepController : UnityEngine.MonoBehaviour
	{
		public EventHandler<SleepArgs> OnSleepStatusChanged;

		[SerializeField]
        public AudioSource audioSleep;
		
		private bool sleeping;
		private string sleepSceneName = "sleepanim";

		void Awake()
		{
			Init();
		}
		
		private void Init()
		{
			sleeping = false;
		}

		public bool IsSleeping()
		{
			return sleeping;
		}

		public bool UpdateSleepStatus()
		{
			// While the controller is active, the stored state is left unchanged and false is
			// returned.
			if (!CrossPromotionController.Instance.IsActive) {
				bool newStatus = model.SleepClock.Instance().IsSleeping();
				if (newStatus != sleeping) {
					// The scene is loaded before listeners are told, and only when a change is
					// detected.
					StartSleepingAnimation(newStatus);
					DispatchOnSleepStatusChanged(newStatus);
				}
				return newStatus;
			} else {
				return false;
			}
		}

		public void StartSleepingAnimation( bool start )
		{
			// Leaving sleep only clears the flag; no scene is loaded for waking.
			if (start != sleeping) {
				if (start) {
					Debug.Log ("Application.LoadLevel...");
					Application.LoadLevel(sleepSceneName);
					Debug.Log ("Application.LoadLevel done...");
				}
				sleeping = start;
			}
		}


		protected void DispatchOnSleepStatusChanged(bool _sleeping)
		{
			if (OnSleepStatusChanged != null)
				OnSleepStatusChanged(this, new SleepArgs {IsSleeping = _sleeping});
		}

		
	}
}
