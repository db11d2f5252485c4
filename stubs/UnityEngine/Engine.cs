// Stand-in for the Unity engine: the frame loop, scenes, coroutines, messages, copies and removal.
// The host program registers its scenes here and drives the frames; the game's scripts never call
// Engine themselves.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 60f;

		static readonly Dictionary<string, (int index, Action build)> scenes = new Dictionary<string, (int, Action)>();
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<Object, double> doomed = new Dictionary<Object, double>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static string pendingLoad;
		static AsyncOperation loading;
		internal static double time;
		internal static int frameCount;

		/// <summary>Adds a scene to the build list: its name, its build index and the code that creates its objects.</summary>
		public static void AddScene(string name, int buildIndex, Action build) { scenes[name] = (buildIndex, build); }

		public static bool HasScene(string name) { return scenes.ContainsKey(name); }

		/// <summary>Starts afresh: scaled time back to 1 and the clock at 0, no scene loaded.</summary>
		public static void Reset()
		{
			Unload();
			time = 0;
			frameCount = 0;
			Time.timeScale = 1f;
			Time.deltaTime = 0f;
			pendingLoad = null;
			loading = null;
		}

		/// <summary>Replaces the current scene with the named one of the build list.</summary>
		public static void Load(string name)
		{
			if (!scenes.TryGetValue(name, out var scene)) throw new ArgumentException("Scene '" + name + "' is not in the build list");
			Unload();
			Application.loadedLevel = scene.index;
			Application.loadedLevelName = name;
			scene.build();
		}

		static void Unload()
		{
			// Unloading marks objects destroyed without sending OnDisable or OnDestroy, which
			// Unity sends to the scripts of the scene it unloads.
			foreach (var go in objects)
			{
				go.destroyed = true;
				foreach (var c in go.components) c.destroyed = true;
			}
			objects.Clear();
			coroutines.Clear();
			doomed.Clear();
			Physics.contacts.Clear();
		}

		internal static void RequestLoad(string name, AsyncOperation op)
		{
			if (!scenes.ContainsKey(name))
			{
				Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
				return;
			}
			if (op == null) pendingLoad = name;
			else { op.sceneName = name; loading = op; }
		}

		/// <summary>Objects of the loaded scene, children included; prefabs are not among them.</summary>
		public static IEnumerable<GameObject> SceneObjects() { return objects.Where(g => !g.destroyed); }

		/// <summary>Takes an object and its children out of the scene and keeps it as a prefab, for copying only.</summary>
		public static GameObject Prefab(GameObject go)
		{
			foreach (var t in Tree(go.transform))
			{
				t.gameObject.inScene = false;
				objects.Remove(t.gameObject);
			}
			return go;
		}

		internal static void Register(GameObject go)
		{
			go.inScene = true;
			objects.Add(go);
		}

		static IEnumerable<Transform> Tree(Transform t)
		{
			yield return t;
			foreach (var c in t.children.ToArray())
				foreach (var d in Tree(c)) yield return d;
		}

		/// <summary>Runs frames for the given seconds of real time.</summary>
		public static void Run(float seconds)
		{
			int frames = (int)Math.Round(seconds / FrameTime);
			for (int i = 0; i < frames; i++) Frame();
		}

		/// <summary>One frame: Start of new scripts, Update, coroutines, LateUpdate, physics, removals, loading.</summary>
		public static void Frame()
		{
			frameCount++;
			// Every frame lasts exactly 1/60 s times timeScale in this stub, unlike Unity, which
			// measures the real time each frame took.
			Time.deltaTime = FrameTime * Time.timeScale;
			time += Time.deltaTime;

			var live = objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
			foreach (var b in live)
			{
				if (b.started || !Runs(b)) continue;
				b.started = true;
				Invoke(b, "Start", null);
			}
			foreach (var b in live) if (b.started && Runs(b)) Invoke(b, "Update", null);
			foreach (var co in coroutines.ToList())
			{
				if (co.done || !co.Ready()) continue;
				co.Advance();
			}
			coroutines.RemoveAll(co => co.done);
			foreach (var b in live) if (b.started && Runs(b)) Invoke(b, "LateUpdate", null);

			foreach (var c in objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).ToList())
				if (!c.destroyed) c.Tick(Time.deltaTime);
			// Physics steps once per frame, after LateUpdate, in this stub; Unity runs its physics
			// step on a fixed timestep before Update.
			Physics.Step();

			foreach (var pair in doomed.Where(p => p.Value <= time + 1e-9).ToList())
			{
				doomed.Remove(pair.Key);
				DestroyNow(pair.Key);
			}

			if (loading != null)
			{
				// An async load gains a fixed 0.04 per frame, so it finishes after 25 frames; in
				// Unity, progress follows the real loading work.
				loading.progress = Math.Min(1f, loading.progress + 0.04f);
				if (loading.progress >= 1f)
				{
					loading.isDone = true;
					pendingLoad = loading.sceneName;
					loading = null;
				}
			}
			if (pendingLoad != null)
			{
				string name = pendingLoad;
				pendingLoad = null;
				Load(name);
			}
		}

		static bool Runs(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy && b.gameObject.inScene; }

		internal static MethodInfo FindMethod(Type type, string name, int args)
		{
			var key = (type, name, args);
			if (methods.TryGetValue(key, out var m)) return m;
			for (Type t = type; t != null && m == null; t = t.BaseType)
			{
				var all = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(x => x.Name == name).ToList();
				m = all.FirstOrDefault(x => x.GetParameters().Length == args);
			}
			return methods[key] = m;
		}

		/// <summary>Calls a message on one script, as the engine does: a thrown error is logged and the frame goes on.</summary>
		internal static bool Invoke(MonoBehaviour b, string name, object arg)
		{
			var m = FindMethod(b.GetType(), name, arg != null ? 1 : 0);
			if (m == null) return false;
			try
			{
				var result = m.Invoke(b, arg != null ? new[] { arg } : null);
				if (result is IEnumerator routine) StartCoroutine(b, routine);
			}
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
			return true;
		}

		internal static bool Deliver(GameObject go, string name, object arg)
		{
			bool received = false;
			foreach (var b in go.components.OfType<MonoBehaviour>().ToList())
				if (!b.destroyed) received |= Invoke(b, name, arg);
			return received;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine(owner, routine);
			coroutines.Add(co);
			co.Advance();
			return co;
		}

		internal static void StopCoroutinesUnder(GameObject go)
		{
			var under = new HashSet<GameObject>(Tree(go.transform).Select(t => t.gameObject));
			StopCoroutinesOf(co => under.Contains(co.owner.gameObject));
		}

		internal static void ScheduleDestroy(Object obj, float delay)
		{
			double due = delay <= 0f ? -1 : time + delay;
			if (!doomed.TryGetValue(obj, out var old) || due < old) doomed[obj] = due;
		}

		static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			// Destroying sends no OnDestroy to the removed scripts here, unlike Unity.
			if (obj is GameObject go)
			{
				foreach (var t in Tree(go.transform).ToList())
				{
					var g = t.gameObject;
					g.destroyed = true;
					foreach (var c in g.components) c.destroyed = true;
					objects.Remove(g);
				}
				StopCoroutinesOf(c => c.owner.destroyed);
				go.transform.parent?.children.Remove(go.transform);
			}
			else if (obj is Component c && !(c is Transform))
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				StopCoroutinesOf(co => co.owner == c);
			}
		}

		static void StopCoroutinesOf(Func<Coroutine, bool> which)
		{
			foreach (var co in coroutines) if (which(co)) co.done = true;
		}

		/// <summary>Copies an object, its children and their components; public fields of scripts are copied and
		/// references into the copied tree point at the copy.</summary>
		internal static GameObject Clone(GameObject source, Vector3 position, Quaternion rotation)
		{
			var map = new Dictionary<Object, Object>();
			var copy = CloneTree(source, null, map);
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var pair in map.Where(p => p.Key is Component && !(p.Key is Transform)).ToList())
				CopyFields((Component)pair.Key, (Component)pair.Value, map);
			return copy;
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			var dst = new GameObject(src.name) { tag = src.tag };
			dst.activeSelfValue = src.activeSelfValue;
			map[src] = dst;
			map[src.transform] = dst.transform;
			dst.transform.localPosition = src.transform.localPosition;
			dst.transform.localRotation = src.transform.localRotation;
			if (parent != null) dst.transform.SetParent(parent, false);
			foreach (var c in src.components.Skip(1).Where(c => !c.destroyed))
				map[c] = dst.AddComponent(c.GetType());
			foreach (var child in src.transform.children) CloneTree(child.gameObject, dst.transform, map);
			return dst;
		}

		static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
		{
			bool builtIn = src.GetType().Assembly == typeof(Engine).Assembly;
			if (src is Behaviour sb) ((Behaviour)dst).enabled = sb.enabled;
			for (Type t = src.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
			{
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					// Private fields of game scripts keep their default values in the copy, even
					// when marked SerializeField, which Unity would copy.
					if (!builtIn && !f.IsPublic) continue;
					f.SetValue(dst, CopyValue(f.GetValue(src), map));
				}
			}
		}

		static object CopyValue(object v, Dictionary<Object, Object> map)
		{
			if (v is Object o) return o != null && map.TryGetValue(o, out var n) ? n : v;
			if (v is ICollection && v.GetType().IsGenericType) return Activator.CreateInstance(v.GetType(), v);
			return v;
		}
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>A running coroutine: steps its routine until each yield's wait is over.</summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		object waitingFor;
		double resumeAt;
		int steppedAt;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		internal bool Ready()
		{
			if (owner.destroyed || steppedAt == Engine.frameCount) return false;
			switch (waitingFor)
			{
				case WaitForSeconds _: return Engine.time + 1e-9 >= resumeAt;
				case AsyncOperation op: return op.isDone;
				default: return true;
			}
		}

		internal void Advance()
		{
			steppedAt = Engine.frameCount;
			try { done = !routine.MoveNext(); }
			catch (Exception e) { Debug.LogException(e); done = true; }
			if (done) return;
			waitingFor = routine.Current;
			if (waitingFor is WaitForSeconds w) resumeAt = Engine.time + w.seconds;
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		internal string sceneName;
		public float progress { get; internal set; }
		public bool isDone { get; internal set; }
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1f;
	}

	public static class Application
	{
		/// <summary>The build index of the loaded scene.</summary>
		public static int loadedLevel { get; internal set; } = -1;
		public static string loadedLevelName { get; internal set; }

		/// <summary>Loads the named scene at the end of this frame.</summary>
		public static void LoadLevel(string name) { Engine.RequestLoad(name, null); }

		/// <summary>Loads the named scene over the next frames; progress rises from 0 to 1 and the scene then replaces this one.</summary>
		public static AsyncOperation LoadLevelAsync(string name)
		{
			var op = new AsyncOperation();
			Engine.RequestLoad(name, op);
			return op;
		}
	}

	public static class Debug
	{
		/// <summary>Where the log goes; the console's error stream unless the host says otherwise.</summary>
		public static System.IO.TextWriter output = Console.Error;

		public static void Log(object message) { output.WriteLine(message); }
		public static void LogWarning(object message) { output.WriteLine("Warning: " + message); }
		public static void LogError(object message) { output.WriteLine("Error: " + message); }
		public static void LogException(Exception e) { output.WriteLine("Exception: " + e); }
		/// <summary>
		/// Empty here, so nothing is drawn; Unity draws the ray in the scene view.
		/// </summary>
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Only whole numbers are kept, and only in memory for this run; Unity's PlayerPrefs also
		/// store floats and strings and save them to disk.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) { return ints.TryGetValue(key, out var v) ? v : 0; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }
	}

	public class UnityException : Exception
	{
		public UnityException(string message) : base(message) { }
	}
}
