/*
 * Loads a picture from a URL, fades its object in when done, and saves the texture through
 * Persistence under a name derived from the URL. LoadCached and LoadFromBundle are the fallbacks
 * that the base class defines.
 */
using UnityEngine;
using System.Collections;
using net.cape.videodlc.model;
using Persistence = net.cape.videodlc.model.Persistence;

namespace net.cape.videodlc.common
{
	public class ImageLoader : ResourceLoader
	{
		public string BundledUrl { get; set; }
		
		protected override IEnumerator StartLoad(string url)
		{
			// The fade runs after the base load finishes, whether the load succeeded or failed.
			yield return StartCoroutine(base.StartLoad(url));
			ShowImage();
		}
		
		protected override void OnRemoteResourceLoaded (WWW www, string url)
		{
			Texture2D t = new Texture2D(4, 4, TextureFormat.PVRTC_RGBA4, false);
            www.LoadImageIntoTexture(t);
			// Stores the texture under the URL's file stem with .png added.
			Persistence.Instance().Save(ConvertUrlToLocal(url), t);
		}
		
		protected override bool LoadCached (string url)
		{
			// Reports only whether a cached image exists; the texture itself is not used here.
			Texture2D t = Persistence.Instance().LoadImage(ConvertUrlToLocal(url));

			if (t == null)
				return false;

			return true;
		}
		
		protected override void LoadFromBundle ()
		{
			// We need a filename here to load
			if (string.IsNullOrEmpty(BundledUrl))
			{
				Debug.LogError("[ImageLoader] No BundleUrl specified, did you forget to specify a filename?");
				return;
			}
			Texture2D t = Bundle.Instance().LoadImage(BundledUrl);

			if (t == null)
			{
				DispatchOnError();
				return;
			}
		}
		
		private void ShowImage()
		{
			// NGUI tween of alpha from 0 to 1 over 0.3 s.
			TweenAlpha ta = TweenAlpha.Begin(this.gameObject, 0.3f, 1);
			ta.from = 0;
		}
		
		private string ConvertUrlToLocal(string _url)
		{
			// Keeps the last path segment up to its first dot and appends .png; img/pic.large.jpg
			// gives pic.png.
			string[] parts = _url.Split('/');
			string partsName = string.Empty;

			// get the last element.
			partsName = parts[parts.Length - 1];
			if (partsName.Contains("."))
			{
				parts = partsName.Split('.');
				partsName = parts[0];
			}
			partsName += ".png";

			return partsName;
		}
		
		public string ConvertUrlToBundleId(string url)
		{
			string resource = ConvertUrlToLocal(url);
			// Drops the extension from that name, so the same URL gives pic.
			return resource.Substring(0, resource.IndexOf("."));
		}
	}
}
