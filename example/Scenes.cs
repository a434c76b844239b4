/*
 * Builds the objects of each scene on the main route from the game's real scripts, wiring their
 * inspector fields in code, and registers those builders with Host under the scene names Program
 * loads. Splash, Main and All_Missions have one builder each, while all 45 Mission-N names share
 * one builder, so every mission holds the same tank, one T-90 and a one-kill goal. Projectiles and
 * effects are made as prefabs so that the scripts only clone them. Play adds the contact pass
 * after each frame: Contacts compares every pair of live sphere colliders and remembers touching
 * pairs in touched, so each contact is reported once until the pair parts.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The engine's part: what each scene on the main route holds, built with the real scripts and the
/// values the scene sets in the inspector.
/// </summary>
public static class Scenes
{
	/// <summary>The PlayerPrefs key saved when mission i+1 is first completed.</summary>
	public static readonly string[] MissionKeys = Enumerable.Range(1, 45).Select(i => "Mission" + i + "_Done").ToArray();

	/// <summary>
	/// Must run before Host.Load: a loading scene looks its builder up by name, and a name with no
	/// builder loads as an empty scene. Registering a name again replaces its builder.
	/// </summary>
	public static void Register()
	{
		Host.Register("Splash", () => Make("Splash").AddComponent<Splash>());
		Host.Register("Main", MainMenu);
		Host.Register("All_Missions", AllMissions);
		// Range(1, 45) gives Mission-1 to Mission-45, all built by the same Mission method.
		foreach (var mission in Enumerable.Range(1, 45))
			Host.Register("Mission-" + mission, Mission);
	}

	/// <summary>
	/// The tag and active state are set before parenting, and parenting keeps the world position,
	/// so a new child sits at the world origin until its caller sets localPosition, as the tank's
	/// FirePosition does.
	/// </summary>
	public static GameObject Make(string name, string tag = "Untagged", GameObject parent = null, bool active = true)
	{
		var go = new GameObject(name) { tag = tag };
		go.SetActive(active);
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	public static T Add<T>(string name, GameObject parent = null) where T : Component, new() => Make(name, parent: parent).AddComponent<T>();

	static AudioClip Clip(string name) => new AudioClip { name = name };

	/// <summary>
	/// Taken out of Host's object list at once, so Find never returns it, scene loads never destroy
	/// it, and it shows up only as Instantiate clones.
	/// </summary>
	static GameObject Prefab(string name, string tag = "Untagged") => Host.Prefab(Make(name, tag));

	/// <summary>A projectile that explodes and goes once past MissleRange.Range from the player.</summary>
	static GameObject Projectile(string name, string tag, float mass)
	{
		var go = Prefab(name, tag);
		go.AddComponent<Rigidbody>().mass = mass;
		// A 0.3 radius: against a radius-3 tank, Contacts reports a hit once the centres are under
		// 3.3 apart.
		go.AddComponent<Collider>().radius = 0.3f;
		go.AddComponent<MissleRange>().SmallExplossion = Prefab("SmallExplosion");
		return go;
	}

	/// <summary>The menu's Manager with the persistent ad, music and listener objects.</summary>
	static void MainMenu()
	{
		var menu = Make("Manager");
		menu.AddComponent<AudioSource>();
		menu.AddComponent<Animation>();
		var manager = menu.AddComponent<Manager>();
		// The same 45-key array the mission's MissionDone gets, so menu, mission select and
		// missions read and write one set of keys.
		manager.Missions_Done_Mems = MissionKeys;
		manager.LoadingScreen = Make("LoadingScreen");
		manager.ExitScreen = Make("ExitScreen", active: false);
		manager.MenuPanel = Make("MenuPanel");
		manager.SettingPanel = Make("SettingPanel");
		var ads = menu.AddComponent<AdsManager>();
		ads.IntAds = Prefab("IntAds", "IntAds");
		ads.IntAds.AddComponent<InterstitialAd>();
		ads.IntAdsVideo = Prefab("IntAdsVideo", "IntAdsVideo");
		ads.IntAdsVideo.AddComponent<InterstitialAd>();
		var music = Prefab("Music", "G_Music");
		music.AddComponent<AudioSource>();
		music.AddComponent<MusicControl>();
		menu.AddComponent<MusicManager>().Music_Prefap = music.transform;
		menu.AddComponent<AudioListenerManager>().Audio_Listener = Prefab("AudioListener", "AudioListener").transform;
		menu.AddComponent<quality>();
	}

	/// <summary>Mission select: a lock overlay and a hidden label per mission after the first, and nine completion markers.</summary>
	static void AllMissions()
	{
		var manager = Make("Manager").AddComponent<Manager>();
		manager.Missions_Done_Mems = MissionKeys;
		manager.LoadingScreen = Make("LoadingScreen");
		// Range(2, 44) makes Locked-2 to Locked-45, so index 0 is mission 2 and mission 1 has no
		// lock; Texts follows the same indexing.
		manager.Locked_Textures = Enumerable.Range(2, 44).Select(i => Make("Locked-" + i)).ToArray();
		manager.Texts = Enumerable.Range(2, 44).Select(i => Make("Text-" + i, active: false)).ToArray();
		// Nine markers, each an Image on its own object, all disabled before any script's Start
		// runs.
		manager.CompleteImage = Enumerable.Range(0, 9).Select(i => Add<Image>("Complete-" + i)).ToArray();
		foreach (var marker in manager.CompleteImage) marker.enabled = false;
	}

	/// <summary>
	/// A mission: the player's tank (tag Me) at the origin facing +z, one T-90 80 units ahead
	/// facing it, the HUD, and MissionDone with a target of one kill.
	/// </summary>
	static void Mission()
	{
		var canvas = Make("Canvas");
		var textures = Make("Textures");
		var firstGroup = Make("FirstGroup");
		var secondGroup = Make("SecondGroup");
		var loading = Make("LoadingScreen");
		var hud = Make("HUD");

		var me = Make("MyTank", "Me");
		// Mass divides every AddRelativeForce, so a force of 1000 along z adds 1000 × 0.02 / 1000
		// = 0.02 units per second to the tank's velocity per call.
		me.AddComponent<Rigidbody>().mass = 1000;
		me.AddComponent<Collider>().radius = 3;
		me.AddComponent<Animation>();
		me.AddComponent<AudioSource>();
		var camera = Make("TankCamera", parent: me);
		camera.AddComponent<Camera>();
		camera.AddComponent<Animation>();
		var muzzle = Make("FirePosition", parent: me);
		// Placed after parenting: with the tank at the origin facing +z, the muzzle lands at world
		// (0, 1, 4), about 4.12 from the tank's centre, beyond the 3.3 at which a radius-0.3
		// projectile would touch the tank.
		muzzle.transform.localPosition = new Vector3(0, 1, 4);
		foreach (var point in new[] { "madfa3y", "madfa3yExp", "rashash", "rashashExp" })
			Make(point, parent: me).transform.localPosition = new Vector3(0, 1, 4);

		var joystick = Make("Joystick");
		// The joystick pad is the 200-pixel square at the screen's lower left; touches in it map
		// to -1 to 1 round its centre (100, 100).
		joystick.AddComponent<GUITexture>().pixelInset = new Rect(0, 0, 200, 200);
		var control = me.AddComponent<TankControlling>();
		control.Tank_Joystic = joystick.AddComponent<Joystick>();
		control.Loading_sc = loading;

		var shoot = me.AddComponent<TankShoot>();
		shoot.Bullet = Projectile("Missile", "Tank_Missle", 0.1f);
		shoot.fire_position = muzzle.transform;
		shoot.exp_position = muzzle.transform;
		shoot.Turret_Exp = Prefab("TurretExplosion").transform;
		shoot.Shoot_Sound = Clip("Shoot");
		shoot.Missle_Bar = Add<Image>("MissileBar", hud);
		shoot.Bullets_Num_UiText = Add<Text>("MissilesText", hud);
		shoot.Missles_Using_Time_Text = Add<Text>("MissileUsesText", hud);

		var attack = me.AddComponent<mytankattack>();
		attack.qazifaty = Projectile("Shell", "Shell", 0.1f).transform;
		attack.madfa3Eexp = Prefab("ShellExplosion").transform;
		attack.Talqa = Projectile("GunBullet", "GunBullet", 0.1f).transform;
		attack.TalqaEexp = Prefab("GunFlash").transform;
		attack.QazifaSound = Clip("Shell");
		attack.TalqaSound = Clip("Gun");
		attack.shootTexture = Add<GUITexture>("ShellButton", hud);
		// The shell and gun buttons sit side by side along the bottom, at x 800 to 900 and 700 to
		// 800, clear of the joystick's square.
		attack.shootTexture.pixelInset = new Rect(800, 0, 100, 100);
		attack.shootFireTexture = Add<GUITexture>("GunButton", hud);
		attack.shootFireTexture.pixelInset = new Rect(700, 0, 100, 100);
		attack.BombText = Add<Text>("ShellsText", hud);

		var health = me.AddComponent<Health>();
		health.Failed_Panel = Make("FailedPanel", active: false);
		health.Health_Bar = Add<Image>("HealthBar", hud);
		health.cam = camera.transform;
		health.First_VaHealthT90 = 0.1f;
		health.Second_VaHealthT90 = 0.2f;
		health.Mine_Exp = Prefab("MineExplosion");
		health.Fire = Make("Fire", parent: me, active: false);
		health.Can_TexturesAndTexts = canvas;
		health.First_GroupTex = firstGroup;
		health.Second_GroupTex = secondGroup;
		health.Health_UsingTimeText = Add<Text>("RepairsText", hud);
		health.Fire_Exp = Prefab("HitExplosion").transform;
		health.audioSource = me.GetComponent<AudioSource>();
		health.missionFailedAud = Clip("MissionFailed");

		// 80 units ahead of the player on z, turned 180 degrees about y so that its forward is -z,
		// toward the player.
		var enemy = Make("T-90", "T-90");
		enemy.transform.position = new Vector3(0, 0, 80);
		enemy.transform.rotation = Quaternion.Euler(0, 180, 0);
		enemy.AddComponent<Rigidbody>().mass = 1000;
		enemy.AddComponent<Collider>().radius = 3;
		var turret = Make("Turret", parent: enemy);
		var barrel = Make("EnemyFirePosition", parent: turret);
		barrel.transform.localPosition = new Vector3(0, 1, 4);
		var move = enemy.AddComponent<moveTank>();
		move.TankFireRange = 40;
		move.turret = turret.transform;
		move.firePosition = barrel.transform;
		move.missle = Projectile("EnemyMissile", "TankBullet", 1);
		move.FireExp = Prefab("EnemyMuzzleFlash").transform;
		move.BulletSound = Clip("EnemyShoot");
		move.Distance_Aud = Clip("EnemyInRange");
		move.audioSource = enemy.AddComponent<AudioSource>();
		var enemyHealth = enemy.AddComponent<T90TankHealth>();
		enemyHealth.DecreaseHealthAmount = 50;
		enemyHealth.DecreaseHealthBar = 0.5f;
		enemyHealth.Modamara = Prefab("T-90 Wreck").transform;
		enemyHealth.Fire = Prefab("EnemyFire");
		enemyHealth.Turret = turret.transform;
		// The health bar is a child of the T-90, so it goes when the tank's object is destroyed.
		enemyHealth.tankHealthBar = Add<Image>("EnemyHealthBar", enemy);
		enemyHealth.audioSource = move.audioSource;
		enemyHealth.enemy_hit_Aud = Clip("EnemyHit");

		var missionObject = Make("MissionDone");
		var done = missionObject.AddComponent<MissionDone>();
		done.Tanks_Should_Distroy = 1;
		done.Missions_Done_Mems = MissionKeys;
		done.Comp_Panel = Make("CompletePanel", active: false);
		done.RatePanel = Make("RatePanel", active: false);
		done.Can_Textures_AndTexts = canvas;
		done.Textures = textures;
		done.MissionNumUiText = Add<Text>("MissionNumText", hud);
		done.TanksNumUiText = Add<Text>("KillsText", hud);
		done.audioSource = missionObject.AddComponent<AudioSource>();
		done.MissionSuccededAud = Clip("MissionSucceeded");

		var buttons = Make("Buttons");
		buttons.AddComponent<Manager>().LoadingScreen = loading;
		var buttonManager = buttons.AddComponent<ButtonManager>();
		buttonManager.LoadingScreen = loading;
		buttonManager.FirstGroupTex = firstGroup;
		buttonManager.SecondGroupTex = secondGroup;
		buttonManager.ZoomScreen = Make("ZoomScreen", active: false);
		buttonManager.TankCamera = camera.GetComponent<Camera>();
		buttons.AddComponent<AudioSource>();
		var pausing = buttons.AddComponent<pause>();
		pausing.Panel = Make("PausePanel", active: false);
		pausing.Panel.AddComponent<Animation>();
		pausing.PauseButton = Make("PauseButton");
		pausing.PausePanelSound = new[] { Clip("PauseOpen"), Clip("PauseClose") };
		pausing.MyTaxtures = textures;
		pausing.CanvasTexturesAndTexts = canvas;
		var coins = hud.AddComponent<Coins>();
		coins.AllCoinsText = Add<Text>("CoinsText", hud);
	}

	/// <summary>Runs frames with the physics' contacts.</summary>
	public static void Play(float seconds) => Host.Run(seconds, Contacts);

	/// <summary>The physics' part: reports each new contact between two colliders, once, as the engine does.</summary>
	public static void Contacts()
	{
		// Only colliders on objects active in the hierarchy, in Host's object order, so a pair
		// keeps the same order while both live.
		var bodies = Object.FindObjectsOfType<Collider>();
		for (int i = 0; i < bodies.Length; i++)
			for (int j = i + 1; j < bodies.Length; j++)
			{
				var a = bodies[i].gameObject;
				var b = bodies[j].gameObject;
				// Sphere test: a missile (0.3) and the T-90 (3), for example, touch once their
				// centres are under 3.3 apart.
				bool touching = Vector3.Distance(a.transform.position, b.transform.position) < bodies[i].radius + bodies[j].radius;
				// HashSet.Add is false for a pair already touching, so a contact fires
				// OnCollisionEnter once; removing the pair when apart lets a later touch fire
				// again.
				if (touching && touched.Add((a, b))) Host.Collide(a, b);
				if (!touching) touched.Remove((a, b));
			}
	}

	/// <summary>
	/// Pairs in contact at the last check; static, so it is shared by every scene Play runs.
	/// </summary>
	static readonly System.Collections.Generic.HashSet<(GameObject, GameObject)> touched = new System.Collections.Generic.HashSet<(GameObject, GameObject)>();
}
