using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The scripts and the stand-in share static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a clean world: the host reset, the scripts' statics at their first values
/// and the example's scenes registered.
/// </summary>
public abstract class HostTest
{
	protected HostTest()
	{
		Host.Reset();
		foreach (var type in typeof(Manager).Assembly.GetTypes())
			type.TypeInitializer?.Invoke(null, null);
		Scenes.Register();
	}

	/// <summary>Loads the scene and runs its first frame.</summary>
	protected static void Load(string scene)
	{
		Host.Load(scene);
		Host.Frame();
	}

	protected static T Find<T>(string name) => GameObject.Find(name).GetComponent<T>();

	protected static int Count(string name) => Object.FindObjectsOfType<Transform>().Count(t => t.name == name);

	protected static GameObject Me => GameObject.FindWithTag("Me");

	protected static string Scene => Application.loadedLevelName;
}
