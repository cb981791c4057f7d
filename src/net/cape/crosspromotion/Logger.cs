/*
 * Sends messages to the Unity console at a chosen severity.
 */
using UnityEngine;

namespace net.cape.crosspromotion
{
	public class Logger
	{
		public enum LEVEL {
			NORMAL,
			WARNING,
			ERROR
		}

		public static void Print(string message)
		{
			Debug.Log(message);
		}
		public static void Print(string message, LEVEL level)
		{
			if (level == LEVEL.WARNING) {
				Debug.LogWarning(message);
			} else if(level == LEVEL.ERROR){
				Debug.LogError(message);
			} else {
				// NORMAL, and any other value, goes through the plain Print.
				Print(message);
			}
		}

	}
}
