/*
 * Loads an icon texture into a UITexture, then fades the object in. It fills ResourceLoader's
 * steps: a downloaded image is shown and saved to Persistence under a name derived from the URL, a
 * cache hit is read back under that name, and BundledUrl names the fallback image in Bundle.
 */
using UnityEngine;

namespace net.cape.crosspromotion.view.common
{
	public class ImageLoader : ResourceLoader
	{
		[SerializeField]
		UITexture _textureIcon;

		public string BundledUrl { get; set; }

		override protected System.Collections.IEnumerator StartLoad(string url)
		{
			// Waits for the whole base load, including its success event, so the fade starts only
			// after a texture was assigned or every source was tried.
			yield return StartCoroutine(base.StartLoad(url));

			ShowImage();
		}

		override protected void OnRemoteResourceLoaded(WWW www, string url)
		{
			// LoadImageIntoTexture replaces the 4x4 size with the downloaded image's own
			// dimensions.
			Texture2D img = new Texture2D(4, 4, TextureFormat.PVRTC_RGBA4, false);
			www.LoadImageIntoTexture(img);
			_textureIcon.mainTexture = img;
			net.cape.crosspromotion.model.Persistence.Instance().Save(ConvertUrlToLocal(url), img);
		}

		override protected bool LoadCached(string url)
		{
			Texture2D img = net.cape.crosspromotion.model.Persistence.Instance().LoadImage(ConvertUrlToLocal(url));

			if (img == null) {
				return false;
			}

			UITexture texture = _textureIcon.GetComponent<UITexture>();
			texture.mainTexture = img;

			return true;

		}
		
		override protected void LoadFromBundle()
		{
			if (string.IsNullOrEmpty(BundledUrl)) {
				Debug.LogError("[ImageLoader] No BundleUrl specified, did you forget to specify a filename?");
				return;
			}
			Texture2D img = net.cape.crosspromotion.model.Bundle.Instance().LoadImage(BundledUrl);

			if (img == null) {
				DispatchOnError();

				return;
			}

			UITexture texture = _textureIcon.GetComponent<UITexture>();
			texture.mainTexture = img;
		}
		
		#region Private Methods

		private void ShowImage() 
		{
			TweenAlpha tween = TweenAlpha.Begin(gameObject, 0.3f, 1f);
			tween.from = 0f;
		}

		private string ConvertUrlToLocal(string _url) 
		{
			// Keeps the last path segment, cuts it at its first dot and appends .png, so
			// img/icons/banner.v2.jpg becomes banner.png.
			string[] url = _url.Split('/');
			string localFileName = string.Empty;

			localFileName = url[url.Length - 1];
			//if has file extension, then cut it off.
			if (localFileName.Contains(".")) {
				url = localFileName.Split('.');
				localFileName = url[0];
			}
			localFileName = localFileName + ".png";

			return localFileName;
		}

		public string ConvertUrlToBundleId(string url)
		{
			string localFile = ConvertUrlToLocal(url);
			// The base name has no dot, so the first dot is the one before png and banner.png
			// gives banner.
			string bundleID = localFile.Substring(0, localFile.IndexOf("."));

			return bundleID;
		}
		#endregion
	}
}
