/*
 * Stands in for the promotion and content servers. Serves GETs from a folder: a request for
 * http://<host>/<path> answers the file <folder>/<host>/<path> (a path ending in / answers
 * <dir>/index; the query string is ignored). A host with no folder of its own (a plain request
 * to 127.0.0.1) searches the host folders in name order. Every answer carries
 * Cache-Control: max-age=<maxAge>; what is missing answers 404.
 * HttpListener matches prefixes by the Host header, so it listens on the wildcard prefix, and
 * answers only clients on this machine.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PromoServer
{
	public class Server : IDisposable
	{
		string folder;
		int port;
		int maxAge;
		HttpListener listener;
		Thread thread;

		public Server(string folder, int port = 0, int maxAge = 3600)
		{
			this.folder = Path.GetFullPath(folder);
			this.port = port;
			this.maxAge = maxAge;
		}

		public int Port {
			get { return port; }
		}

		public void Start()
		{
			if (port == 0) {
				TcpListener probe = new TcpListener(IPAddress.Any, 0);
				probe.Start();
				port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
			}
			HttpListener l = listener = new HttpListener();
			l.Prefixes.Add("http://*:" + port + "/");
			l.Start();
			thread = new Thread(() => Run(l));
			thread.IsBackground = true;
			thread.Start();
		}

		public void Stop()
		{
			if (listener == null)
				return;
			listener.Close();
			listener = null;
			thread.Join();
		}

		public void Dispose()
		{
			Stop();
		}

		void Run(HttpListener l)
		{
			while (true) {
				HttpListenerContext context;
				try {
					context = l.GetContext();
				}
				catch (HttpListenerException) {
					return;
				}
				catch (ObjectDisposedException) {
					return;
				}
				catch (InvalidOperationException) {
					return;
				}
				ThreadPool.QueueUserWorkItem(_ => Answer(context));
			}
		}

		void Answer(HttpListenerContext context)
		{
			HttpListenerResponse response = context.Response;
			try {
				if (!IPAddress.IsLoopback(context.Request.RemoteEndPoint.Address)) {
					response.Abort();
					return;
				}
				response.Headers["Cache-Control"] = "max-age=" + maxAge;
				string file = FindFile(context.Request.Url);
				if (file == null) {
					response.StatusCode = 404;
					response.Close();
					return;
				}
				byte[] data = File.ReadAllBytes(file);
				response.ContentType = ContentType(file);
				response.ContentLength64 = data.Length;
				response.OutputStream.Write(data, 0, data.Length);
				response.Close();
			}
			catch (Exception e) {
				// A client that hangs up early is no concern of the server.
				Console.Error.WriteLine("PromoServer: " + e.Message);
				response.Abort();
			}
		}

		string FindFile(Uri url)
		{
			string path = Uri.UnescapeDataString(url.AbsolutePath).TrimStart('/');
			if (path == string.Empty || path.EndsWith("/"))
				path += "index";
			string hostDir = Path.Combine(folder, url.Host);
			if (Directory.Exists(hostDir))
				return Existing(hostDir, path);
			string[] dirs = Directory.GetDirectories(folder);
			Array.Sort(dirs, StringComparer.Ordinal);
			foreach (string dir in dirs) {
				string file = Existing(dir, path);
				if (file != null)
					return file;
			}
			return null;
		}

		static string Existing(string dir, string path)
		{
			string file = Path.GetFullPath(Path.Combine(dir, path));
			if (!file.StartsWith(dir + Path.DirectorySeparatorChar) || !File.Exists(file))
				return null;
			return file;
		}

		static string ContentType(string file)
		{
			switch (Path.GetExtension(file).ToLowerInvariant()) {
			case ".xml": return "text/xml";
			case ".json": return "application/json";
			case ".png": return "image/png";
			case ".mp4": return "video/mp4";
			case ".html": return "text/html";
			default: return "application/octet-stream";
			}
		}

		/// <summary>
		/// PromoServer FOLDER [PORT]: prints the port, then serves until killed or standard input closes.
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length < 1) {
				Console.Error.WriteLine("usage: PromoServer FOLDER [PORT]");
				return 2;
			}
			using (Server server = new Server(args[0], args.Length > 1 ? int.Parse(args[1]) : 0)) {
				server.Start();
				Console.WriteLine(server.Port);
				Console.Out.Flush();
				Console.In.ReadToEnd();
			}
			return 0;
		}
	}
}
