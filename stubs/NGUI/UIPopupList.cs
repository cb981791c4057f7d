// Stands in for NGUI's UIPopupList: a list of items with a selected value. Setting the value runs the
// onChange list, with UIPopupList.current pointing at this list meanwhile. No drop-down is drawn: a click
// (OnClick from UICamera) picks the item after the selected one, as opening the list and choosing it would.
using System.Collections.Generic;
using UnityEngine;

public class UIPopupList : MonoBehaviour
{
	static public UIPopupList current;

	public List<string> items = new List<string>();
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] string mSelectedItem;

	public string value
	{
		get { return mSelectedItem; }
		set
		{
			mSelectedItem = value;
			if (mSelectedItem == null) return;

			UIPopupList old = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = old;
		}
	}

	void OnClick ()
	{
		if (items.Count == 0) return;
		value = items[(items.IndexOf(mSelectedItem) + 1) % items.Count];
	}
}
