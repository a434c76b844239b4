using UnityEngine.SceneManagement;
using Xunit;

// The scripts and the stand-in share static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from a clean world: the host reset and the scripts' statics at their first values.</summary>
public abstract class HostTest
{
	protected HostTest()
	{
		Host.Reset();
		foreach (var type in typeof(Manager).Assembly.GetTypes())
			type.TypeInitializer?.Invoke(null, null);
	}
}
