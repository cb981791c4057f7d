/*
 * Loads images and XML files that ship with the build from the Resources crosspromotion folder,
 * through a lazily created single instance.
 */
using System.Xml.Linq;
using UnityEngine;

namespace net.cape.crosspromotion.model
{	
	public class Bundle {
		private static Bundle _instance;

		public static Bundle Instance()
		{
			if (_instance == null)
			{
				_instance = new Bundle();
			}
			return _instance;
		}
		
		public Texture2D LoadImage(string key) {
			Texture2D assets = (Texture2D)Resources.Load("crosspromotion/" + key);
			return assets;	
		}
		
		public XDocument LoadXmlFile(string key) {
			TextAsset asset = (TextAsset)Resources.Load("crosspromotion/" + key) as TextAsset;
			if (asset == null) { return null; }
			// A missing asset returns null, while text that is not valid XML makes XDocument.Parse
			// throw.
			return XDocument.Parse(asset.text);
		}
	}
}
