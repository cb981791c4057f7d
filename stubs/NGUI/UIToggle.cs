// Stands in for NGUI's UIToggle: an on/off state that flips on each click (OnClick from UICamera) and
// runs its onChange list whenever the state changes.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] bool mIsActive = false;

	public bool value
	{
		get { return mIsActive; }
		set
		{
			if (mIsActive == value) return;
			mIsActive = value;
			EventDelegate.Execute(onChange);
		}
	}

	void OnClick ()
	{
		if (enabled) value = !value;
	}
}
