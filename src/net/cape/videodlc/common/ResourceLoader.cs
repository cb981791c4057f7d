/*
 * Base loader that fetches a URL with WWW in a coroutine, passes the result to virtual hooks, and
 * raises OnError or OnResourceLoaded. Subclasses override the hooks to decode and store the data,
 * or to fall back to a cache or bundle.
 */
using UnityEngine;
using System.Collections;
using System;

namespace net.cape.videodlc.common
{
	public class ResourceLoader : MonoBehaviour
	{
		public event EventHandler<EventArgs> OnResourceLoaded;
		public event EventHandler<EventArgs> OnError;
		
		private WWW _www;
		public WWW WWW { get { return _www; } }
		
		public void LoadResource(string url)
		{
			StartCoroutine(StartLoad(url));
		}
		
		protected virtual IEnumerator StartLoad(string url)
		{
			// first try to load from the net.
			_www = new WWW(url);
			// Yielding the WWW object suspends the coroutine until the download completes.
			yield return _www;
			
			if (!string.IsNullOrEmpty(_www.error))
			{
				FetchCachedResource(url);
				DispatchOnError();
			}
			else
			{
				// Runs only when there is no error, so subclasses parse only fetched data.
				OnRemoteResourceLoaded(_www, url);
				DispatchSuccess();
			}
		}
		
		protected virtual void FetchCachedResource(string url)
		{
			// The bundle is tried only when no cached copy loads; the base LoadCached always
			// returns true.
			if (!LoadCached(url))
				LoadFromBundle();
		}
		
		/// <summary>
		/// Will be called when the resource is loaded from the network in StartLoad
		/// </summary>
		protected virtual void OnRemoteResourceLoaded(WWW www, string url)
		{
			
		}
		
		/// <summary>
		/// Called when StartLoad could not load the remote url, try to load from cache.
		/// </summary>
		protected virtual bool LoadCached(string url)
		{		
			return true;
		}
		
		/// <summary>
		/// Called when no cache was availabe. This is the last resource of data.
		/// </summary>
		protected virtual void LoadFromBundle()
		{
			
		}
			
		protected void DispatchSuccess()
		{
			if (this.OnResourceLoaded != null)
				this.OnResourceLoaded(this, null);
		}
		
		protected void DispatchOnError()
		{
			if (this.OnError != null)
				this.OnError(this, null);
		}
	}
}
