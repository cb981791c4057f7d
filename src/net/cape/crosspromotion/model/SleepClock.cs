/*
 * Holds the bedtime window as hour-of-day bounds plus an on/off flag. The values are loaded from
 * player prefs once, when the single shared instance is first requested, and written back on every
 * change. Callers step the bounds with AdjustTimeFrom/AdjustTimeTo and ask IsSleeping against the
 * local clock. ForceOff clears the flag and notifies OnForceOff listeners.
 */
using System;

namespace net.cape.crosspromotion.model
{
	public class SleepClock
	{
		/// <summary>
		/// Hours of the day (0–23) used when nothing is saved; 19 to 6 is a window that crosses
		/// midnight.
		/// </summary>
		public static int DEFAULT_SLEEPTIME_FROM = 19;
		public static int DEFAULT_SLEEPTIME_TO = 6;

		public event EventHandler<System.EventArgs> OnForceOff;

		private static SleepClock _instance;
		
		private int timeFrom;
		private int timeTo;

		private bool sleepEnabled;
		
		private SleepClock()
		{
			Init();
		}

		public static SleepClock Instance()
		{
			if (_instance == null) {
				_instance = new SleepClock();
			}
			return _instance;
		}

		private void Init()
		{
			// Each setting falls back to its default only when its key was never saved, so a saved
			// 0 is kept.
			if (PlayerPrefsWrapper.IsSaved(PlayerPrefsKey.SLEEP_TIME_FROM)) {
				timeFrom = PlayerPrefsWrapper.GetInt(PlayerPrefsKey.SLEEP_TIME_FROM);
			} else {
				timeFrom = DEFAULT_SLEEPTIME_FROM;
			}
			if (PlayerPrefsWrapper.IsSaved(PlayerPrefsKey.SLEEP_TIME_TO)) {
				timeTo = PlayerPrefsWrapper.GetInt(PlayerPrefsKey.SLEEP_TIME_TO);
			} else {
				timeTo = DEFAULT_SLEEPTIME_TO;
			}
			if (PlayerPrefsWrapper.IsSaved(PlayerPrefsKey.SLEEP_ENABLED)) {
				sleepEnabled = PlayerPrefsWrapper.GetInt(PlayerPrefsKey.SLEEP_ENABLED) == 1 ? true : false;
			} else {
				sleepEnabled = false;
			}
		}

		public int TimeFrom()
		{
			return timeFrom;
		}
		
		public int TimeTo()
		{
			return timeTo;
		}
		
		public bool SleepEnabled {
			get { return sleepEnabled; }
			set {
				sleepEnabled = value;
				PlayerPrefsWrapper.SetInt(PlayerPrefsKey.SLEEP_ENABLED, sleepEnabled? 1 : 0);
			}
		}

		/// <summary>
		/// Only the local hour is compared and minutes are ignored, so the window starts at the top
		/// of timeFrom and ends at the top of timeTo.
		/// </summary>
		public bool IsSleeping()
		{
			DateTime dt = DateTime.Now;
            if (sleepEnabled) {
                // From greater than To means the window wraps past midnight: with 19 and 6, hours
                // 22 and 5 count as sleeping and hour 6 does not.
                if (timeFrom > timeTo) {
                    if (dt.Hour >= timeFrom || dt.Hour < timeTo) {
                        return true;
                    }
                } else if(dt.Hour >= timeFrom && dt.Hour < timeTo) {
                    return true;
                }
            }
			return false;
		}

		public void ForceOff()
		{
			SleepEnabled = false;
			// Listeners receive null event args.
			if (OnForceOff != null)
				OnForceOff(this, null);
		}

		public void AdjustTimeFrom(int _val)
		{
			// Out-of-range results wrap to the opposite end, so 23 + 1 becomes 0 and 0 - 1 becomes
			// 23. Any total above 23 becomes 0 rather than the remainder.
			timeFrom += _val;
			if (timeFrom < 0) {
				timeFrom = 23;
			} else if (timeFrom > 23) {
				timeFrom = 0;
			}
			SaveTime();
		}
		
		public void AdjustTimeTo(int _val)
		{
			timeTo += _val;
			if (timeTo < 0) {
				timeTo = 23;
			} else if(timeTo > 23) {
				timeTo = 0;
			}
			SaveTime();
		}

		//Privates
		private void SaveTime()
		{
			// All three keys are rewritten together, so the enabled flag is also saved on every
			// time change.
			PlayerPrefsWrapper.SetInt(PlayerPrefsKey.SLEEP_TIME_FROM, timeFrom);
			PlayerPrefsWrapper.SetInt(PlayerPrefsKey.SLEEP_TIME_TO, timeTo);
			PlayerPrefsWrapper.SetInt(PlayerPrefsKey.SLEEP_ENABLED, sleepEnabled? 1 : 0);
		}
	}
}
