/*
 * Base coroutine loader: LoadResource chooses between a fresh download and stored copies, and
 * subclasses override the hooks to decode, cache and fall back. While CacheControl reports not
 * expired, no request is made; otherwise a download error falls back to LoadCached, then
 * LoadFromBundle.
 */
using System;
using UnityEngine;

namespace net.cape.crosspromotion.view.common
{
	public class ResourceLoader : MonoBehaviour
	{
		public WWW WWW
		{
			get {
				return _www;
			}
		}
		
		WWW _www;
		
		public event EventHandler<EventArgs> OnResourceLoaded;
		public event EventHandler<EventArgs> OnError;
		
		public void LoadResource(string url)
		{
			Logger.Print("LoadResource: " + url);
			StartCoroutine(StartLoad(url));
		}
		
		virtual protected System.Collections.IEnumerator StartLoad(string url)
		{
			// If resource loaded is expired, reload from web
			if (!net.cape.crosspromotion.model.CacheControl.Instance().IsExprired()) {
				// Load from persistantDataPath
				_www = null;
				FetchCachedResource(url);
				DispatchSuccess(); // To avoid FadeOut animation caller may wait this event.
				yield break;
			}
			
			_www = new WWW(url);
			yield return _www;
			
			if (!string.IsNullOrEmpty(_www.error)) {
				FetchCachedResource(url);
			} else {
				OnRemoteResourceLoaded(_www, url);
			}
			
			// OnResourceLoaded fires on every path, even after a failed download; ResourceLoader
			// itself never raises OnError, only subclasses through DispatchOnError.
			DispatchSuccess();
		}
		
		virtual protected void FetchCachedResource(string url)
		{
			if (!LoadCached(url)) { 
				LoadFromBundle(); 
			}
		}
		virtual protected void OnRemoteResourceLoaded(WWW www, string url)
		{		
		}
		
		virtual protected bool LoadCached(string url) 
		{
			// Returning true keeps FetchCachedResource from reaching LoadFromBundle unless a
			// subclass overrides this.
			return true;
		}
		
		virtual protected void LoadFromBundle() {
		}
		
		protected void DispatchSuccess()
		{
			if (OnResourceLoaded != null) {
				// Handlers receive null arguments, not EventArgs.Empty.
				OnResourceLoaded(this, null);
			}
		}
		
		protected void DispatchOnError()
		{
			if (OnError != null) {
				OnError(this, null);
			}
		}
		
	}
}
