// Stand-in for the Unity player loop and scene loading, for the host alone (the example and the
// tests; no script calls it): it registers a builder per scene name, loads a first scene, runs
// frames, hands contacts to the scripts and resets the whole world between tests.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine.SceneManagement
{
	public static class Host
	{
		/// <summary>The fixed step, and the game time of one frame at a time scale of 1.</summary>
		public const float Step = 0.02f;

		internal static readonly List<GameObject> Objects = new List<GameObject>();
		internal static readonly List<Object> Doomed = new List<Object>();
		internal static readonly List<(MonoBehaviour script, string method, double due)> Invokes = new List<(MonoBehaviour, string, double)>();
		internal static double Now;
		internal static int? PendingLevel;
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		static bool building;

		/// <summary>Everything Debug.LogError printed since the last Reset.</summary>
		public static readonly List<string> Errors = new List<string>();

		/// <summary>Registers what creates a scene's objects when that scene loads.</summary>
		public static void Register(string scene, Action build) => builders[scene] = build;

		/// <summary>Loads a first scene at once.</summary>
		public static void Load(string scene)
		{
			Application.LoadLevel(scene);
			EndOfFrame();
		}

		/// <summary>Makes the object an asset, as a prefab is: outside every scene, kept across loads, only cloned.</summary>
		public static GameObject Prefab(GameObject go)
		{
			foreach (var part in Tree(go)) Objects.Remove(part);
			return go;
		}

		/// <summary>One frame: Starts, one fixed step with physics, one update, due Invokes, Destroys and a pending load.</summary>
		public static void Frame()
		{
			foreach (var script in Scripts().Where(s => !s.started))
			{
				script.started = true;
				Call(script, "Start");
			}
			if (Time.timeScale > 0)
			{
				Time.deltaTime = Step;
				foreach (var script in Scripts().Where(s => s.started)) Call(script, "FixedUpdate");
				foreach (var body in Live<Rigidbody>()) body.transform.position += body.velocity * Step;
			}
			Now += Step * Time.timeScale;
			Time.deltaTime = Step * Time.timeScale;
			foreach (var script in Scripts().Where(s => s.started)) Call(script, "Update");
			foreach (var due in Invokes.Where(i => i.due <= Now + 1e-6).ToList())
			{
				Invokes.Remove(due);
				if (due.script && !Call(due.script, due.method))
					Debug.LogError($"Trying to Invoke method: {due.script.GetType().Name}.{due.method} couldn't be called.");
			}
			Input.EndFrame();
			EndOfFrame();
		}

		/// <summary>Runs that much game time in frames, each followed by the host's own part, if any.</summary>
		public static void Run(float seconds, Action afterEachFrame = null)
		{
			for (int i = (int)Math.Round(seconds / Step); i > 0; i--)
			{
				Frame();
				afterEachFrame?.Invoke();
			}
		}

		/// <summary>Reports a contact to the scripts of both objects, as the engine does.</summary>
		public static void Collide(GameObject a, GameObject b)
		{
			a.Send("OnCollisionEnter", new object[] { new Collision(b) }, false);
			b.Send("OnCollisionEnter", new object[] { new Collision(a) }, false);
		}

		/// <summary>Reports that a entered the trigger collider of b.</summary>
		public static void Trigger(GameObject a, GameObject b)
		{
			a.Send("OnTriggerEnter", new object[] { b.GetComponent<Collider>() }, false);
			b.Send("OnTriggerEnter", new object[] { a.GetComponent<Collider>() }, false);
		}

		public static void Reset()
		{
			foreach (var go in Objects.ToList()) Kill(go);
			Objects.Clear();
			Doomed.Clear();
			Invokes.Clear();
			builders.Clear();
			Errors.Clear();
			Now = 0;
			PendingLevel = null;
			Time.timeScale = 1;
			Time.deltaTime = 0;
			Application.Reset();
			PlayerPrefs.DeleteAll();
			Input.Reset();
			AudioListener.pause = false;
			AudioListener.volume = 1;
			QualitySettings.SetQualityLevel(0);
			Random.InitState(0);
		}

		internal static IEnumerable<T> Live<T>() where T : Component =>
			Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).Where(c => c).ToList();

		static IEnumerable<MonoBehaviour> Scripts() => Live<MonoBehaviour>().Where(s => s.enabled);

		/// <summary>Awake for each script whose object is active for the first time; in a scene being built, once it is built.</summary>
		internal static void Wake()
		{
			if (building) return;
			foreach (var script in Live<MonoBehaviour>().Where(s => !s.awoken))
			{
				script.awoken = true;
				Call(script, "Awake");
			}
		}

		/// <summary>Calls a method of any visibility by name; false when the script has none.</summary>
		internal static bool Call(MonoBehaviour script, string name, params object[] args)
		{
			var method = script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
			if (method == null) return false;
			try
			{
				method.Invoke(script, args);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
			return true;
		}

		static IEnumerable<GameObject> Tree(GameObject go) => new[] { go }.Concat(go.transform.children.SelectMany(c => Tree(c.gameObject)));

		static void Kill(Object obj)
		{
			if (obj is Component c)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				return;
			}
			var go = (GameObject)obj;
			foreach (var part in Tree(go).ToList())
			{
				part.destroyed = true;
				Objects.Remove(part);
			}
			go.transform.parent?.children.Remove(go.transform);
		}

		static void EndOfFrame()
		{
			foreach (var obj in Doomed.ToList()) Kill(obj);
			Doomed.Clear();
			if (PendingLevel is not int level) return;
			PendingLevel = null;
			foreach (var go in Objects.Where(g => !g.transform.root.gameObject.kept).ToList()) Kill(go);
			Application.loadedLevel = level;
			Application.loadedLevelName = Application.Scenes[level];
			building = true;
			try
			{
				if (builders.TryGetValue(Application.loadedLevelName, out var build)) build();
			}
			finally
			{
				building = false;
			}
			Wake();
		}
	}
}
