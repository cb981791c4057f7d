// Stands in for NGUI's EventDelegate: a list entry wrapping a parameterless callback, with the static
// helpers that add, set and run such lists (UIEventTrigger.onClick, UIToggle.onChange, UITweener.onFinished...).
using System.Collections.Generic;

[System.Serializable]
public class EventDelegate
{
	public delegate void Callback();

	Callback mCallback;

	public EventDelegate () { }
	public EventDelegate (Callback call) { mCallback = call; }

	/// <summary>
	/// Runs the callback. Returns false if there is none.
	/// </summary>

	public bool Execute ()
	{
		if (mCallback == null) return false;
		mCallback();
		return true;
	}

	/// <summary>
	/// Runs every entry of the list in order. A callback may change the list while it runs.
	/// </summary>

	static public void Execute (List<EventDelegate> list)
	{
		if (list == null) return;

		for (int i = 0; i < list.Count; )
		{
			EventDelegate del = list[i];

			if (del != null)
			{
				del.Execute();
				if (i >= list.Count) break;
				if (list[i] != del) continue;
			}
			++i;
		}
	}

	/// <summary>
	/// Replaces the list's contents with the one callback.
	/// </summary>

	static public EventDelegate Set (List<EventDelegate> list, Callback callback)
	{
		if (list == null) return null;
		EventDelegate del = new EventDelegate(callback);
		list.Clear();
		list.Add(del);
		return del;
	}

	/// <summary>
	/// Appends the callback unless the list already holds it.
	/// </summary>

	static public EventDelegate Add (List<EventDelegate> list, Callback callback)
	{
		if (list == null) return null;

		for (int i = 0, imax = list.Count; i < imax; ++i)
		{
			EventDelegate del = list[i];
			if (del != null && del.mCallback == callback) return del;
		}

		EventDelegate ed = new EventDelegate(callback);
		list.Add(ed);
		return ed;
	}
}
