/*
 * Plays the game's main route through the host's frame loop: it registers the scene builders,
 * loads Splash, calls the public methods the game's buttons call and lets game time pass between
 * them. Step prints each result and ends the process with exit code 1 at the first failure, so
 * every check starts from the scene the one before it left.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Does the engine's part and plays the main route, one line a step: Splash, Main, mission select,
/// Mission-1 won by two missiles, back to Main and on with GoGame.
/// </summary>
public static class Program
{
	public static int Main()
	{
		Scenes.Register();
		Host.Load("Splash");
		// 4.1 s is Math.Round(4.1 / 0.02) = 205 frames, just past the 4 s the check allows.
		Host.Run(4.1f);
		Step(Application.loadedLevelName == "Main", "1. Splash -> " + Application.loadedLevelName, "Main did not load after 4 s");

		GameObject.Find("Manager").GetComponent<Manager>().MoveToScene("All_Missions");
		Host.Frame();
		Step(Application.loadedLevelName == "All_Missions", "2. Main, missions button -> " + Application.loadedLevelName, "All_Missions did not load");

		var select = GameObject.Find("Manager").GetComponent<Manager>();
		select.MoveToScene_M2();
		Host.Frame();
		// Mission-2 counts as locked when its button leaves All_Missions loaded after a frame.
		bool locked = Application.loadedLevelName == "All_Missions";
		select.MoveToScene_M1();
		Host.Frame();
		Step(locked && Application.loadedLevelName == "Mission-1", "3. All_Missions: Mission-2 locked, Mission-1 -> " + Application.loadedLevelName, "the lock or Mission-1 failed");

		var me = GameObject.FindWithTag("Me");
		var enemy = GameObject.Find("T-90").GetComponent<T90TankHealth>();
		Input.SetAxis("Vertical", 1);
		Scenes.Play(0.2f);
		Input.SetAxis("Vertical", 0);
		float moved = me.transform.position.z;
		int shots = 0;
		// enemy turns false once its T90TankHealth or its object is destroyed, so the loop stops
		// at the kill or after five shots, each given 3 s (150 frames with contacts).
		while (enemy && shots < 5)
		{
			GameObject.Find("Buttons").GetComponent<Manager>().ShootButtonPressed();
			shots++;
			Scenes.Play(3);
		}
		Scenes.Play(0.1f);
		string kills = GameObject.Find("KillsText").GetComponent<UnityEngine.UI.Text>().text;
		Step(moved > 0 && !enemy && kills == "1/1" && PlayerPrefs.GetInt(Scenes.MissionKeys[0]) == 1,
			$"4. Mission-1: tank moved to z {moved:0.00}, {shots} missiles fired, {TankShoot.bullets_count} left, enemy health {enemy.CurHealth}, kills {kills}, saved {Scenes.MissionKeys[0]} = {PlayerPrefs.GetInt(Scenes.MissionKeys[0])}",
			"the tank did not move, the enemy survived or the mission was not saved");

		GameObject.Find("Buttons").GetComponent<ButtonManager>().GoMainMenuButton();
		Scenes.Play(4.1f);
		bool main = Application.loadedLevelName == "Main";
		GameObject.Find("Manager").GetComponent<Manager>().GoGame();
		Host.Frame();
		Step(main && Application.loadedLevelName == "Mission-2", "5. Main menu after 4 s; GoGame -> " + Application.loadedLevelName, "Main or Mission-2 did not load");
		return 0;
	}

	static void Step(bool ok, string line, string why)
	{
		Console.WriteLine(line);
		if (ok) return;
		Console.WriteLine("FAILED: " + why);
		Environment.Exit(1);
	}
}
