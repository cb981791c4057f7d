/*
 * Maps the module's key enum to prefixed player-pref names. The fixed mapping lets ClearAll remove
 * exactly the module's entries and leave the game's other prefs alone.
 */
using System.Collections.Generic;
using UnityEngine;

namespace net.cape.crosspromotion.model
{
    public class PlayerPrefsWrapper {
		
		private static readonly Dictionary<PlayerPrefsKey,string> PrefsKey = new Dictionary<PlayerPrefsKey,string>(){
			{PlayerPrefsKey.MODULE_VERSION, "CP_CrossPromotionVersion"},
			{PlayerPrefsKey.LAST_UPDATE_DATE,"CP_lastDateUpdate"},
			{PlayerPrefsKey.MAX_AGE, "CP_maxAge"},
			{PlayerPrefsKey.SLEEP_ENABLED, "CP_sleepEnabled"},
			{PlayerPrefsKey.SLEEP_TIME_FROM, "CP_sleepTimeFrom"},
			{PlayerPrefsKey.SLEEP_TIME_TO, "CP_sleepTimeTo"},
			{PlayerPrefsKey.NATIVE_RATE_INPUT, "CP_rateInput"},
			{PlayerPrefsKey.RATE_TYPE, "CP_rateType"},
#if UNITY_ANDROID
			{PlayerPrefsKey.LAST_NATIVE_RATE_DATE, "CP_lastNativeRateDate"}			
#endif
		};
		
		public static void SetString(PlayerPrefsKey key, string value) {
			// Indexing with an enum value that has no mapping throws KeyNotFoundException; only
			// DeleteKey guards against that.
			PlayerPrefs.SetString( PrefsKey[key], value );
		}
		public static string GetString(PlayerPrefsKey key) {
			// A key with no saved value returns Unity's default: an empty string here, 0 from
			// GetInt.
			return PlayerPrefs.GetString( PrefsKey[key] );
		}
		public static void SetInt(PlayerPrefsKey key, int value) {
			PlayerPrefs.SetInt( PrefsKey[key], value );
		}	
		public static int GetInt(PlayerPrefsKey key) {
			return PlayerPrefs.GetInt( PrefsKey[key] );
		}
		public static bool HasKey(PlayerPrefsKey key) {
			// Reports only whether the enum value has a name mapping, not whether a value is
			// saved; IsSaved checks the saved value.
			return PrefsKey.ContainsKey(key) ? true : false;
		}
		public static bool IsSaved( PlayerPrefsKey key ) {
			return PlayerPrefs.HasKey( PrefsKey[key] );
		}
		public static void DeleteKey( PlayerPrefsKey key ) {
			if( PrefsKey.ContainsKey(key) ) {
				PlayerPrefs.DeleteKey( PrefsKey[key] );
			}
		}
		public static void ClearAll() {
			var keys = PrefsKey.Keys;
			foreach(var key in keys) {
				if ( PlayerPrefs.HasKey(PrefsKey[key])) {
					PlayerPrefs.DeleteKey(PrefsKey[key]);
				}
			}
		}
	}
}
