/*
 * Animates the lower splash banner and its "more apps" button, raising OnSelected when the button
 * is clicked. Start records the resting positions that Show and Hide tween between, so both need
 * Start to have run first. Config text and a promo image are pushed in from outside.
 */
using System;
using System.Collections;
using UnityEngine;

namespace net.cape.crosspromotion.view.splash
{
	public class BottomBanner : MonoBehaviour
	{
		[SerializeField]
		private UIEventTrigger _moreAppsButton;
		[SerializeField]
		private UILabel _moreAppsButtonLabel;
		[SerializeField]
		private UITexture _textureSplashIconPromo;
		[SerializeField]
		private common.ImageLoader _imageLoader;

		/// <summary>
		/// Position at Start, which Hide returns to; _inPos is the fixed on-screen target used by
		/// Show.
		/// </summary>
		private Vector3 _originalPos;
		private Vector3 _inPos;

		[SerializeField]
		private UIWidget _moreAppsButtonWidget;
		/// <summary>
		/// The button's home is its parent's origin; its out position is wherever it sits when
		/// Start runs.
		/// </summary>
		private Vector3 _moreAppsButtonHomePos;
		private Vector3 _moreAppsButtonOutPos;

		private IEnumerator _doFancyShow;
		

		public event EventHandler<EventArgs> OnSelected;

		void Awake()
		{
		}
		
		void Start()
		{
			_originalPos = gameObject.transform.localPosition;
			_inPos = new Vector3(-1213f, -299f, 0f);
			EventDelegate.Add(_moreAppsButton.onClick, MoreAppsButtonClicked);

			_moreAppsButtonHomePos = Vector3.zero;
			_moreAppsButtonOutPos = _moreAppsButtonWidget.transform.localPosition;
		}

		public void Show()
		{
			_doFancyShow = DoFancyShow();
			StartCoroutine(_doFancyShow);
		}

		private IEnumerator DoFancyShow()
		{
			// Putting the button back out first lets a repeated Show replay the slide-in from the
			// same start point.
			_moreAppsButtonWidget.gameObject.transform.localPosition = _moreAppsButtonOutPos;
			
			// Timeline: at 0.2 s the banner slides in over 0.2 s, and at 0.4 s the button eases to
			// its home over 0.4 s, finishing at 0.8 s.
			yield return new WaitForSeconds(0.2f);
			TweenPosition tp = TweenPosition.Begin(this.gameObject, 0.2f, _inPos);
			tp.method = UITweener.Method.EaseOut;
			
			yield return new WaitForSeconds(0.2f);
			
			TweenPosition btnTp = TweenPosition.Begin(_moreAppsButtonWidget.gameObject, 0.4f, _moreAppsButtonHomePos);
			btnTp.method = UITweener.Method.EaseIn;
		}
		
		public void Hide(){
			// Stopping the coroutine keeps later tweens of an interrupted Show from starting after
			// the hide; the button is left wherever it stopped.
			if (_doFancyShow != null) {
				StopCoroutine(_doFancyShow);	
			}

			TweenPosition tp = TweenPosition.Begin(this.gameObject, 0.3f,  _originalPos);
		}
		
		private void MoreAppsButtonClicked()
		{
			if (OnSelected != null) {
				
				// Subscribers receive null event args.
				OnSelected(this, null);
			}
		}

		public void OnConfigArrived(model.ConfigParser _cp)
		{
			_moreAppsButtonLabel.text = _cp.GetCustomValues().MoreApps;
		}
		
		public void LoadImage(string url)
		{
			// The bundle id is derived from the same URL and set before the load starts.
			_imageLoader.BundledUrl = _imageLoader.ConvertUrlToBundleId(url);
			_imageLoader.LoadResource(url);
		}

	}
}
