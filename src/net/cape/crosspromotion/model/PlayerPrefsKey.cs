using UnityEngine;

namespace net.cape.crosspromotion.model
{
	public enum PlayerPrefsKey
	{
		MODULE_VERSION,
		LAST_UPDATE_DATE,
		MAX_AGE,
		SLEEP_ENABLED,
		SLEEP_TIME_FROM,
		SLEEP_TIME_TO,
		NATIVE_RATE_INPUT,
		RATE_TYPE,
// Operating System specific
#if UNITY_ANDROID
		LAST_NATIVE_RATE_DATE,
#endif
	}
}
