/*
 * A message window with a title, a body text and one button, used for the kill switch and the
 * minimum-version warning. Its texts are filled in while it is still hidden, and Show activates it
 * and fades it in. Pressing the button fades it out, raises OnClose and deactivates it again.
 */
using System;
using System.Collections;
using UnityEngine;

namespace net.cape.crosspromotion.view.popup
{
	public class Popup : MonoBehaviour {

		[SerializeField] private UILabel _title;
		[SerializeField] private UILabel _body;
		[SerializeField] private UILabel _buttonLabel;

		[SerializeField] private UIEventTrigger _button;

		public event EventHandler<EventArgs> OnClose;

		/// <summary>
		/// Set by Show before it activates the object. Awake runs only once the object is active in
		/// the hierarchy, which can be after Show when a parent is still inactive, so the flag keeps
		/// that late Awake from hiding a popup that is already meant to be visible.
		/// </summary>
		private bool _showing;

		void Awake () {
			// The popup starts hidden.
			if (!_showing) {
				gameObject.SetActive(false);
			}
		}
		void Start () {
			EventDelegate.Add(_button.onClick, OnButtonPressed);
		}

		public void SetTitle(string text) {
			_title.text = text;
		}

		public void SetBody(string text) {
			_body.text = text;
		}

		public void SetButtonLabel(string text) {
			_buttonLabel.text = text;
		}

		public void Show() {
			_showing = true;
			gameObject.SetActive(true);
			EnableButton(true);
			// The widget starts transparent, so the fade never begins from a stale alpha.
			UIWidget me = GetComponent<UIWidget>();
			me.alpha = 0f;
			TweenAlpha ta = TweenAlpha.Begin(gameObject, 0.2f, 1f);
			ta.from = me.alpha;
		}

		private void OnButtonPressed() {
			CrossPromotionSoundPlayer.Instance().PlayClickOff();
			// The button is disabled at once, so a second press during the fade cannot close twice.
			EnableButton(false);
			StartCoroutine(DoFancyClose());
		}

		private IEnumerator DoFancyClose() {
			TweenAlpha ta = TweenAlpha.Begin(gameObject, 0.2f, 0f);
			ta.from = GetComponent<UIWidget>().alpha;
			yield return new WaitForSeconds(0.3f);
			_showing = false;
			// Listeners receive null event args.
			if (null != OnClose) OnClose(this, null);
			gameObject.SetActive(false);
		}

		private void EnableButton(bool enabled) {
			(_button.GetComponent(typeof(Collider)) as Collider).enabled = enabled;
		}
	}
}
