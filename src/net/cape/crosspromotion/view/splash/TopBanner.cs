/*
 * Animates the upper splash banner: the banner slides in, then the logo and the parents button
 * each overshoot and settle back into place. Clicking the button raises OnSelected. Start captures
 * the out and home positions that Show depends on, and config text sets the button label.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using net.cape.crosspromotion.view.splash;

namespace net.cape.crosspromotion.view.splash
{
	public class TopBanner : MonoBehaviour {
		
		[SerializeField]
		private UIEventTrigger _parentsButton;
		[SerializeField]
		private UILabel _parentsButtonLabel;
		[SerializeField]
		private UITexture _logo;

		private Vector3 _logoHomePos;
		/// <summary>
		/// Overshoot offsets: the logo dips 35 units down and the button moves 45 units left before
		/// snapping home.
		/// </summary>
		private Vector3 _logoBounceOffset;
		private Vector3 _logoOutPos;

		[SerializeField]
		private UIWidget _parentsButtonWidget;
		private Vector3 _parentsButtonHomePos;
		private Vector3 _parentsButtonBounceOffset;
		private Vector3 _parentsButtonOutPos;

		private Vector3 _originalPos;
		private Vector3 _inPos;

		private IEnumerator _doFancyShow;
		
		
		public event EventHandler<EventArgs> OnSelected;

		void Awake()
		{
		}
		
		void Start()
		{
			_originalPos = gameObject.transform.localPosition;
			_inPos = new Vector3(-1175f, 368f, 0f);
			EventDelegate.Add(_parentsButton.onClick, ParentsButtonClicked);

			_logoHomePos = Vector3.zero;
			_logoBounceOffset = new Vector3(0f, -35f, 0f);
			_logoOutPos = _logo.transform.localPosition;

			_parentsButtonHomePos = Vector3.zero;
			_parentsButtonBounceOffset = new Vector3(-45f, 0f, 0f);
			_parentsButtonOutPos = _parentsButtonWidget.transform.localPosition;
		}

		public void Show()
		{
			_doFancyShow = DoFancyShow();
			StartCoroutine(_doFancyShow);
		}

		private IEnumerator DoFancyShow()
		{
			// Both children are reset to their out positions so every Show replays the full
			// sequence.
			_logo.gameObject.transform.localPosition = _logoOutPos;
			_parentsButtonWidget.gameObject.transform.localPosition = _parentsButtonOutPos;

			// Timeline: the banner slides in over 0.3 s. At 0.4 s the logo drops to its overshoot
			// over 0.2 s and returns home by 0.7 s. The button then reaches its overshoot at 0.9 s
			// and settles home at 1.0 s.
			TweenPosition tp = TweenPosition.Begin(this.gameObject, 0.3f, _inPos);
			tp.method = UITweener.Method.EaseOut;
			
			yield return new WaitForSeconds(0.4f);
			
			TweenPosition logoTp = TweenPosition.Begin(_logo.gameObject, 0.2f, _logoHomePos + _logoBounceOffset);
			logoTp.method = UITweener.Method.EaseIn;
			
			yield return new WaitForSeconds(0.2f);
			
			logoTp = TweenPosition.Begin(_logo.gameObject, 0.1f, _logoHomePos);
			logoTp.method = UITweener.Method.EaseOut;
			
			yield return new WaitForSeconds(0.1f);
			
			TweenPosition btnTp = TweenPosition.Begin(_parentsButtonWidget.gameObject, 0.2f, _parentsButtonHomePos + _parentsButtonBounceOffset);
			btnTp.method = UITweener.Method.EaseIn;
			
			yield return new WaitForSeconds(0.2f);
			
			btnTp = TweenPosition.Begin(_parentsButtonWidget.gameObject, 0.1f, _parentsButtonHomePos);
			btnTp.method = UITweener.Method.EaseOut;
		}
		
		public void Hide(){
			// Stopping the sequence keeps pending logo and button tweens from firing after the
			// banner starts leaving.
			if (_doFancyShow != null) {
				StopCoroutine(_doFancyShow);	
			}
			TweenPosition tp = TweenPosition.Begin(this.gameObject, 0.3f,  _originalPos);
		}

		private void ParentsButtonClicked() {
			if (OnSelected != null) {

				// Subscribers receive null event args.
				OnSelected(this, null);
			}
		}

		public void OnConfigArrived(model.ConfigParser _cp)
		{
			_parentsButtonLabel.text = _cp.GetCustomValues().ForParents;
		}
		
	}
}
