// Runs the game headless as the program does: scenes come from the host's own builders, input goes through its commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public abstract class GameTest : IDisposable
	{
		protected readonly string DataPath;
		readonly StringWriter log = new StringWriter();
		readonly TextWriter stdout = Console.Out;

		protected GameTest()
		{
			DataPath = Path.Combine(Path.GetTempPath(), "trains-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(DataPath);
			// The module's file store makes its folder once per process, as a fresh process does in a fresh data folder.
			Directory.CreateDirectory(Path.Combine(DataPath, "crosspromotion"));
			Environment.SetEnvironmentVariable("UNITY_DATA_PATH", DataPath);
			Environment.SetEnvironmentVariable("UNITY_OFFLINE", null);
			Console.SetOut(log);
			Engine.Reset();
		}

		/// <summary>Loads a scene as `--scene NAME` does.</summary>
		protected void Start(string scene, int seed = 1)
		{
			UnityEngine.Random.seed = seed;
			Program.Boot(scene);
		}

		protected string Run(params string[] commands)
		{
			var out_ = new StringWriter();
			foreach (string c in commands) Commands.Execute(c, out_);
			Assert.DoesNotContain("bad command", out_.ToString());
			return out_.ToString();
		}

		/// <summary>Taps the button, then the gate's answer button `answer + off` times, and waits for the verdict.</summary>
		protected void Unlock(string button, int off = 0)
		{
			Run("tap " + button, "wait 0.5");
			string[] q = GameObject.Find("Question").GetComponent<UILabel>().text.Split(' ');
			int a = int.Parse(q[0]), b = int.Parse(q[2]);
			int answer = q[1] == "+" ? a + b : q[1] == "-" ? a - b : a * b;
			for (int i = 0; i < answer + off; i++) Run("tap AnswerButton");
			Run("wait 7");
		}

		protected string Log { get { return log.ToString(); } }

		/// <summary>Copies the sample data that one server name serves to FOLDER/NAME, with each pair (old, new) of texts replaced.</summary>
		protected static void CopySample(string host, string folder, params string[] edits)
		{
			string sample = Path.Combine(AppContext.BaseDirectory, "promo-data", host);
			foreach (string file in Directory.GetFiles(sample, "*", SearchOption.AllDirectories))
			{
				string copy = Path.Combine(folder, host, Path.GetRelativePath(sample, file));
				Directory.CreateDirectory(Path.GetDirectoryName(copy));
				if (file.EndsWith(".png")) { File.Copy(file, copy, true); continue; }
				string text = File.ReadAllText(file);
				for (int i = 0; i < edits.Length; i += 2) text = text.Replace(edits[i], edits[i + 1]);
				File.WriteAllText(copy, text);
			}
		}

		static PromoServer.Server server;

		/// <summary>Starts the tests' shared promo server (the program's sample data) once, and points the server names at it.</summary>
		protected static void Serve()
		{
			if (server == null) server = Program.StartServer(Path.Combine(AppContext.BaseDirectory, "promo-data"));
		}

		public virtual void Dispose()
		{
			Engine.Reset();
			Console.SetOut(stdout);
			try { Directory.Delete(DataPath, true); } catch (IOException) { }
		}
	}
}
