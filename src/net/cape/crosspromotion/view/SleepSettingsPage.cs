/*
 * The bedtime (settings) tab. It shows the shared SleepClock's window as two hours and its on/off
 * state, and its buttons step either hour by one and switch bedtime on or off; every change goes
 * through SleepClock, which saves it to the player prefs. The page loads no document: its heading
 * and body are the "Heading" and "Body" children that the navigator fills from the config's custom
 * values.
 */
using System;
using UnityEngine;

namespace net.cape.crosspromotion.view
{
	public class SleepSettingsPage : PageBase
	{
		[SerializeField] private UILabel _timeFromLabel;
		[SerializeField] private UILabel _timeToLabel;
		/// <summary>
		/// Visible (alpha 1) while bedtime is on, transparent while it is off.
		/// </summary>
		[SerializeField] private UIWidget _sleepEnabledMark;

		[SerializeField] private UIEventTrigger _btnTimeFromUp;
		[SerializeField] private UIEventTrigger _btnTimeFromDown;
		[SerializeField] private UIEventTrigger _btnTimeToUp;
		[SerializeField] private UIEventTrigger _btnTimeToDown;
		[SerializeField] private UIEventTrigger _btnSleepEnabled;

		void Start()
		{
			EventDelegate.Set(_btnTimeFromUp.onClick, OnTimeFromUp);
			EventDelegate.Set(_btnTimeFromDown.onClick, OnTimeFromDown);
			EventDelegate.Set(_btnTimeToUp.onClick, OnTimeToUp);
			EventDelegate.Set(_btnTimeToDown.onClick, OnTimeToDown);
			EventDelegate.Set(_btnSleepEnabled.onClick, OnSleepEnabled);
			// Leaving bedtime through the sleep-exit button switches it off from outside this page.
			model.SleepClock.Instance().OnForceOff += OnSleepForcedOff;
			UpdateLabels();
		}

		void OnDestroy()
		{
			model.SleepClock.Instance().OnForceOff -= OnSleepForcedOff;
		}

		public void OnTimeFromUp()
		{
			CrossPromotionSoundPlayer.Instance().PlayClickOn();
			model.SleepClock.Instance().AdjustTimeFrom(1);
			UpdateLabels();
		}

		public void OnTimeFromDown()
		{
			CrossPromotionSoundPlayer.Instance().PlayClickOn();
			model.SleepClock.Instance().AdjustTimeFrom(-1);
			UpdateLabels();
		}

		public void OnTimeToUp()
		{
			CrossPromotionSoundPlayer.Instance().PlayClickOn();
			model.SleepClock.Instance().AdjustTimeTo(1);
			UpdateLabels();
		}

		public void OnTimeToDown()
		{
			CrossPromotionSoundPlayer.Instance().PlayClickOn();
			model.SleepClock.Instance().AdjustTimeTo(-1);
			UpdateLabels();
		}

		public void OnSleepEnabled()
		{
			model.SleepClock clock = model.SleepClock.Instance();
			clock.SleepEnabled = !clock.SleepEnabled;
			if (clock.SleepEnabled) {
				CrossPromotionSoundPlayer.Instance().PlayClickOn();
			} else {
				CrossPromotionSoundPlayer.Instance().PlayClickOff();
			}
			UpdateLabels();
		}

		private void OnSleepForcedOff(object sender, EventArgs e)
		{
			UpdateLabels();
		}

		private void UpdateLabels()
		{
			model.SleepClock clock = model.SleepClock.Instance();
			// Whole hours on a 24-hour clock, such as "19:00" and "06:00".
			_timeFromLabel.text = string.Format("{0:00}:00", clock.TimeFrom());
			_timeToLabel.text = string.Format("{0:00}:00", clock.TimeTo());
			_sleepEnabledMark.alpha = clock.SleepEnabled ? 1f : 0f;
		}
	}
}
