// Part of the engine stand-in with no Unity counterpart: the player loop that Unity runs itself. It keeps the live objects,
// sends the lifecycle messages (Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy, OnLevelWasLoaded,
// OnApplicationPause, OnApplicationQuit), runs coroutines, destroys at the end of the frame and loads scenes from a registry
// that the host fills. The host calls Engine.Frame() once per frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Component> allComponents = new List<Component>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<PendingLoad> pendingLoads = new List<PendingLoad>();
		static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
		static readonly List<Coroutine> running = new List<Coroutine>();
		static readonly Dictionary<string, MethodInfo> methodCache = new Dictionary<string, MethodInfo>();
		static List<Component> deferred;
		static int deferDepth;
		internal static readonly List<string> levelNames = new List<string>();

		class PendingLoad { public string name; public bool additive; public AsyncOperation op; }

		/// <summary>Registers a scene: the action builds its objects in code (the host's part).</summary>
		public static void RegisterScene(string name, Action build)
		{
			scenes[name] = build;
			if (!levelNames.Contains(name)) levelNames.Add(name);
		}

		/// <summary>Destroys everything and resets time, input and the static state of the stand-in (between tests).</summary>
		public static void Reset()
		{
			foreach (GameObject go in objects.ToArray()) if (go.transform.parent == null) DestroyNow(go);
			objects.Clear();
			allComponents.Clear();
			pendingLoads.Clear();
			pendingDestroy.Clear();
			running.Clear();
			Application.Reset();
			Time.Reset();
			Input.Reset();
			Camera.ResetStatics();
		}

		internal static IEnumerable<GameObject> AllGameObjects() { return objects.ToArray(); }
		internal static void Register(GameObject go) { objects.Add(go); }
		internal static void RegisterComponent(Component c) { allComponents.Add(c); }

		internal static Type FindType(string name)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType(name, false) ?? a.GetType("UnityEngine." + name, false);
				if (t != null && typeof(Component).IsAssignableFrom(t)) return t;
			}
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				foreach (Type t in types) if (t.Name == name && typeof(Component).IsAssignableFrom(t)) return t;
			}
			return null;
		}

		// ---- lifecycle ----
		internal static void BeginDeferAwake()
		{
			if (deferDepth++ == 0) deferred = new List<Component>();
		}
		internal static void EndDeferAwake()
		{
			if (--deferDepth > 0) return;
			List<Component> list = deferred;
			deferred = null;
			foreach (Component c in list) AwakeIfActive(c);
			foreach (Component c in list) EnableIfActive(c);
		}
		internal static void ComponentAdded(Component c)
		{
			if (deferred != null) { deferred.Add(c); return; }
			AwakeIfActive(c);
			EnableIfActive(c);
		}
		static void AwakeIfActive(Component c)
		{
			if (c.awoken || c.destroyed || !c.gameObject.activeInHierarchy) return;
			c.awoken = true;
			Invoke(c, "Awake", null);
		}
		static void EnableIfActive(Component c)
		{
			var b = c as Behaviour;
			if (b != null && b.awoken && b.enabledRaw && !b.destroyed && b.gameObject.activeInHierarchy) Invoke(b, "OnEnable", null);
		}

		internal static void ActivateTree(GameObject go)
		{
			var list = new List<Component>();
			CollectActive(go, list);
			if (deferred != null) { deferred.AddRange(list); return; }
			foreach (GameObject g in list.Select(c => c.gameObject).Distinct().ToList())
			{
				foreach (Component c in g.components.ToArray()) AwakeIfActive(c);
				foreach (Component c in g.components.ToArray()) if (c.awoken) EnableIfActive(c);
			}
		}
		static void CollectActive(GameObject go, List<Component> list)
		{
			if (!go.activeSelfRaw) return;
			list.AddRange(go.components);
			foreach (Transform t in go.transform.children.ToArray()) CollectActive(t.gameObject, list);
		}
		internal static void DeactivateTree(GameObject go)
		{
			var list = new List<Component>();
			CollectActive(go, list);
			foreach (Component c in list)
			{
				var mb = c as MonoBehaviour;
				if (mb != null) foreach (Coroutine co in mb.coroutines.ToArray()) StopCoroutine(co);
				var b = c as Behaviour;
				if (b != null && b.awoken && b.enabledRaw) Invoke(b, "OnDisable", null);
			}
		}
		internal static void ActivityChanged(GameObject go, bool wasActive)
		{
			bool now = go.activeInHierarchy;
			if (now == wasActive) return;
			if (now) ActivateTree(go);
			else DeactivateTree(go);
		}

		// ---- destruction ----
		internal static void QueueDestroy(Object o, float t) { pendingDestroy.Add(new KeyValuePair<Object, float>(o, Time.time + t)); }
		internal static void DestroyNow(Object o)
		{
			if (o == null || o.destroyed) return;
			var go = o as GameObject;
			if (go != null)
			{
				foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
				bool active = go.activeInHierarchy;
				foreach (Component c in go.components.ToArray()) DestroyComponent(c, active);
				if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
				go.destroyed = true;
				objects.Remove(go);
				return;
			}
			var comp = o as Component;
			if (comp != null)
			{
				if (comp is Transform) { DestroyNow(comp.gameObject); return; }
				DestroyComponent(comp, comp.gameObject.activeInHierarchy);
				comp.gameObject.components.Remove(comp);
				return;
			}
			o.destroyed = true;
		}
		static void DestroyComponent(Component c, bool active)
		{
			if (c.destroyed) return;
			var mb = c as MonoBehaviour;
			if (mb != null) foreach (Coroutine co in mb.coroutines.ToArray()) StopCoroutine(co);
			var b = c as Behaviour;
			if (b != null && active && b.awoken && b.enabledRaw) Invoke(b, "OnDisable", null);
			if (c.awoken) Invoke(c, "OnDestroy", null);
			c.destroyed = true;
			allComponents.Remove(c);
		}

		// ---- messages ----
		static MethodInfo FindMethod(Type t, string name, int argCount)
		{
			string key = t.FullName + ":" + name + ":" + argCount;
			MethodInfo m;
			if (methodCache.TryGetValue(key, out m)) return m;
			for (Type x = t; x != null && x != typeof(MonoBehaviour); x = x.BaseType)
			{
				m = x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(mi => mi.Name == name && mi.GetParameters().Length == argCount && !mi.IsGenericMethodDefinition);
				if (m == null && argCount == 1)
					m = x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(mi => mi.Name == name && mi.GetParameters().Length == 0);
				if (m != null) break;
			}
			methodCache[key] = m;
			return m;
		}

		/// <summary>Calls a message method by name (private ones too, the most derived first); a returned IEnumerator runs as a coroutine.</summary>
		internal static bool Invoke(Component c, string name, object arg)
		{
			if (!(c is MonoBehaviour)) return false;
			MethodInfo m = FindMethod(c.GetType(), name, arg == null && name != "OnLevelWasLoaded" && name != "OnApplicationPause" && name != "OnApplicationFocus" ? 0 : 1);
			if (m == null && arg == null) m = FindMethod(c.GetType(), name, 1);
			if (m == null) return false;
			object[] args = m.GetParameters().Length == 0 ? null : new object[] { arg };
			object result;
			try { result = m.Invoke(c, args); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return true; }
			var en = result as IEnumerator;
			if (en != null) StartCoroutine((MonoBehaviour)c, en, name);
			return true;
		}

		internal static IEnumerator CallForEnumerator(MonoBehaviour mb, string name, object arg)
		{
			MethodInfo m = FindMethod(mb.GetType(), name, arg == null ? 0 : 1);
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType)) return null;
			return (IEnumerator)m.Invoke(mb, m.GetParameters().Length == 0 ? null : new object[] { arg });
		}

		/// <summary>Sends a message to every active behaviour, as the player does for OnApplicationPause and OnApplicationQuit.</summary>
		public static void SendToAll(string message, object arg)
		{
			foreach (Component c in allComponents.ToArray())
			{
				var b = c as Behaviour;
				if (b != null && !b.destroyed && b.awoken && b.gameObject.activeInHierarchy) Invoke(b, message, arg);
			}
		}

		// ---- coroutines ----
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			if (routine == null) return null;
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			var co = new Coroutine(owner, routine, name);
			owner.coroutines.Add(co);
			running.Add(co);
			Step(co);
			return co;
		}
		internal static void StopCoroutine(Coroutine co)
		{
			co.done = true;
			co.owner.coroutines.Remove(co);
			running.Remove(co);
		}
		static void Step(Coroutine co)
		{
			if (co.done) return;
			co.lastStepFrame = Time.frameCount;
			bool more;
			try { more = co.routine.MoveNext(); }
			catch (Exception e) { Debug.LogException(e); more = false; }
			if (co.done) return;
			if (!more) { StopCoroutine(co); return; }
			object w = co.routine.Current;
			if (w is WaitForSeconds) w = Time.time + ((WaitForSeconds)w).seconds;
			co.waitingOn = w;
		}
		static bool Ready(Coroutine co, bool endOfFrame)
		{
			object w = co.waitingOn;
			if (endOfFrame) return w is WaitForEndOfFrame;
			if (w is WaitForEndOfFrame || co.lastStepFrame == Time.frameCount) return false;
			if (w is float) return Time.time >= (float)w - 1e-5f;
			if (w is Coroutine) return ((Coroutine)w).done;
			if (w is WWW) return ((WWW)w).isDone;
			if (w is AsyncOperation) return ((AsyncOperation)w).isDone;
			return true;
		}
		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in running.ToArray())
			{
				if (co.done || !Ready(co, endOfFrame)) continue;
				if (!co.owner.gameObject.activeInHierarchy) continue;
				Step(co);
			}
		}

		// ---- scenes ----
		internal static AsyncOperation QueueLoad(string name, bool additive)
		{
			var op = new AsyncOperation();
			pendingLoads.Add(new PendingLoad { name = name, additive = additive, op = op });
			return op;
		}

		/// <summary>Loads a scene at once (the host's first scene).</summary>
		public static void LoadNow(string name, bool additive)
		{
			Action build;
			if (!scenes.TryGetValue(name, out build))
			{
				Debug.LogError("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			if (!additive)
			{
				foreach (GameObject go in objects.ToArray())
					if (go.transform.parent == null && !go.keepOnLoad && !go.destroyed) DestroyNow(go);
				Application.loadedLevelNameRaw = name;
				Application.loadedLevelRaw = levelNames.IndexOf(name);
			}
			Console.WriteLine("[scene] loaded " + name + (additive ? " (additive)" : ""));
			BeginDeferAwake();
			try { build(); }
			finally { EndDeferAwake(); }
			if (!additive) SendToAll("OnLevelWasLoaded", levelNames.IndexOf(name));
		}

		// ---- the frame ----
		/// <summary>Runs one frame: Start, Update, coroutines, LateUpdate, end-of-frame coroutines, destruction, scene loads.</summary>
		public static void Frame()
		{
			Time.Advance();
			Input.BeginFrame();
			foreach (Component c in allComponents.ToArray())
			{
				var mb = c as MonoBehaviour;
				if (mb == null || mb.started || mb.destroyed || !mb.awoken || !mb.enabledRaw || !mb.gameObject.activeInHierarchy) continue;
				mb.started = true;
				Invoke(mb, "Start", null);
			}
			foreach (Component c in allComponents.ToArray())
			{
				var mb = c as MonoBehaviour;
				if (mb == null || !mb.started || mb.destroyed || !mb.enabledRaw || !mb.gameObject.activeInHierarchy) continue;
				Invoke(mb, "Update", null);
			}
			RunCoroutines(false);
			foreach (Component c in allComponents.ToArray())
			{
				var mb = c as MonoBehaviour;
				if (mb == null || !mb.started || mb.destroyed || !mb.enabledRaw || !mb.gameObject.activeInHierarchy) continue;
				Invoke(mb, "LateUpdate", null);
			}
			// End-of-frame coroutines resume right after LateUpdate, since nothing is rendered
			// here. In Unity they resume only after the frame has been rendered.
			RunCoroutines(true);
			for (int i = 0; i < pendingDestroy.Count; i++)
			{
				if (pendingDestroy[i].Value > Time.time + 1e-5f) continue;
				DestroyNow(pendingDestroy[i].Key);
				pendingDestroy.RemoveAt(i--);
			}
			while (pendingLoads.Count > 0)
			{
				PendingLoad load = pendingLoads[0];
				pendingLoads.RemoveAt(0);
				LoadNow(load.name, load.additive);
				// A queued load, additive async ones included, is built and marked done at the end
				// of the frame that queued it. In Unity an asynchronous load may span several
				// frames. A coroutine waiting on the operation resumes in the next frame's
				// coroutine pass.
				load.op.isDone = true;
			}
			Input.EndFrame();
		}

		/// <summary>Runs frames for the given seconds of game time.</summary>
		public static void Run(float seconds)
		{
			// The seconds are rounded to whole frames, with at least one. At step 1/30, 1 second
			// gives 30 frames, while 0.01 seconds rounds to 0 and still runs 1.
			int frames = Mathf.Max(1, Mathf.RoundToInt(seconds / Time.step));
			// Once Application.Quit has been called, no further frames run, in place of the
			// application ending as it would in Unity.
			for (int i = 0; i < frames && !Application.quitRequested; i++) Frame();
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
	}
}
