// Stands in for NGUI's Localization (the static API): the known languages and the selected one. The
// languages are the column names of the table Resources/Localization, a CSV whose first row is
// "KEY,English,Deutsch,...". The selection is kept in PlayerPrefs under "Language".
using UnityEngine;

static public class Localization
{
	static bool mLoaded = false;
	static string[] mLanguages;
	static string mLanguage;

	static void Load ()
	{
		mLoaded = true;
		TextAsset asset = Resources.Load("Localization") as TextAsset;
		if (asset == null) return;

		string text = asset.text;
		int end = text.IndexOf('\n');
		string header = (end < 0) ? text : text.Substring(0, end);
		string[] cols = header.Trim().Split(',');
		if (cols.Length < 2) return;

		mLanguages = new string[cols.Length - 1];
		for (int i = 1; i < cols.Length; ++i) mLanguages[i - 1] = cols[i].Trim();
	}

	/// <summary>
	/// The languages of the table; null without a table.
	/// </summary>

	static public string[] knownLanguages
	{
		get
		{
			if (!mLoaded) Load();
			return mLanguages;
		}
	}

	/// <summary>
	/// The selected language: at first the saved one (English by default), or the table's first
	/// language if the table does not have it. Setting a language of the table saves it.
	/// </summary>

	static public string language
	{
		get
		{
			if (string.IsNullOrEmpty(mLanguage))
			{
				string lang = PlayerPrefs.GetString("Language", "English");
				string[] known = knownLanguages;
				if (known != null && known.Length > 0 && System.Array.IndexOf(known, lang) < 0) lang = known[0];
				mLanguage = lang;
			}
			return mLanguage;
		}
		set
		{
			if (mLanguage == value) return;
			mLanguage = value;
			string[] known = knownLanguages;
			if (known != null && System.Array.IndexOf(known, value) >= 0) PlayerPrefs.SetString("Language", value);
		}
	}
}
