/*
 * A push button: pressing it shrinks it a little, releasing it springs it back to its size over
 * releaseTime seconds, and once that has played OnTouchReleaseFinished is raised. OnTouchUp is
 * raised at the release itself, as for every Touchable. A new press during the release cancels it
 * (and its event).
 */
using UnityEngine;
using System.Collections;

namespace GartaTec
{
	public class TouchableSimpleButton : Touchable
	{
		public event TouchableEventHandler OnTouchReleaseFinished = null;
		
		public float pressedScale = 0.9f;
		public float releaseTime = 0.15f;
		
		private Vector3 upScale;
		private bool isReleasing = false;
		
		public override void TouchDown(TouchData wt)
		{
			if(this.curTouch != null)
				return;
			
			if(isReleasing)
			{
				StopCoroutine("PlayRelease");
				isReleasing = false;
			}
			else
			{
				upScale = transform.localScale;
			}
			transform.localScale = upScale * pressedScale;
			
			base.TouchDown(wt);
		}
		
		public override void TouchUp(TouchData wt)
		{
			if(wt != this.curTouch)
				return;
			
			base.TouchUp(wt);
			StartCoroutine("PlayRelease");
		}
		
		IEnumerator PlayRelease()
		{
			isReleasing = true;
			
			Vector3 downScale = transform.localScale;
			float t = 0;
			while(t < releaseTime)
			{
				t += Time.deltaTime;
				transform.localScale = Vector3.Lerp(downScale, upScale, Mathf.Clamp01(t / releaseTime));
				yield return null;
			}
			transform.localScale = upScale;
			
			isReleasing = false;
			if(OnTouchReleaseFinished != null)
				OnTouchReleaseFinished(this);
		}
	}
}
