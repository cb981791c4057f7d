// Stand-in for the CapeAnalytics analytics service, which can't be had here: each event is printed instead of sent.
using UnityEngine;

public static class CapeAnalytics
{
	public static void LogEvent(string name)
	{
		Debug.Log("[analytics] " + name);
	}
}
