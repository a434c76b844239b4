/*
 * Drives the enemy tank in Mission-1 through its aiming and reload, patrol, line of sight, chase,
 * collision recovery, damage and the mission completion its destruction brings. Each test loads
 * the scene, places the enemy or player by hand, advances time with Host.Run, Host.Frame or
 * Scenes.Play, and then reads the scripts' public fields and static counters. The helpers look the
 * enemy up by name on each call.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class EnemyTests : HostTest
{
	static GameObject Enemy => GameObject.Find("T-90");

	static moveTank Move => Enemy.GetComponent<moveTank>();

	static void PlaceEnemy(float x, float z) => Enemy.transform.position = new Vector3(x, 0, z);

	/// <summary>
	/// Each call makes a new object tagged Tank_Missle and collides it with the enemy; two calls
	/// destroy it.
	/// </summary>
	static void HitEnemy() => Host.Collide(Scenes.Make("Missile", "Tank_Missle"), Enemy);

	[Fact]
	public void EnemyInRangeAimsAndFiresOncePerReload()
	{
		Load("Mission-1");
		Me.transform.position = new Vector3(1, 0, 0);
		PlaceEnemy(0, 30);
		var turret = Move.turret.rotation;
		// A single step is enough to spot the player, turn the turret and fire; the flash counts
		// that follow put the reload between about 2.9 and 3.1 seconds.
		Scenes.Play(Host.Step);
		Assert.True(Move.seePlayer && Move.tankInRange);
		Assert.NotEqual(turret, Move.turret.rotation);
		Assert.Equal(1, Count("EnemyMuzzleFlash(Clone)"));
		Assert.Equal("TankBullet", Move.TankBullet.tag);
		Scenes.Play(2.9f);
		Assert.Equal(1, Count("EnemyMuzzleFlash(Clone)"));
		Assert.True(Me.GetComponent<Health>().Health_Bar.fillAmount < 1);
		Scenes.Play(0.2f);
		Assert.Equal(2, Count("EnemyMuzzleFlash(Clone)"));
	}

	[Fact]
	public void EnemyPatrolsOutOfRangeAndLosesSightBehindCover()
	{
		Load("Mission-1");
		Host.Run(1);
		Assert.True(Move.seePlayer);
		Assert.InRange(Enemy.transform.position.z, 77.9f, 78.1f);
		// A radius-5 wall at z 40, short of the enemy's patrol z of about 78, breaks its sight
		// within one frame, and nothing is fired.
		Scenes.Make("Wall").AddComponent<Collider>().radius = 5;
		GameObject.Find("Wall").transform.position = new Vector3(0, 0, 40);
		Host.Frame();
		Assert.False(Move.seePlayer);
		Assert.Equal(0, Count("EnemyMuzzleFlash(Clone)"));
		PlaceEnemy(0, 2);
		Host.Frame();
		Assert.False(Move.seePlayer);
	}

	[Fact]
	public void ChasingEnemyTurnsToThePlayerAndStopsAtFireRange()
	{
		Load("Mission-1");
		Move.moveType = 1;
		Me.transform.position = new Vector3(60, 0, 0);
		float before = Vector3.Distance(Me.transform.position, Enemy.transform.position);
		Host.Run(1);
		Assert.True(Vector3.Distance(Me.transform.position, Enemy.transform.position) < before - 1);
		Assert.True(Enemy.transform.forward.x > 0);
		// Thirty units along z from the player at (60,0,0) is within fire range, so the chasing
		// enemy stops with speed 0.
		PlaceEnemy(60, 30);
		Host.Frame();
		Assert.Equal(0, Move.speed);
	}

	[Fact]
	public void FireRangeIsASquare()
	{
		Load("Mission-1");
		// (35,35) is about 49.5 from the origin, farther than (0,41), yet only it counts as in
		// range: each axis is held to the limit separately.
		PlaceEnemy(35, 35);
		Host.Frame();
		Assert.True(Move.tankInRange);
		PlaceEnemy(0, 41);
		Host.Frame();
		Assert.False(Move.tankInRange);
	}

	[Fact]
	public void AfterACollisionTheEnemyBacksOffForTwoSecondsThenTurnsUntilFive()
	{
		Load("Mission-1");
		Move.StaticTank = true;
		var facing = Enemy.transform.rotation;
		Host.Collide(Enemy, Scenes.Make("House", "Building"));
		// Until 1.9 seconds the enemy only reverses; by 2.1 it turns, and the reversing flag
		// clears between 4.9 and 5.1 seconds, restoring the post-collision speed.
		Host.Run(1.9f);
		Assert.True(Enemy.transform.position.z > 80);
		Assert.Equal(facing, Enemy.transform.rotation);
		Host.Run(0.2f);
		Assert.NotEqual(facing, Enemy.transform.rotation);
		Host.Run(2.8f);
		Assert.True(Move.TranslateBack);
		Host.Run(0.2f);
		Assert.False(Move.TranslateBack || Move.TasadomDone);
		Assert.Equal(Move.SpeedAfterCollissionEnding, Move.speed);
	}

	[Fact]
	public void MissileHitsWearTheEnemyDownUntilAWreckReplacesIt()
	{
		Load("Mission-1");
		var health = Enemy.GetComponent<T90TankHealth>();
		HitEnemy();
		Host.Frame();
		// The first hit leaves 50 health and half a bar, plays the hit clip and parents a fire
		// effect to the enemy.
		Assert.Equal((50f, 0.5f), (health.CurHealth, health.tankHealthBar.fillAmount));
		Assert.Equal("EnemyHit", health.audioSource.Played.Last().name);
		Assert.Equal(Enemy.transform, GameObject.Find("EnemyFire(Clone)").transform.parent);
		var place = Enemy.transform.position;
		HitEnemy();
		Host.Frame();
		// The second hit destroys the component, so it converts to false; the kill is counted and
		// a wreck takes the exact position.
		Assert.False(health);
		Assert.Equal(1, MissionDone.Destroied_Tanks);
		Assert.Equal(place, GameObject.Find("T-90 Wreck(Clone)").transform.position);
	}

	[Fact]
	public void KillingTheTargetCompletesTheMissionAndSavesIt()
	{
		Load("Mission-1");
		var done = Find<MissionDone>("MissionDone");
		Input.SetKey("c", true);
		Host.Frame();
		Assert.False(MissionDone.MissionComplete);
		Input.SetKey("c", false);
		Assert.Equal("0/1", done.TanksNumUiText.text);
		HitEnemy();
		HitEnemy();
		Host.Run(0.2f);
		// Two hits and 0.2 seconds later the counter reads one of one, control is withdrawn and
		// the first completion stores the mission key and 100 for the rating flag.
		Assert.Equal(("1/1", "  1"), (done.TanksNumUiText.text, done.MissionNumUiText.text));
		Assert.True(MissionDone.MissionComplete && done.Comp_Panel.activeSelf && !done.Textures.activeSelf);
		Assert.False(TankControlling.AllowControl);
		Assert.Single(done.audioSource.Played);
		Assert.Equal((1, 100), (PlayerPrefs.GetInt(Scenes.MissionKeys[0]), PlayerPrefs.GetInt("AllowRatingPanel")));
	}

	[Fact]
	public void OnlyTheFirstCompletionIsSavedAndAStagesLastMissionSetsItsFlag()
	{
		// With the key already set the rating flag stays 0; of missions 8 and 9 only 9 sets the
		// stage flag.
		PlayerPrefs.SetInt(Scenes.MissionKeys[0], 1);
		Load("Mission-1");
		MissionDone.Destroied_Tanks = 1;
		Host.Frame();
		Assert.True(MissionDone.MissionComplete);
		Assert.Equal(0, PlayerPrefs.GetInt("AllowRatingPanel"));
		foreach (int mission in new[] { 8, 9 })
		{
			Load("Mission-" + mission);
			MissionDone.Destroied_Tanks = 1;
			Host.Frame();
			Assert.Equal(1, PlayerPrefs.GetInt(Scenes.MissionKeys[mission - 1]));
			Assert.Equal(mission == 9 ? 1 : 0, PlayerPrefs.GetInt("StageOneIsDone"));
		}
	}
}
