/*
 * Stores downloaded cross-promotion images and XML as files named by key in the device's
 * persistent data folder, reads them back, and deletes them all on request. Every path comes from
 * GetPath. The single instance creates the folder when it is first requested, so saves made
 * through Instance find the folder already present.
 */
using System.IO;
using UnityEngine;
using System.Xml.Linq;

namespace net.cape.videodlc.model
{
	public class Persistence
	{
		private static Persistence _instance;
		
		private Persistence ()
		{
			// create dir if needed
			Directory.CreateDirectory(Application.persistentDataPath + "/crosspromotion");
		}
		
		public static Persistence Instance()
		{
			if(_instance == null)
				_instance = new Persistence();
			return _instance;
		}
		
		public void Save (string key, Texture2D texture)
		{
			byte[] bytes = texture.EncodeToPNG();
			string path = GetPath(key);
			File.WriteAllBytes(path, bytes);
		}
		
		public void Save (string key, XDocument xmlDocument)
		{
			string path = GetPath (key);
			xmlDocument.Save (path);
		}
		
		public Texture2D LoadImage (string key)
		{
			string path = GetPath(key);
			// An absent file returns null, matching Bundle's result for a missing asset.
			if(!File.Exists(path))
				return null;
			
			byte[] imageBytes = File.ReadAllBytes(path);
			// LoadImage replaces the 4x4 size with the stored PNG's dimensions.
			Texture2D textureImage = new Texture2D(4, 4, TextureFormat.PVRTC_RGBA4, false);
			textureImage.LoadImage(imageBytes);
			return textureImage;
		}

		public XDocument LoadXmlFile (string key)
		{
			string path = GetPath(key);
			if(!File.Exists(path))
				return null;
			XDocument xmlFile = XDocument.Load(path);
			return xmlFile;
		}

		public void ClearAll()
		{
			string[] files = Directory.GetFiles(Application.persistentDataPath + "/crosspromotion");
			foreach(string file in files) {
				File.Delete(file);
			}
		}

		private string GetPath (string key)
		{
			return Application.persistentDataPath + "/crosspromotion/" + key;	
		}	
	}
}
