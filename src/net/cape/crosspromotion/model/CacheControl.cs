/*
 * Tracks the freshness of downloaded data in player prefs. It stores a max-age taken from the
 * response's Cache-Control header and a last-update timestamp, and it reports expiry when the
 * elapsed time exceeds that max-age.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using net.cape.crosspromotion.model;

namespace net.cape.crosspromotion.model
{	
	public class CacheControl {
		private static CacheControl _instance;
				
		public static CacheControl Instance()
		{
			if (_instance == null)
			{
				_instance = new CacheControl();
			}
			return _instance;
		}
		
		public void SetExpires(Dictionary<string, string> responseHeader) {
			string cachecontrol = string.Empty;
			if(responseHeader.TryGetValue("CACHE-CONTROL", out cachecontrol))
			{
				// For "public, max-age=3600" the parts are "public" and " max-age=3600"; splitting
				// the second on '=' gives "3600", which is stored as 3600 seconds.
				string[] t = cachecontrol.Split(new char[] {',', ';'});
				int maxAge = 0;
				for (int i = 0; i < t.Length; i++) {
					if(t[i].Contains("max-age")) {
						string[] t2 = t[i].Split(new char[] {'='});
						maxAge = int.Parse(t2[1]);
						PlayerPrefsWrapper.SetInt(PlayerPrefsKey.MAX_AGE, maxAge);
						break;
					}
				}
			}
		}

		//	Check whether cached data is expired or not
		public bool IsExprired() {		
			string lastUpdate = PlayerPrefsWrapper.GetString(PlayerPrefsKey.LAST_UPDATE_DATE);
			// With no timestamp stored yet, the data counts as expired.
			if(string.IsNullOrEmpty(lastUpdate)) {return true;}
			
			DateTime lastDate = DateTime.Parse(lastUpdate);
			DateTime now = DateTime.Now;
			double elapsedSeconds = (now - lastDate).TotalSeconds;
			// A missing max-age reads as 0, so any elapsed time then counts as expired.
			int maxAge = PlayerPrefsWrapper.GetInt(PlayerPrefsKey.MAX_AGE);
			if(elapsedSeconds > maxAge) { return true;}

			return false;
		}
		
		public void SetUpdatedDate(DateTime date) {
			// The timestamp is written with the device culture's default format and read back by
			// DateTime.Parse in IsExprired.
			PlayerPrefsWrapper.SetString(PlayerPrefsKey.LAST_UPDATE_DATE, date.ToString());
		}
		
		public void Invalidate() {
			// Setting max-age to 0 makes the next IsExprired call report expired once any time has
			// passed.
			PlayerPrefsWrapper.SetInt(PlayerPrefsKey.MAX_AGE, 0);
		}
	}
}
