// Stands in for NGUI's UIEventTrigger: runs its onClick list when UICamera sends the object OnClick.
using System.Collections.Generic;
using UnityEngine;

public class UIEventTrigger : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();

	void OnClick ()
	{
		EventDelegate.Execute(onClick);
	}
}
