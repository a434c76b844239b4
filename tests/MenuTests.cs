/*
 * Checks the menu, scene-switching, settings, audio and ad objects that sit around the missions.
 * Most tests call a script's button method directly and then run one frame, since
 * Application.LoadLevel only records a pending level that the host loads at the end of the frame.
 * Saved progress is set through PlayerPrefs beforehand, and the scene name is read back from
 * Application.loadedLevelName. Objects meant to persist are counted by name after several loads.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : HostTest
{
	static string[] Keys => Scenes.MissionKeys;

	/// <summary>
	/// Uses Host.Load without a frame, so GoGame runs before Main's own first frame, and returns
	/// the scene the next frame ends in.
	/// </summary>
	static string GoGame()
	{
		Host.Load("Main");
		Find<Manager>("Manager").GoGame();
		Host.Frame();
		return Scene;
	}

	[Fact]
	public void SplashLoadsMainAfterFourSecondsOfGameTime()
	{
		// Four seconds of game time: still on Splash at 3.9, on Main by 4.1.
		Host.Load("Splash");
		Host.Run(3.9f);
		Assert.Equal("Splash", Scene);
		Host.Run(0.2f);
		Assert.Equal("Main", Scene);
	}

	[Fact]
	public void ExitDialogOpensCancelsAndQuits()
	{
		Load("Main");
		var manager = Find<Manager>("Manager");
		manager.ExitGame();
		Assert.True(manager.ExitScreen.activeSelf);
		Assert.False(manager.MenuPanel.activeSelf || manager.SettingPanel.activeSelf);
		manager.CancelExit();
		Assert.False(manager.ExitScreen.activeSelf);
		Assert.True(manager.MenuPanel.activeSelf && manager.SettingPanel.activeSelf);
		Assert.False(Application.QuitAsked);
		manager.ConfirmExit();
		Assert.True(Application.QuitAsked);
	}

	[Fact]
	public void GoGameResumesAfterTheHighestCompletedMission()
	{
		Load("Main");
		Assert.Equal("Training", GoGame());
		PlayerPrefs.SetInt("FirstPlayed", 1);
		Assert.Equal("Mission-1", GoGame());
		// The highest completed key decides: with keys 0 and 5 set, the sixth mission is done and
		// GoGame goes to Mission-7.
		PlayerPrefs.SetInt(Keys[0], 1);
		PlayerPrefs.SetInt(Keys[5], 1);
		Assert.Equal("Mission-7", GoGame());
		// Of these routes only the first launch asks for an interstitial.
		Assert.Equal(1, Find<InterstitialAd>("IntAds").Requests);
	}

	[Fact]
	public void MissionSelectShowsFinishedMissionsAndLoadsOnlyUnlockedOnes()
	{
		// Only keys 0 and 10 are set; the locks, labels and badges asserted below follow from
		// those two alone.
		PlayerPrefs.SetInt(Keys[0], 1);
		PlayerPrefs.SetInt(Keys[10], 1);
		Load("All_Missions");
		var manager = Find<Manager>("Manager");
		Assert.False(manager.Locked_Textures[0].activeSelf);
		Assert.True(manager.Texts[0].activeSelf);
		Assert.True(manager.Locked_Textures[1].activeSelf);
		Assert.False(manager.Texts[1].activeSelf);
		Assert.Equal(new[] { true, true, false }, manager.CompleteImage.Take(3).Select(i => i.enabled));
		// A locked mission's button logs nothing visible and leaves the scene unchanged, while
		// mission 2's loads.
		manager.MoveToScene_M3();
		Host.Frame();
		Assert.Equal("All_Missions", Scene);
		manager.MoveToScene_M2();
		Host.Frame();
		Assert.Equal("Mission-2", Scene);
	}

	[Fact]
	public void ButtonManagerLoadsBehindTheLoadingScreenAfterFourSeconds()
	{
		Load("Mission-1");
		var buttons = Find<ButtonManager>("Buttons");
		// The loading screen appears at once, but the scene changes only between 3.9 and 4.1
		// seconds.
		buttons.GoToStagesButton();
		Assert.True(buttons.LoadingScreen.activeSelf);
		Host.Run(3.9f);
		Assert.Equal("Mission-1", Scene);
		Host.Run(0.2f);
		Assert.Equal("All_Stages", Scene);
		Load("Mission-1");
		Find<ButtonManager>("Buttons").NextMissionButton();
		Host.Frame();
		Assert.Equal("Mission-2", Scene);
	}

	[Fact]
	public void SceneButtonsLoadAtOnceAndResetTimeScale()
	{
		Load("Mission-1");
		// A frozen time scale is put back to 1 by the load.
		Time.timeScale = 0;
		Find<Manager>("Buttons").MoveToScene("Setting");
		Host.Frame();
		Assert.Equal(("Setting", 1f), (Scene, Time.timeScale));
		Load("Main");
		Find<Manager>("Manager").MoveToSetting();
		Host.Frame();
		Assert.Equal("Setting", Scene);
		Load("Mission-1");
		Find<MissionDone>("MissionDone").GoMainFN();
		Host.Frame();
		Assert.Equal("Main", Scene);
		Load("Mission-1");
		Find<MissionDone>("MissionDone").Go_Missions_FN();
		Host.Frame();
		Assert.Equal("All_Missions", Scene);
		// An unknown name logs an error naming the scene and loads nothing, so the current scene
		// stays.
		Find<Manager>("Manager").MoveToScene("No-Such-Scene");
		Host.Frame();
		Assert.Equal("All_Missions", Scene);
		Assert.Contains(Host.Errors, e => e.Contains("No-Such-Scene"));
	}

	[Fact]
	public void WithoutALoadingScreenRetryStillReloadsAndTheDelayedButtonsDoNothing()
	{
		Load("Mission-1");
		var buttons = GameObject.Find("Buttons");
		buttons.GetComponent<Manager>().LoadingScreen = null;
		buttons.GetComponent<ButtonManager>().LoadingScreen = null;
		// Without a loading screen the two delayed buttons change nothing even after five seconds,
		// while RetryLevel still reloads the mission.
		buttons.GetComponent<ButtonManager>().GoMainMenuButton();
		buttons.GetComponent<ButtonManager>().RetryMissionButton();
		Host.Run(5);
		Assert.Equal("Mission-1", Scene);
		Find<TankShoot>("MyTank").UseBullet();
		buttons.GetComponent<Manager>().RetryLevel();
		Host.Frame();
		Assert.Equal("Mission-1", Scene);
		// The reload built the scene anew: its extra missile is there to use again.
		Assert.Equal("1", Find<UnityEngine.UI.Text>("MissileUsesText").text);
	}

	[Fact]
	public void EveryResetButtonErasesProgress()
	{
		Load("Mission-1");
		var eraser = Scenes.Make("Eraser").AddComponent<DeletPlayerprefs>();
		var buttons = Find<ButtonManager>("Buttons");
		var resets = new System.Action[] { Find<Manager>("Buttons").DeletPlayerPrefs, buttons.DeletePrefes, buttons.DeletePF, eraser.OnMouseDown, eraser.DeletePF };
		foreach (var reset in resets)
		{
			// The key is set again before each reset so every button is checked on its own.
			PlayerPrefs.SetInt(Keys[0], 1);
			reset();
			Assert.Equal(0, PlayerPrefs.GetInt(Keys[0]));
		}
	}

	[Fact]
	public void UiSoundsAndAnimationsPlay()
	{
		Load("Main");
		var manager = Find<Manager>("Manager");
		var click = new AudioClip { name = "Click" };
		manager.PlaySound(click);
		manager.PlayAnimation("MenuIn");
		Assert.Equal(click, manager.GetComponent<AudioSource>().Played.Single());
		Assert.True(manager.GetComponent<Animation>().IsPlaying("MenuIn"));
		var player = Scenes.Make("Speaker");
		player.AddComponent<AudioSource>();
		player.AddComponent<SoundPlayer>().PlaySound(click);
		Assert.Equal(click, player.GetComponent<AudioSource>().Played.Single());
	}

	[Fact]
	public void ChosenQualityIsRestoredAtStart()
	{
		Load("Main");
		Find<quality>("Manager").GoodQuality();
		Assert.Equal(3, QualitySettings.GetQualityLevel());
		QualitySettings.SetQualityLevel(0);
		// Forcing level 0 before reloading Main shows the chosen level 3 is restored from the
		// saved choice.
		Load("Main");
		Assert.Equal(3, QualitySettings.GetQualityLevel());
	}

	[Fact]
	public void EachQualityChoiceIsStoredAsItsOwnCodeAndRestored()
	{
		Load("Main");
		var q = Find<quality>("Manager");
		foreach (var (choose, code, level) in new (System.Action, int, int)[] { (q.HighQuality, 1, 0), (q.LowQuality, 3, 1) })
		{
			choose();
			// Level 2 matches neither choice, so each reload must restore the stored one.
			QualitySettings.SetQualityLevel(2);
			Load("Main");
			Assert.Equal((code, level), (PlayerPrefs.GetInt("Quality"), QualitySettings.GetQualityLevel()));
		}
		// A code no choice stores leaves the level as it is.
		PlayerPrefs.SetInt("Quality", 7);
		// Level 1 is what the Low choice's reload left in the last pass.
		Load("Main");
		Assert.Equal(1, QualitySettings.GetQualityLevel());
	}

	[Fact]
	public void OneMusicObjectAndOneListenerLastAcrossScenes()
	{
		// Three loads still leave one music object and one listener.
		Load("Main");
		Load("All_Missions");
		Load("Main");
		Assert.Single(Object.FindObjectsOfType<MusicControl>());
		Assert.Equal(1, Count("AudioListener"));
		var music = Object.FindObjectsOfType<MusicControl>()[0];
		music.muteAllAudio(true);
		Assert.True(AudioListener.pause);
		music.muteAllAudio(false);
		Assert.False(AudioListener.pause);
		music.changeVolAllAudio(0.25f);
		Assert.Equal(0.25f, AudioListener.volume);
		var source = Scenes.Make("SceneMusic", "GMusic").AddComponent<AudioSource>();
		source.volume = 0.2f;
		// Adding MusicObj alone, with no frame run, sets the GMusic source back to full volume.
		Scenes.Make("MusicReset").AddComponent<MusicObj>();
		Assert.Equal(1, source.volume);
	}

	[Fact]
	public void OneOfEachAdObjectIsKeptAndAskedOnTheMenusRoutes()
	{
		// Loading Main twice keeps one of each ad object.
		Load("Main");
		Load("Main");
		Assert.Equal((1, 1), (Count("IntAds"), Count("IntAdsVideo")));
		Find<Manager>("Manager").MoveToScene("All_Missions");
		Host.Frame();
		// Moving to All_Missions asks only the video ad; the mission and the return to Main
		// together bring the other to two.
		Assert.Equal((0, 1), (Find<InterstitialAd>("IntAds").Requests, Find<InterstitialAd>("IntAdsVideo").Requests));
		Find<Manager>("Manager").MoveToScene_M1();
		Host.Frame();
		Find<ButtonManager>("Buttons").MoveToScene("Main");
		Host.Frame();
		Assert.Equal(2, Find<InterstitialAd>("IntAds").Requests);
	}

	[Fact]
	public void RatingOpensTheStoreAndShowsThePanel()
	{
		Load("Mission-1");
		Scenes.Make("Rate").AddComponent<Rating>().RateNow();
		Assert.Equal("https://play.google.com", Application.OpenedURL);
		var done = Find<MissionDone>("MissionDone");
		done.RatePanelFN();
		Assert.True(done.RatePanel.activeSelf);
	}

	[Fact]
	public void CrouchButtonsSetAndClearTheFlag()
	{
		Load("Main");
		Find<Manager>("Manager").CrouchButton();
		Assert.True(Manager.CrouchBTN);
		Find<Manager>("Manager").NoCrouchButton();
		Assert.False(Manager.CrouchBTN);
	}

	[Fact]
	public void CoinsLabelShowsTheCount()
	{
		Load("Mission-1");
		Coins.CoinsCount = 7;
		Host.Frame();
		// The count is written after three spaces.
		Assert.Equal("   7", Find<UnityEngine.UI.Text>("CoinsText").text);
	}
}
