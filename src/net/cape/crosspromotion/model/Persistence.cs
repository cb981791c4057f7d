/*
 * Saves and loads cached images and XML under a crosspromotion folder in the persistent data path,
 * through a lazily created single instance. The constructor creates the folder, so every path from
 * GetPath has an existing directory.
 */
using System.IO;
using UnityEngine;
using System.Xml.Linq;

namespace net.cape.crosspromotion.model
{
	public class Persistence {
		private static Persistence _instance;
		
		private Persistence() 
		{
			Directory.CreateDirectory(Application.persistentDataPath + "/crosspromotion");
		}
		
		public static Persistence Instance()
		{
			if (_instance == null)
			{
				_instance = new Persistence();
			}
			return _instance;
		}
		
		public void Save(string key, Texture2D texture) {
			byte[] data = texture.EncodeToPNG();
			File.WriteAllBytes(GetPath(key), data);
		}
			
		public void Save(string key, XDocument xmlDocument) {
			xmlDocument.Save(GetPath(key));
		}
		
		public Texture2D LoadImage(string key) {
			string path = GetPath(key);
			if (!File.Exists(path)) { return null; }

			byte[] data = File.ReadAllBytes(path);
			// The 4x4 size is only a placeholder; LoadImage replaces the size and format with
			// those of the stored PNG.
			Texture2D texture = new Texture2D(4,4, TextureFormat.PVRTC_RGBA4, false);
			texture.LoadImage(data);
			
			return texture;	
		}
		
		public XDocument LoadXmlFile(string key) {
			string path = GetPath(key);
			// A missing file returns null instead of throwing.
			if (!File.Exists(path)) return null;
			XDocument x = XDocument.Load(path);
			return x;	
		}
		
		public void ClearAll() {
			// Deletes only files directly in the folder; subfolders and the folder itself remain.
			string[] files = Directory.GetFiles(Application.persistentDataPath + "/crosspromotion");
			foreach (string file in files) {
				File.Delete(file);
			}
		}
		
		private string GetPath(string key) {
			return Application.persistentDataPath + "/crosspromotion/" + key;
		}
			
	}
}
