/*
 * Runs a quiz overlay that stays hidden until Show tweens it in. RequestUnlock poses a random
 * question whose answer is a single digit and starts a hint pulse. Each tap on the answer button
 * cycles the shown digit from 0 to 9 and restarts the wait. Update grades the digit once, after
 * more than 4 seconds without a tap. A correct digit raises OnAccessGranted and hides the panel; a
 * wrong one fades out and then raises OnClose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace net.cape.crosspromotion.view.unlockscreen
{
	public class UnlockScreen : MonoBehaviour {

		private UIWidget _me;
		[SerializeField] private UILabel _questionText;
		[SerializeField] private UILabel _answerText;
		
		[SerializeField] private UIEventTrigger _answerButton;
		[SerializeField] private UIEventTrigger _closeButton;

		public event EventHandler<EventArgs> OnAccessGranted;
		public event EventHandler<EventArgs> OnClose;
		
		/// <summary>
		/// Always 0–9, given the operand ranges chosen in RequestUnlock.
		/// </summary>
		private int answer;

		/// <summary>
		/// Digit the user has dialed; wraps from 9 to 0 and is reset to 0 by Show.
		/// </summary>
		private int currentAnswer;
		/// <summary>
		/// Grading happens once Time.time exceeds this value by more than 4 seconds.
		/// </summary>
		private float _acceptingStartTime;
		private bool answerClicked;
		/// <summary>
		/// Gates grading in Update, so each question is judged only once.
		/// </summary>
		private bool quizActive;

		private Vector3 _origScale;
		private IEnumerator _showHint;

		// Use this for initialization
		void Awake () {
			_me = GetComponent<UIWidget>();
			_me.alpha = 0;
			_origScale = gameObject.transform.localScale;
			gameObject.transform.localScale = Vector3.zero;
		}
		void Start () {
			EventDelegate.Add(_answerButton.onClick, OnAnswerClicked);
			EventDelegate.Add(_closeButton.onClick, OnClosePressed);
		}

		public void RequestUnlock() {
			_answerText.text = currentAnswer + string.Empty;
			answerClicked = false;
			int type = 0;
			int firstOperand = 0;
			int secondOperand = 0;
			string displayOperator=string.Empty;
			string question = string.Empty;
			// Regenerates until the answer differs from the digit already shown, so at least one
			// tap is needed. For example, with the digit at 0, the question 3 - 3 is discarded.
			while(true){
				type = UnityEngine.Random.Range(0,3);
				int multiplier = 0;
				switch(type){
					case 0: //plus
						displayOperator = " + ";
						firstOperand = UnityEngine.Random.Range(0,10);
						// The upper bound is exclusive, so the second operand is at most 9 minus
						// the first. With a first operand of 7, the second is 0–2.
						secondOperand = UnityEngine.Random.Range(0,10-firstOperand);
						answer = firstOperand+secondOperand;
						break;
					case 1: //minus
						displayOperator = " - ";
						firstOperand = UnityEngine.Random.Range(0,10);
						// The second operand is 0 up to the first, so the difference is never
						// negative.
						secondOperand = UnityEngine.Random.Range(0,firstOperand+1);
						answer = firstOperand-secondOperand;
						break;
					case 2: //multiply
						displayOperator = " x ";
						firstOperand = UnityEngine.Random.Range(0,5);
						// The cap keeps the product at 9 or below: 1×9, 2×4, 3×3, 4×2. A first
						// operand of 0 leaves the cap at 0, giving 0 x 0.
						if(firstOperand>=1)multiplier=9;
						if(firstOperand>=2)multiplier=4;
						if(firstOperand>=3)multiplier=3;
						if(firstOperand>=4)multiplier=2;
						secondOperand = UnityEngine.Random.Range(0,multiplier+1);
						answer = firstOperand*secondOperand;
						break;
				}
				if(this.currentAnswer != answer)break;
			}
			question = firstOperand + displayOperator + secondOperand+" ?";	
			
			_questionText.text = question;
			
			// The extra 3 seconds mean that, without a tap, grading happens 7 seconds after the
			// question appears.
			_acceptingStartTime = Time.time + 3f;
			quizActive = true;

			// The coroutine is kept so that a tap or close can stop it.
			_showHint = ShowHint();
			StartCoroutine(_showHint);
		}
		
		private void OnAnswerClicked() {
			// Stopping the hint and resetting the label scale undoes any enlargement left
			// mid-pulse.
			StopCoroutine(_showHint);
			_answerText.gameObject.transform.localScale = new Vector3(1,1,1);
			// Each tap restarts the 4-second wait, so grading happens only after the user pauses.
			_acceptingStartTime = Time.time;
			currentAnswer++;
			if(currentAnswer==10){
				currentAnswer=0;
			}
			_answerText.text = currentAnswer + string.Empty;
			answerClicked = true;
			CrossPromotionSoundPlayer.Instance().PlayClickOn();
		}
		private void HintUser() {
		}
		void Update() {
			if(quizActive && Time.time-_acceptingStartTime>4f){
				if(currentAnswer==answer){
					// Only with a listener attached is access granted and the panel hidden;
					// quizActive clears either way.
					if(null!=OnAccessGranted){
						OnAccessGranted(this, null);
						Hide();
					}
				} else {
					Close();
				}
				quizActive = false;
			}
		}
		public void Show() {
			currentAnswer = 0;
			EnableButtons(true);
			TweenAlpha ta = TweenAlpha.Begin(gameObject, 0.2f, 1);
			// Fading from the current alpha keeps the transition smooth if an earlier tween was
			// cut off.
			ta.from = _me.alpha;
			TweenScale ts = TweenScale.Begin(gameObject, 0.2f, _origScale);
			ts.method = UITweener.Method.EaseOut;
		}
		public void Hide() {
			EnableButtons(false);
			TweenAlpha ta = TweenAlpha.Begin(gameObject, 0.2f, 0);
			ta.from = _me.alpha;
			TweenScale ts = TweenScale.Begin(gameObject, 0.2f, Vector3.zero);
			ts.method = UITweener.Method.EaseIn;
		}
		public void OnClosePressed() {
			CrossPromotionSoundPlayer.Instance().PlayClickOff();
			StopCoroutine(_showHint);
			_answerText.gameObject.transform.localScale = new Vector3(1,1,1);
			Close();
		}
		public void Close() {
			quizActive = false;
			EnableButtons(false);
			StartCoroutine(DoFancyClose());
		}
		private IEnumerator DoFancyClose() {
			// Resets to full scale, so the close always shrinks from normal size.
			gameObject.transform.localScale = _origScale;
			TweenAlpha ta = TweenAlpha.Begin(gameObject, 0.2f, 0);
			ta.from = _me.alpha;
			TweenScale ts = TweenScale.Begin(gameObject, 0.2f, Vector3.zero);
			ts.method = UITweener.Method.EaseIn;
			// Waits a little past the 0.2 s tweens before raising OnClose.
			yield return new WaitForSeconds(0.3f);
			CloseComplete();
		}
		/// <summary>
		/// Toggles the button colliders, so the buttons take no input while hidden or closing.
		/// </summary>
		private void EnableButtons(bool enabled) {
			(_closeButton.GetComponent(typeof(Collider)) as Collider).enabled = enabled;
			(_answerButton.GetComponent(typeof(Collider)) as Collider).enabled = enabled;
		}
		private void CloseComplete() {
			if(null!=OnClose) OnClose(this, null);
		}
		/// <summary>
		/// After 2.5 s, pulses the answer label three times with shrinking peaks of 1.2, 1.1 and
		/// 1.05. Each step lasts 0.2 s, and the label ends at normal scale.
		/// </summary>
		private IEnumerator ShowHint() {
			yield return new WaitForSeconds(2.5f);

			TweenScale ts = TweenScale.Begin(_answerText.gameObject, 0.2f, new Vector3(1.2f, 1.2f, 1f));
			ts.method = UITweener.Method.EaseInOut;
			yield return new WaitForSeconds(0.2f);

			ts = TweenScale.Begin(_answerText.gameObject, 0.2f, new Vector3(1f, 1f, 1f));
			ts.method = UITweener.Method.EaseIn;
			yield return new WaitForSeconds(0.2f);

			ts = TweenScale.Begin(_answerText.gameObject, 0.2f, new Vector3(1.1f, 1.1f, 1f));
			ts.method = UITweener.Method.EaseOut;
			yield return new WaitForSeconds(0.2f);
			
			ts = TweenScale.Begin(_answerText.gameObject, 0.2f, new Vector3(1f, 1f, 1f));
			ts.method = UITweener.Method.EaseIn;
			yield return new WaitForSeconds(0.2f);
			
			ts = TweenScale.Begin(_answerText.gameObject, 0.2f, new Vector3(1.05f, 1.05f, 1f));
			ts.method = UITweener.Method.EaseOut;

			yield return new WaitForSeconds(0.2f);
			
			ts = TweenScale.Begin(_answerText.gameObject, 0.2f, new Vector3(1f, 1f, 1f));
			ts.method = UITweener.Method.EaseIn;
		}
	}
}
