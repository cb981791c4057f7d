// Stands in for NGUI's UITweener: the base of the Tween* components. Once enabled it waits `delay`
// seconds, then moves its factor from 0 to 1 (or back) over `duration` seconds of Time.deltaTime,
// eased by `method`, hands the eased factor to the subclass, and at the end disables itself and
// runs its onFinished list.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method
	{
		Linear,
		EaseIn,
		EaseOut,
		EaseInOut,
	}

	public Method method = Method.Linear;
	public float delay = 0f;
	public float duration = 1f;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	bool mStarted = false;
	float mStartTime = 0f;
	float mDuration = 0f;
	float mAmountPerDelta = 1000f;
	float mFactor = 0f;

	/// <summary>
	/// Factor change per second; its sign is the direction of play.
	/// </summary>

	public float amountPerDelta
	{
		get
		{
			if (mDuration != duration)
			{
				mDuration = duration;
				float amount = (duration > 0f) ? 1f / duration : 1000f;
				mAmountPerDelta = (mAmountPerDelta < 0f) ? -amount : amount;
			}
			return mAmountPerDelta;
		}
	}

	void Update ()
	{
		float time = Time.time;

		if (!mStarted)
		{
			mStarted = true;
			mStartTime = time + delay;
		}
		if (time < mStartTime) return;

		float step = amountPerDelta;
		mFactor += step * Time.deltaTime;

		if (duration == 0f || (step > 0f && mFactor >= 1f) || (step < 0f && mFactor <= 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			Sample(mFactor, true);
			enabled = false;

			// Handlers may add to or reset the list; they run from a copy.
			EventDelegate.Execute(new List<EventDelegate>(onFinished));
		}
		else Sample(mFactor, false);
	}

	/// <summary>
	/// Applies the eased value of the given factor.
	/// </summary>

	public void Sample (float factor, bool isFinished)
	{
		float val = Mathf.Clamp01(factor);
		float halfPi = Mathf.PI * 0.5f;
		float pi2 = Mathf.PI * 2f;

		if (method == Method.EaseIn)
		{
			val = 1f - Mathf.Sin(halfPi * (1f - val));
		}
		else if (method == Method.EaseOut)
		{
			val = Mathf.Sin(halfPi * val);
		}
		else if (method == Method.EaseInOut)
		{
			val = val - Mathf.Sin(val * pi2) / pi2;
		}
		OnUpdate(val, isFinished);
	}

	public void PlayForward () { Play(true); }

	public void PlayReverse () { Play(false); }

	/// <summary>
	/// Plays from the current factor towards 1 (forward) or 0 (reverse).
	/// </summary>

	public void Play (bool forward)
	{
		mAmountPerDelta = Mathf.Abs(amountPerDelta);
		if (!forward) mAmountPerDelta = -mAmountPerDelta;
		enabled = true;
	}

	abstract protected void OnUpdate (float factor, bool isFinished);

	/// <summary>
	/// Gets the tween of type T on the object (adding one if there is none) and restarts it from
	/// factor 0 with the given duration. Method, delay and onFinished are kept.
	/// </summary>

	static public T Begin<T> (GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null) comp = go.AddComponent<T>();

		comp.mStarted = false;
		comp.duration = duration;
		comp.mFactor = 0f;
		comp.mAmountPerDelta = Mathf.Abs(comp.amountPerDelta);
		comp.enabled = true;
		return comp;
	}
}
