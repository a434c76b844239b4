/*
 * Covers the player's tank in Mission-1: driving by axis and touch, speed limits, missiles and
 * their reload, ammo refills and pickups, shells and the machine gun, health, repairs and failure,
 * camera views and pausing. Tests set input through Input.SetAxis, SetKey and SetTouches, advance
 * frames with the host and read the scripts' statics and UI values. Random.InitState fixes the
 * random draws a mission makes when it loads, such as its number of repairs.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class TankTests : HostTest
{
	static Health Health => Me.GetComponent<Health>();

	/// <summary>
	/// Makes an object whose name and tag are both the given string.
	/// </summary>
	static GameObject Thing(string tag) => Scenes.Make(tag, tag);

	[Fact]
	public void KeysAndJoystickDriveTheTank()
	{
		Load("Mission-1");
		Input.SetAxis("Vertical", 1);
		Host.Run(0.2f);
		Input.SetAxis("Vertical", 0);
		Assert.True(Me.GetComponent<Rigidbody>().velocity.z > 0);
		Assert.True(Me.GetComponent<Animation>().IsPlaying("TankAnim"));
		Me.GetComponent<Rigidbody>().velocity = Vector3.zero;
		// A touch at the top edge of the pad's centre line pushes full ahead.
		Input.SetTouches(new Touch { position = new Vector2(100, 199), phase = TouchPhase.Stationary });
		Host.Run(0.2f);
		Assert.True(Me.GetComponent<Rigidbody>().velocity.z > 0);
	}

	[Fact]
	public void TopSpeedFallsOnHighGroundAndControlCanBeTakenAway()
	{
		Load("Mission-1");
		var control = Me.GetComponent<TankControlling>();
		Me.transform.position = new Vector3(0, 13, 0);
		Host.Frame();
		// At height 13 the top speed drops to 52000; back at ground level it returns to 72000.
		Assert.Equal(52000, control.Tank_speed);
		Me.transform.position = Vector3.zero;
		Host.Frame();
		Assert.Equal(72000, control.Tank_speed);
		// With control withdrawn, a full forward axis leaves the velocity at 0.
		TankControlling.AllowControl = false;
		Input.SetAxis("Vertical", 1);
		Host.Run(0.2f);
		Assert.Equal(0, Me.GetComponent<Rigidbody>().velocity.z);
	}

	[Fact]
	public void FiringSpendsAMissileAndWaitsForTheReload()
	{
		Load("Mission-1");
		int ammo = TankShoot.bullets_count;
		Find<Manager>("Buttons").ShootButtonPressed();
		Host.Frame();
		Assert.Equal(ammo - 1, TankShoot.bullets_count);
		Assert.Equal(ammo - 1, PlayerPrefs.GetInt("BulletsNow"));
		Assert.Equal(1, Count("Missile(Clone)"));
		// The bar is 0.0678 per missile plus 0.001: with four left, 0.2722.
		Assert.Equal(0.0678f * (ammo - 1) + 0.001f, Find<Image>("MissileBar").fillAmount, 4);
		// A second press straight away is refused; no shot through 2.6 seconds, but holding left
		// ctrl fires by 2.8, so the reload ends in between.
		Find<Manager>("Buttons").ShootButtonPressed();
		Host.Run(2.6f);
		Assert.Equal(ammo - 1, TankShoot.bullets_count);
		Input.SetKey("left ctrl", true);
		Host.Run(0.2f);
		Assert.Equal(ammo - 2, TankShoot.bullets_count);
	}

	[Fact]
	public void NoMissileLeavesWhilePausedFrozenOrEmpty()
	{
		Load("Mission-1");
		var shoot = Me.GetComponent<TankShoot>();
		int ammo = TankShoot.bullets_count;
		// Pausing blocks both fire methods, a zero time scale blocks the ctrl one, and an empty
		// count blocks ShootFN with no missile or explosion.
		pause.GameIsPaused = true;
		shoot.ShootFN();
		shoot.ShootFnCtrl();
		pause.GameIsPaused = false;
		Time.timeScale = 0;
		shoot.ShootFnCtrl();
		Assert.Equal(ammo, TankShoot.bullets_count);
		TankShoot.bullets_count = 0;
		Time.timeScale = 1;
		shoot.ShootFN();
		Assert.Equal(0, Count("Missile(Clone)") + Count("TurretExplosion(Clone)"));
	}

	[Fact]
	public void AmmoIsRefilledOnlyAtOrBelowTheMissionsThreshold()
	{
		// A stored count of 4 is redrawn within 2 to 5 on Mission-1, while 5 is kept; on
		// Mission-15 a stored 14 is redrawn within 10 to 13.
		PlayerPrefs.SetInt("BulletsNow", 4);
		Load("Mission-1");
		Assert.InRange(TankShoot.bullets_count, 2, 5);
		PlayerPrefs.SetInt("BulletsNow", 5);
		Load("Mission-1");
		Assert.Equal(5, TankShoot.bullets_count);
		PlayerPrefs.SetInt("BulletsNow", 14);
		Load("Mission-15");
		Assert.InRange(TankShoot.bullets_count, 10, 13);
	}

	[Fact]
	public void ExtraMissilesAreAddedWhileUsesRemainAndUnderFifteen()
	{
		Load("Mission-1");
		var shoot = Me.GetComponent<TankShoot>();
		// At 15 no missile is added; from 3 two uses add only one, since the mission has one use.
		TankShoot.bullets_count = 15;
		shoot.UseBullet();
		Assert.Equal(15, TankShoot.bullets_count);
		TankShoot.bullets_count = 3;
		shoot.UseBullet();
		shoot.UseBullet();
		Assert.Equal(4, TankShoot.bullets_count);
		Assert.Equal("0", Find<Text>("MissileUsesText").text);
	}

	[Fact]
	public void ShellsCostAmmoWithACooldownAndTheMachineGunIsFree()
	{
		Load("Mission-1");
		var attack = Me.GetComponent<mytankattack>();
		// Two ctrl presses in quick succession fire one shell: the second falls in the cooldown.
		Input.SetKey("left ctrl", true);
		Host.Frame();
		Input.SetKey("left ctrl", false);
		Host.Frame();
		Input.SetKey("left ctrl", true);
		Host.Frame();
		Input.SetKey("left ctrl", false);
		Host.Frame();
		Assert.Equal((49, 1), (attack.curNum, Count("ShellExplosion(Clone)")));
		// The machine gun flashes without spending a shell.
		Input.SetKey("z", true);
		Host.Frame();
		Assert.Equal((49, 1), (attack.curNum, Count("GunFlash(Clone)")));
		Host.Run(1.5f);
		// After 1.5 seconds a touch at (850,50) fires a second shell: 48 left, two explosions.
		Input.SetTouches(new Touch { position = new Vector2(850, 50), phase = TouchPhase.Began });
		Host.Frame();
		Assert.Equal((48, 2), (attack.curNum, Count("ShellExplosion(Clone)")));
		var pickup = Thing("threeRockets");
		pickup.AddComponent<Collider>();
		// The pickup adds three shells, 48 to 51, and is destroyed.
		Host.Trigger(pickup, Me);
		Host.Frame();
		Assert.Equal(("51", false), (attack.BombText.text, (bool)pickup));
		attack.changeColor();
		Assert.Equal(Color.gray, attack.shootTexture.color);
	}

	[Fact]
	public void NoShellWithoutAmmo()
	{
		Load("Mission-1");
		var attack = Me.GetComponent<mytankattack>();
		attack.curNum = 0;
		Host.Frame();
		Input.SetKey("left ctrl", true);
		Host.Frame();
		Input.SetKey("left ctrl", false);
		Host.Frame();
		Assert.Equal(0, Count("ShellExplosion(Clone)"));
	}

	[Fact]
	public void HitsBurnTheTankRepairsPutTheFireOutAndAnEmptyBarFails()
	{
		Random.InitState(2); // two repairs in this mission
		Load("Mission-1");
		var mine = Thing("Mine-50");
		// A Mine-50 leaves the bar between 0.5 and 0.67 and is destroyed; an enemy shell then
		// brings it to between 0.3 and 0.57.
		Host.Collide(Me, mine);
		Host.Frame();
		Assert.InRange(Health.Health_Bar.fillAmount, 0.5f, 0.67f);
		Assert.False(mine);
		var missile = Thing("TankBullet");
		Host.Collide(Me, missile);
		Host.Frame();
		Assert.False(missile);
		Assert.InRange(Health.Health_Bar.fillAmount, 0.3f, 0.57f);
		// Setting the bar to 0.4 lights the fire, and 0.5 puts it out, so the threshold lies
		// between them.
		Health.ChangeHealth(0.4f - Health.Health_Bar.fillAmount);
		Assert.True(Health.Fire.activeSelf);
		// A repair spends one of the two, leaving 1, and lifts the bar to at least 0.48.
		Health.UseHealth();
		Assert.Equal("1", Health.Health_UsingTimeText.text);
		Assert.True(Health.Health_Bar.fillAmount >= 0.48f);
		Health.ChangeHealth(0.5f - Health.Health_Bar.fillAmount);
		Assert.False(Health.Fire.activeSelf);
		Host.Collide(Me, Thing("Mine-100"));
		// fillAmount clamps to 0–1, so a change of -1 empties the bar whatever it held; the next
		// frame fails the mission, withdraws control and detaches the camera.
		Health.ChangeHealth(-1);
		Host.Frame();
		Assert.True(Health.Failed_Panel.activeSelf);
		Assert.True(Health.MeIsDead && !TankControlling.AllowControl);
		Assert.Null(Health.cam.parent);
		Assert.Equal("MissionFailed", Me.GetComponent<AudioSource>().Played.Single().name);
	}

	[Fact]
	public void RepairsAreRefusedOnANearlyFullBarAndRunOut()
	{
		Random.InitState(2); // two repairs in this mission
		Load("Mission-1");
		// At 0.93 the bar is too full for a repair, so two remain; three drops of 0.6 with a
		// repair each use both up.
		Health.ChangeHealth(-0.07f);
		Health.UseHealth();
		Assert.Equal("2", Health.Health_UsingTimeText.text);
		for (int i = 0; i < 3; i++)
		{
			Health.ChangeHealth(-0.6f);
			Health.UseHealth();
		}
		Assert.Equal("0", Health.Health_UsingTimeText.text);
		Random.InitState(1); // no repairs in this one
		Load("Mission-1");
		// With no repairs the bar stays at 1 - 0.6 = 0.4.
		Health.ChangeHealth(-0.6f);
		Health.UseHealth();
		Assert.Equal(0.4f, Health.Health_Bar.fillAmount, 4);
	}

	[Fact]
	public void NoFailureAfterAWin()
	{
		Load("Mission-1");
		// A completed mission keeps an empty bar from showing the failure panel.
		MissionDone.MissionComplete = true;
		Health.ChangeHealth(-1);
		Host.Frame();
		Assert.False(Health.Failed_Panel.activeSelf);
	}

	[Fact]
	public void MissilePastItsRangeExplodesAndGoes()
	{
		Load("Mission-1");
		Find<Manager>("Buttons").ShootButtonPressed();
		// The missile survives one second but is gone by two, leaving a small explosion.
		Scenes.Play(1);
		Assert.Equal(1, Count("Missile(Clone)"));
		Scenes.Play(1);
		Assert.Equal(0, Count("Missile(Clone)"));
		Assert.Equal(1, Count("SmallExplosion(Clone)"));
	}

	[Fact]
	public void CameraViewsCycleAndWrap()
	{
		Load("Mission-1");
		var buttons = Find<ButtonManager>("Buttons");
		var views = buttons.TankCamera.GetComponent<Animation>();
		var seen = new System.Collections.Generic.List<string>();
		for (int press = 0; press < 4; press++)
		{
			buttons.SwitchTankCamera();
			seen.Add(new[] { "TankCamFirstAnim", "TankCamSecondAnim", "TankCamThirdAnim" }.Single(views.IsPlaying) + (buttons.ZoomScreen.activeSelf ? "+zoom" : ""));
		}
		// Four presses cycle first, second, third and back to first; only the first view shows the
		// zoom screen.
		Assert.Equal(new[] { "TankCamFirstAnim+zoom", "TankCamSecondAnim", "TankCamThirdAnim", "TankCamFirstAnim+zoom" }, seen);
	}

	[Fact]
	public void PauseStopsTimeAfterItsDelayAndResumeRestartsIt()
	{
		// The flag set before the loads is cleared by loading the mission.
		pause.GameIsPaused = true;
		Load("Main");
		Load("Mission-1");
		Assert.False(pause.GameIsPaused);
		var pausing = Find<pause>("Buttons");
		pausing.Pause();
		Assert.True(pause.GameIsPaused && pausing.Panel.activeSelf && !pausing.PauseButton.activeSelf);
		Assert.True(pausing.Panel.GetComponent<Animation>().IsPlaying("PauseMenu"));
		// Time keeps running for 0.5 seconds and stops by 0.7, so the pause delay lies between
		// them.
		Host.Run(0.5f);
		Assert.Equal(1, Time.timeScale);
		Host.Run(0.2f);
		Assert.Equal(0, Time.timeScale);
		pausing.Resume();
		Assert.Equal(1, Time.timeScale);
		Assert.True(!pause.GameIsPaused && pausing.PauseButton.activeSelf && pausing.MyTaxtures.activeSelf);
		Assert.Equal(new[] { "PauseOpen", "PauseClose" }, pausing.GetComponent<AudioSource>().Played.Select(c => c.name));
		// The panel hides within 0.8 seconds of resuming.
		Host.Run(0.8f);
		Assert.False(pausing.Panel.activeSelf);
		Assert.Equal(1, Find<InterstitialAd>("IntAds").Requests);
		// Resuming within 0.3 seconds keeps the pending stop from freezing time afterwards.
		pausing.Pause();
		Host.Run(0.3f);
		pausing.Resume();
		Host.Run(0.5f);
		Assert.Equal(1, Time.timeScale);
	}
}
