/*
 * Reads cross-promotion images and XML shipped with the game from its Resources crosspromotion
 * folder. Callers reach it through one shared instance that is created the first time it is
 * requested.
 */
using UnityEngine;
using System.Xml.Linq;

namespace net.cape.videodlc.model
{
	public class Bundle
	{
		private static Bundle _instance;
		
		public Bundle ()
		{
		}
		
		public static Bundle Instance()
		{
			if(_instance == null)
				_instance = new Bundle();
			return _instance;	
		}
		
		public Texture2D LoadImage(string key)
		{
			Texture2D texture = (Texture2D) Resources.Load ("crosspromotion/"+key);
			return texture; 	
		}
		
		public XDocument LoadXmlFile(string key)
		{
			TextAsset textasset = (TextAsset) Resources.Load ("crosspromotion/"+key);
			// A missing asset yields null rather than a parse error.
			if(textasset == null)
				return null;
			return XDocument.Parse(textasset.text);
		}
	}
}
