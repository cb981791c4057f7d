// Stand-in for UnityEngine.WWW (Unity 4 API): a real HTTP GET. Setting UNITY_HOST_MAP ("promo.example=127.0.0.1:8765;
// content.example=127.0.0.1:8765") sends those server names, over http or https, to the given address with the original
// Host header; UNITY_OFFLINE=1 fails every request. A request takes at least half a second of game time, over which
// progress rises, so that what shows progress can be seen; it is done once that time has passed and the answer is in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		const float MinSeconds = 0.5f;
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };
		readonly Task<Answer> task;
		readonly float startTime;
		Answer answer;

		class Answer { public byte[] body = new byte[0]; public string error; public Dictionary<string, string> headers = new Dictionary<string, string>(); }

		public string url { get; private set; }

		public WWW(string url)
		{
			this.url = url;
			startTime = Time.time;
			task = Fetch(url);
		}

		static async Task<Answer> Fetch(string url)
		{
			var a = new Answer();
			try
			{
				if (Environment.GetEnvironmentVariable("UNITY_OFFLINE") == "1") throw new HttpRequestException("Could not resolve host");
				var uri = new Uri(url);
				var req = new HttpRequestMessage(HttpMethod.Get, Map(uri));
				req.Headers.Host = uri.Host;
				using (HttpResponseMessage res = await client.SendAsync(req).ConfigureAwait(false))
				{
					a.body = await res.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
					foreach (var h in res.Headers.Concat(res.Content.Headers))
						a.headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
					if (!res.IsSuccessStatusCode) a.error = (int)res.StatusCode + " " + res.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				a.error = e is HttpRequestException || e is TaskCanceledException ? e.Message : e.GetType().Name + ": " + e.Message;
				a.headers.Clear();
			}
			return a;
		}

		static Uri Map(Uri uri)
		{
			string map = Environment.GetEnvironmentVariable("UNITY_HOST_MAP") ?? "";
			foreach (string entry in map.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] kv = entry.Split('=');
				if (kv.Length == 2 && string.Equals(kv[0].Trim(), uri.Host, StringComparison.OrdinalIgnoreCase))
					return new Uri("http://" + kv[1].Trim() + uri.PathAndQuery);
			}
			return uri;
		}

		Answer Result
		{
			get
			{
				if (answer == null)
				{
					if (!task.Wait(TimeSpan.FromSeconds(25))) return new Answer { error = "timeout" };
					answer = task.Result;
				}
				return answer;
			}
		}

		public bool isDone { get { return Time.time - startTime >= MinSeconds - 1e-4f && Result != null; } }
		public float progress { get { return isDone ? 1f : Mathf.Clamp01((Time.time - startTime) / MinSeconds) * 0.99f; } }
		public string error { get { return isDone ? Result.error : null; } }
		public byte[] bytes { get { return isDone ? Result.body : new byte[0]; } }
		public string text { get { return isDone ? Encoding.UTF8.GetString(Result.body) : ""; } }
		public Dictionary<string, string> responseHeaders { get { return isDone ? Result.headers : new Dictionary<string, string>(); } }
		public void LoadImageIntoTexture(Texture2D tex)
		{
			if (tex != null && isDone && tex.LoadImage(Result.body)) tex.name = url.Substring(url.LastIndexOf('/') + 1);
		}
		public void Dispose() { }
	}
}
