using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : HostTest
{
	[Fact]
	public void SplashLoadsMainAfterFourSecondsOfGameTime()
	{
		Host.Register("Splash", () => new GameObject("Splash").AddComponent<Splash>());
		Host.Load("Splash");
		Host.Run(3.9f);
		Assert.Equal("Splash", Application.loadedLevelName);
		Host.Run(0.2f);
		Assert.Equal("Main", Application.loadedLevelName);
	}
}
