// The program: plays Unity's part for the game's scripts. It registers the scenes that host/Scenes builds in code, starts
// the stand-in of the promotion and content servers, loads the first scene, and runs frames while it reads one command
// per line from standard input (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Host
{
	/// <summary>Marks a static method that builds a scene in code.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class SceneAttribute : Attribute
	{
		public readonly string Name;
		public SceneAttribute(string name) { Name = name; }
	}

	public static class Program
	{
		public const string FirstScene = "loader";
		static PromoServer.Server server;

		public static int Main(string[] args)
		{
			string scene = FirstScene;
			bool serve = true;
			for (int i = 0; i < args.Length; i++)
			{
				if (args[i] == "--scene" && i + 1 < args.Length) scene = args[++i];
				else if (args[i] == "--seed" && i + 1 < args.Length) UnityEngine.Random.seed = int.Parse(args[++i]);
				else if (args[i] == "--no-server") serve = false;
				else { Console.Error.WriteLine("usage: trains [--scene NAME] [--seed N] [--no-server]"); return 2; }
			}
			if (serve) StartServer(Path.Combine(AppContext.BaseDirectory, "promo-data"));
			Boot(scene);
			string line;
			while ((line = Console.ReadLine()) != null)
				if (!Commands.Execute(line, Console.Out)) break;
			if (server != null) server.Stop();
			return 0;
		}

		/// <summary>Starts the local server on a free port and points the game's fixed server names at it.</summary>
		public static PromoServer.Server StartServer(string folder)
		{
			server = new PromoServer.Server(folder);
			server.Start();
			if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("UNITY_HOST_MAP")))
				Environment.SetEnvironmentVariable("UNITY_HOST_MAP", "promo.example=127.0.0.1:" + server.Port + ";content.example=127.0.0.1:" + server.Port);
			return server;
		}

		/// <summary>Registers every scene of host/Scenes and loads the first one, as the player does at start.</summary>
		public static void Boot(string scene)
		{
			Engine.Reset();
			RegisterScenes();
			Engine.LoadNow(scene, false);
		}

		public static void RegisterScenes()
		{
			foreach (Type t in typeof(Program).Assembly.GetTypes())
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				{
					var a = m.GetCustomAttribute<SceneAttribute>();
					if (a != null) Engine.RegisterScene(a.Name, (Action)Delegate.CreateDelegate(typeof(Action), m));
				}
		}
	}
}
