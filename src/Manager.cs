/*
 * Handles scene flow and mission progress for a level-based game: its public methods load scenes,
 * show ads, quit, and set two static input flags that other scripts read. Mission progress is
 * stored in PlayerPrefs as int keys named by Missions_Done_Mems; a value of 1 under index k
 * unlocks Mission-(k+2). On Awake in the All_Missions scene, those same keys decide which lock
 * overlays to hide, which labels to show and which completion badges to enable. Ad objects are
 * looked up by name on Awake and receive a ShowInterstitial message before many scene loads.
 * GoGame resumes play at the furthest unlocked mission.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Unity serializes the public fields below for the Inspector, so panels and arrays are wired per
/// scene. Which ones must be filled depends on which methods that scene uses: All_Missions reads
/// the lock, text and badge arrays in Awake.
/// </summary>
[System.Serializable]
public class Manager : MonoBehaviour {

    /// <summary>
    /// PlayerPrefs key names, one per finished step. An int of 1 under key k unlocks Mission-(k+2)
    /// in MoveToScene_M(k+2) and GoGame, and drives lock and badge visuals. A missing key reads as
    /// 0, which means locked. Add_Complete_Image reads index 44, so this array needs at least 45
    /// entries whenever All_Missions awakes.
    /// </summary>
    public string[] Missions_Done_Mems;

    /// <summary>
    /// Static, so the flag survives scene loads and can be read without a reference to this
    /// component. ShootButtonPressed sets it. Within this class it is cleared only in Awake, and
    /// only when LoadingScreen is assigned.
    /// </summary>
    public static  bool ButtonPressed;
    /// <summary>
    /// Static crouch state. It is true from CrouchButton until NoCrouchButton. Nothing here resets
    /// it on scene load, so a true value carries into the next scene.
    /// </summary>
    public static bool CrouchBTN;

    /// <summary>
    /// Lock overlays for the mission list, indexed like Missions_Done_Mems. Remove_Locked_Textures
    /// reads indices 0 to 43, so in All_Missions this array needs at least 44 entries or it throws
    /// IndexOutOfRangeException.
    /// </summary>
    public GameObject[] Locked_Textures;



    /// <summary>
    /// Awake, RetryLevel and MoveToScene(string) check it for null. GoGame and most MoveToScene_M
    /// methods call SetActive on it without a check, so any scene that uses those needs it assigned
    /// or they throw NullReferenceException.
    /// </summary>
    public GameObject LoadingScreen;
    public GameObject ExitScreen;
    public GameObject MenuPanel;
    public GameObject SettingPanel;
	/// <summary>
	/// Completion badges with only 9 slots in use. Add_Complete_Image maps key k to CompleteImage[k
	/// % 9], so in All_Missions this array must hold at least 9 images.
	/// </summary>
	public Image[] CompleteImage;

    /// <summary>
    /// Awake overwrites both ad fields with a scene-wide lookup by name, so any Inspector value is
    /// replaced. A null result makes the guarded ad calls below skip silently.
    /// </summary>
    public GameObject IntAds;
    public GameObject IntAdsVideo;

    /// <summary>
    /// Labels switched on for unlocked entries, using the same index scheme as Locked_Textures. In
    /// All_Missions this array also needs at least 44 entries.
    /// </summary>
    public GameObject[] Texts;
    // Use this for initialization
    public virtual void Start () 
    {
	
	}
    /// <summary>
    /// Runs before Start each time a scene containing this component loads. Order: the ad objects
    /// are looked up first, then the two progress refreshes run, then the loading screen is reset.
    /// The two refreshes do nothing unless the active scene is named All_Missions.
    /// </summary>
    public virtual void Awake()
    {
        // GameObject.Find matches only active objects with this exact name and returns null
        // otherwise. An ad object that is inactive at this moment is treated as absent for the
        // rest of the scene.
        IntAds = GameObject.Find("IntAds");
        IntAdsVideo = GameObject.Find("IntAdsVideo");

        // Both refreshes read PlayerPrefs only here. Progress saved later in the same scene is not
        // shown until the scene loads again.
        Remove_Locked_Textures();
        Add_Complete_Image();

        // The loading screen starts hidden and only the load methods switch it on. ButtonPressed
        // is reset only in this branch, so a scene without a LoadingScreen keeps whatever value
        // the previous scene left in the static flag.
        if (LoadingScreen)
        {
            LoadingScreen.SetActive(false);
            ButtonPressed = false;
        }
    }

    // Update is called once per frame
    public virtual void Update () 
    {

    }

    /// <summary>
    /// Sets the shared crouch flag. Pair it with NoCrouchButton, since nothing else in this class
    /// clears it.
    /// </summary>
    public virtual void CrouchButton()
    {
        CrouchBTN = true;
    }

    public virtual void NoCrouchButton()
    {
        CrouchBTN = false;
    }
  
    /// <summary>
    /// Reloads the current scene by build index. Both branches load; the branch only decides
    /// whether the loading screen is shown first. If the reloaded scene contains this component,
    /// its Awake hides the loading screen again.
    /// </summary>
    public virtual void RetryLevel()
    {
        if (LoadingScreen)
        {
            LoadingScreen.SetActive(true);
            Application.LoadLevel(Application.loadedLevel);
        }

        else
            Application.LoadLevel(Application.loadedLevel);
    }

    /// <summary>
    /// Needs an AudioSource on the same GameObject; otherwise GetComponent returns null and the
    /// call throws. PlayOneShot lets clips overlap rather than replacing the clip already on the
    /// source.
    /// </summary>
    public virtual void PlaySound(AudioClip MySound)
    {
        GetComponent<AudioSource>().PlayOneShot(MySound);
    }

    /// <summary>
    /// Plays a named clip on the legacy Animation component of this GameObject, so the name must
    /// match a clip in that component. The Debug.Log line writes to the console on every call.
    /// </summary>
    public virtual void PlayAnimation(string MyAnimName)
    {
        Debug.Log("animation");
        GetComponent<Animation>().Play(MyAnimName);
    }

    /// <summary>
    /// Wipes every PlayerPrefs key, not only the mission keys. Afterwards every Missions_Done_Mems
    /// entry and FirstPlayed read 0, so each mission past Mission-1 locks again and GoGame routes
    /// to Training.
    /// </summary>
    public virtual void DeletPlayerPrefs()
    {
        PlayerPrefs.DeleteAll();
    }


    /// <summary>
    /// Swaps the menu for the exit prompt. SettingPanel is touched only inside the MenuPanel check
    /// and is not checked itself, so a scene with MenuPanel but no SettingPanel throws here.
    /// CancelExit undoes both steps.
    /// </summary>
    public virtual void ExitGame()
    {
        if (ExitScreen)
            ExitScreen.SetActive(true);
        if (MenuPanel)
        {
            MenuPanel.SetActive(false);
            SettingPanel.SetActive(false);
        }



    }

    /// <summary>
    /// Inverse of ExitGame. It re-enables SettingPanel whatever state that panel had before
    /// ExitGame ran.
    /// </summary>
    public virtual void CancelExit()
    {

        if (ExitScreen)
            ExitScreen.SetActive(false);
        if (MenuPanel)
        {
            MenuPanel.SetActive(true);
            SettingPanel.SetActive(true);
        }
    }

    /// <summary>
    /// Application.Quit closes a player build; in the Editor it has no effect.
    /// </summary>
    public virtual void ConfirmExit()
    {
        Application.Quit();
    }

    /// <summary>
    /// Mission-1 has no unlock check. The ad is messaged before the load, and LoadingScreen is used
    /// without a null check.
    /// </summary>
    public virtual void MoveToScene_M1()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        LoadingScreen.SetActive(true);
        Application.LoadLevel("Mission-1");

    }
    /// <summary>
    /// Pattern for M2 to M45: mission N needs Missions_Done_Mems[N-2] == 1; for example, Mission-2
    /// reads index 0. Here the ad is sent before the check, so calling this for a locked mission
    /// still messages the ad object but loads nothing.
    /// </summary>
    public virtual void MoveToScene_M2()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        // GetInt returns 0 for a key that was never written, so a mission whose predecessor was
        // never completed stays locked.
        if (PlayerPrefs.GetInt(Missions_Done_Mems[0]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-2");

        }

    }
    /// <summary>
    /// Mission-3 requires index 1. Like M2, it sends the ad before the check.
    /// </summary>
    public virtual void MoveToScene_M3()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[1]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-3");

        }

    }
    /// <summary>
    /// Mission-4 requires index 2. Unlike M2 and M3, the ad is sent only after the check passes, so
    /// a locked Mission-4 triggers no ad. LoadLevel is called before LoadingScreen is activated,
    /// within the same call.
    /// </summary>
    public virtual void MoveToScene_M4()
    {

        if (PlayerPrefs.GetInt(Missions_Done_Mems[2]) == 1)
        {

            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            Application.LoadLevel("Mission-4");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-5 requires index 3. The ad is sent before the check, and the load is called before
    /// the loading screen is activated.
    /// </summary>
    public virtual void MoveToScene_M5()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[3]) == 1)
        {

            Application.LoadLevel("Mission-5");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-6 requires index 4. As in M4, the ad is sent only when the mission is unlocked.
    /// </summary>
    public virtual void MoveToScene_M6()
    {

        if (PlayerPrefs.GetInt(Missions_Done_Mems[4]) == 1)
        {

            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            Application.LoadLevel("Mission-6");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-7 requires index 5. The ad is sent whether or not the mission is unlocked.
    /// </summary>
    public virtual void MoveToScene_M7()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[5]) == 1)
        {

            Application.LoadLevel("Mission-7");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-8 requires index 6. The ad is sent only inside the unlock check.
    /// </summary>
    public virtual void MoveToScene__M8()
    {

        if (PlayerPrefs.GetInt(Missions_Done_Mems[6]) == 1)
        {

            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            Application.LoadLevel("Mission-8");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-9 requires index 7. The ad is sent before the check.
    /// </summary>
    public virtual void MoveToScene_M9()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[7]) == 1)
        {

            Application.LoadLevel("Mission-9");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-10 requires index 8. This is the last of the early run that uses IntAds; M11 to M13
    /// switch to IntAdsVideo.
    /// </summary>
    public virtual void MoveToScene_M10()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[8]) == 1)
        {

            Application.LoadLevel("Mission-10");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-11 requires index 9 and messages IntAdsVideo instead of IntAds. By default
    /// SendMessage requires a receiver, so each ad object needs a component with a ShowInterstitial
    /// method or Unity logs an error.
    /// </summary>
    public virtual void MoveToScene_M11()
    {

        if (IntAdsVideo)
            IntAdsVideo.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[9]) == 1)
        {

            Application.LoadLevel("Mission-11");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-12 requires index 10 and uses the video ad object, sent before the check.
    /// </summary>
    public virtual void MoveToScene_M12()
    {

        if (IntAdsVideo)
            IntAdsVideo.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[10]) == 1)
        {

            Application.LoadLevel("Mission-12");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-13 requires index 11 and uses the video ad object.
    /// </summary>
    public virtual void MoveToScene_M13()
    {

        if (IntAdsVideo)
            IntAdsVideo.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[11]) == 1)
        {

            Application.LoadLevel("Mission-13");

            LoadingScreen.SetActive(true);



        }

    }
    /// <summary>
    /// Mission-14 requires index 12. It sends no ad and never activates LoadingScreen, so it is the
    /// only mission loader here that works without a LoadingScreen assigned.
    /// </summary>
    public virtual void MoveToScene_M14()
    {


        if (PlayerPrefs.GetInt(Missions_Done_Mems[12]) == 1)
        {

            Application.LoadLevel("Mission-14");


        }

    }
    /// <summary>
    /// Mission-15 requires index 13 and uses the video ad object again.
    /// </summary>
    public virtual void MoveToScene_M15()
    {

        if (IntAdsVideo)
            IntAdsVideo.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[13]) == 1)
        {

            Application.LoadLevel("Mission-15");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-16 requires index 14 and uses the video ad object.
    /// </summary>
    public virtual void MoveToScene_M16()
    {

        if (IntAdsVideo)
            IntAdsVideo.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[14]) == 1)
        {

            Application.LoadLevel("Mission-16");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-17 requires index 15 and uses the video ad object.
    /// </summary>
    public virtual void MoveToScene_M17()
    {


        if (IntAdsVideo)
            IntAdsVideo.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[15]) == 1)
        {

            Application.LoadLevel("Mission-17");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-18 requires index 16 and goes back to IntAds. M18 through M41 all use IntAds and
    /// send the ad before the unlock check.
    /// </summary>
    public virtual void MoveToScene_M18()
    {


        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[16]) == 1)
        {

            Application.LoadLevel("Mission-18");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-19 requires index 17.
    /// </summary>
    public virtual void MoveToScene_M19()
    {
        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[17]) == 1)
        {

            Application.LoadLevel("Mission-19");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-20 requires index 18.
    /// </summary>
    public virtual void MoveToScene_M20()
    {
        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[18]) == 1)
        {

            Application.LoadLevel("Mission-20");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-21 requires index 19.
    /// </summary>
    public virtual void MoveToScene_M21()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[19]) == 1)
        {

            Application.LoadLevel("Mission-21");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-22 requires index 20.
    /// </summary>
    public virtual void MoveToScene__M22()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[20]) == 1)
        {

            Application.LoadLevel("Mission-22");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-23 requires index 21.
    /// </summary>
    public virtual void MoveToScene_M23()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[21]) == 1)
        {

            Application.LoadLevel("Mission-23");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-24 requires index 22.
    /// </summary>
    public virtual void MoveToScene_M24()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[22]) == 1)
        {

            Application.LoadLevel("Mission-24");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-25 requires index 23.
    /// </summary>
    public virtual void MoveToScene_M25()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[23]) == 1)
        {

            Application.LoadLevel("Mission-25");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-26 requires index 24.
    /// </summary>
    public virtual void MoveToScene_M26()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[24]) == 1)
        {

            Application.LoadLevel("Mission-26");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-27 requires index 25.
    /// </summary>
    public virtual void MoveToScene_M27()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[25]) == 1)
        {

            Application.LoadLevel("Mission-27");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-28 requires index 26.
    /// </summary>
    public virtual void MoveToScene_M28()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[26]) == 1)
        {

            Application.LoadLevel("Mission-28");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-29 requires index 27.
    /// </summary>
    public virtual void MoveToScene_M29()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[27]) == 1)
        {

            Application.LoadLevel("Mission-29");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-30 requires index 28.
    /// </summary>
    public virtual void MoveToScene_M30()
    {
        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[28]) == 1)
        {

            Application.LoadLevel("Mission-30");

            LoadingScreen.SetActive(true);


        }
    }

    /// <summary>
    /// Mission-31 requires index 29.
    /// </summary>
    public virtual void MoveToScene_M31()
    {
        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[29]) == 1)
        {

            Application.LoadLevel("Mission-31");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-32 requires index 30.
    /// </summary>
    public virtual void MoveToScene_M32()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[30]) == 1)
        {

            Application.LoadLevel("Mission-32");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-33 requires index 31.
    /// </summary>
    public virtual void MoveToScene_M33()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[31]) == 1)
        {

            Application.LoadLevel("Mission-33");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-34 requires index 32.
    /// </summary>
    public virtual void MoveToScene_M34()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[32]) == 1)
        {

            Application.LoadLevel("Mission-34");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-35 requires index 33.
    /// </summary>
    public virtual void MoveToScene_M35()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[33]) == 1)
        {

            Application.LoadLevel("Mission-35");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-36 requires index 34.
    /// </summary>
    public virtual void MoveToScene_M36()
    {
        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[34]) == 1)
        {

            Application.LoadLevel("Mission-36");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-37 requires index 35.
    /// </summary>
    public virtual void MoveToScene_M37()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[35]) == 1)
        {

            Application.LoadLevel("Mission-37");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-38 requires index 36.
    /// </summary>
    public virtual void MoveToScene_M38()

    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[36]) == 1)
        {

            Application.LoadLevel("Mission-38");

            LoadingScreen.SetActive(true);


        }

    }

    /// <summary>
    /// Mission-39 requires index 37.
    /// </summary>
    public virtual void MoveToScene_M39()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[37]) == 1)
        {

            Application.LoadLevel("Mission-39");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Mission-40 requires index 38.
    /// </summary>
    public virtual void MoveToScene_M40()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[38]) == 1)
        {

            Application.LoadLevel("Mission-40");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-41 requires index 39. It is the last loader in the IntAds run.
    /// </summary>
    public virtual void MoveToScene_M41()
    {

        if (IntAds)
            IntAds.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[39]) == 1)
        {

            Application.LoadLevel("Mission-41");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-42 to Mission-45 (indices 40 to 43) use IntAdsVideo, each sent before the unlock
    /// check.
    /// </summary>
    public virtual void MoveToScene_M42()
    {

        if (IntAdsVideo)
            IntAdsVideo.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[40]) == 1)
        {

            Application.LoadLevel("Mission-42");

            LoadingScreen.SetActive(true);


        }
    }
    public virtual void MoveToScene_M43()
    {

        if (IntAdsVideo)
            IntAdsVideo.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[41]) == 1)
        {

            Application.LoadLevel("Mission-43");

            LoadingScreen.SetActive(true);


        }
    }
    public virtual void MoveToScene_M44()
    {

        if (IntAdsVideo)
            IntAdsVideo.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[42]) == 1)
        {

            Application.LoadLevel("Mission-44");

            LoadingScreen.SetActive(true);


        }
    }
    /// <summary>
    /// Mission-45 requires index 43, the highest index any scene loader checks. Index 44 is read
    /// only by Add_Complete_Image.
    /// </summary>
    public virtual void MoveToScene_M45()
    {

        if (IntAdsVideo)
            IntAdsVideo.SendMessage("ShowInterstitial");

        if (PlayerPrefs.GetInt(Missions_Done_Mems[43]) == 1)
        {

            Application.LoadLevel("Mission-45");

            LoadingScreen.SetActive(true);


        }

    }
    /// <summary>
    /// Loads the Setting scene directly, with no ad, no loading screen and no timeScale reset.
    /// </summary>
    public virtual void MoveToSetting()
    {

        Application.LoadLevel("Setting");

    }

    /// <summary>
    /// Loads any scene by name with no unlock check. Unlike the mission loaders, it checks
    /// LoadingScreen for null and always messages the video ad object if it was found. A name
    /// missing from the build settings makes LoadLevel fail.
    /// </summary>
    public virtual void MoveToScene(string SceneName)
    {

        if (IntAdsVideo)
            IntAdsVideo.SendMessage("ShowInterstitial");

        if (LoadingScreen)
            LoadingScreen.SetActive(true);
        Application.LoadLevel(SceneName);

        // Time.timeScale is global and persists across scene loads. Setting it back to 1 here
        // means a scene loaded while timeScale was 0 does not start frozen.
        Time.timeScale = 1f;

    }

    /// <summary>
    /// Sets the static ButtonPressed flag only when TankShoot.Shoot_Is_Available is true and
    /// pause.GameIsPaused is false. Otherwise the press is dropped, not queued. This method never
    /// sets the flag back to false.
    /// </summary>
    public virtual void ShootButtonPressed()
    {
        if (TankShoot.Shoot_Is_Available && !pause.GameIsPaused)
        {
            ButtonPressed = true;
        }
    }

    /// <summary>
    /// Each of the 44 blocks repeats the scene-name test, and &amp;&amp; short-circuits, so outside
    /// All_Missions no array is indexed and nothing changes. In that scene, key k == 1 hides
    /// Locked_Textures[k] and shows Texts[k]. Example: index 0 set reveals slot 0, the same key
    /// MoveToScene_M2 checks. The blocks are independent, so their order (43 down to 0) has no
    /// effect.
    /// </summary>
    public virtual void Remove_Locked_Textures()
    {

        // This method only unlocks. Slots whose key is 0 keep the state saved in the scene, so
        // after DeletPlayerPrefs the scene's default visuals show.
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[43]) == 1)
        {
            Locked_Textures[43].SetActive(false);
            Texts[43].SetActive(true);
        }

        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[42]) == 1)
        {
            Locked_Textures[42].SetActive(false);
            Texts[42].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[41]) == 1)
        {
            Locked_Textures[41].SetActive(false);
            Texts[41].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[40]) == 1)
        {
            Locked_Textures[40].SetActive(false);
            Texts[40].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[39]) == 1)
        {
            Locked_Textures[39].SetActive(false);
            Texts[39].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[38]) == 1)
        {
            Locked_Textures[38].SetActive(false);
            Texts[38].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[37]) == 1)
        {
            Locked_Textures[37].SetActive(false);
            Texts[37].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[36]) == 1)
        {
            Locked_Textures[36].SetActive(false);
            Texts[36].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[35]) == 1)
        {
            Locked_Textures[35].SetActive(false);
            Texts[35].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[34]) == 1)
        {
            Locked_Textures[34].SetActive(false);
            Texts[34].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[33]) == 1)
        {
            Locked_Textures[33].SetActive(false);
            Texts[33].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[32]) == 1)
        {
            Locked_Textures[32].SetActive(false);
            Texts[32].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[31]) == 1)
        {
            Locked_Textures[31].SetActive(false);
            Texts[31].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[30]) == 1)
        {
            Locked_Textures[30].SetActive(false);
            Texts[30].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[29]) == 1)
        {
            Locked_Textures[29].SetActive(false);
            Texts[29].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[28]) == 1)
        {
            Locked_Textures[28].SetActive(false);
            Texts[28].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[27]) == 1)
        {
            Locked_Textures[27].SetActive(false);
            Texts[27].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[26]) == 1)
        {
            Locked_Textures[26].SetActive(false);
            Texts[26].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[25]) == 1)
        {
            Locked_Textures[25].SetActive(false);
            Texts[25].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[24]) == 1)
        {
            Locked_Textures[24].SetActive(false);
            Texts[24].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[23]) == 1)
        {
            Locked_Textures[23].SetActive(false);
            Texts[23].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[22]) == 1)
        {
            Locked_Textures[22].SetActive(false);
            Texts[22].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[21]) == 1)
        {
            Locked_Textures[21].SetActive(false);
            Texts[21].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[20]) == 1)
        {
            Locked_Textures[20].SetActive(false);
            Texts[20].SetActive(true);
        }

        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[19]) == 1)
        {
            Locked_Textures[19].SetActive(false);
            Texts[19].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[18]) == 1)
        {
            Locked_Textures[18].SetActive(false);
            Texts[18].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[17]) == 1)
        {
            Locked_Textures[17].SetActive(false);
            Texts[17].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[16]) == 1)
        {
            Locked_Textures[16].SetActive(false);
            Texts[16].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[15]) == 1)
        {
            Locked_Textures[15].SetActive(false);
            Texts[15].SetActive(true);
        }

        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[14]) == 1)
        {
            Locked_Textures[14].SetActive(false);
            Texts[14].SetActive(true);
        }

        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[13]) == 1)
        {
            Locked_Textures[13].SetActive(false);
            Texts[13].SetActive(true);
        }

        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[12]) == 1)
        {
            Locked_Textures[12].SetActive(false);
            Texts[12].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[11]) == 1)
        {
            Locked_Textures[11].SetActive(false);
            Texts[11].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[10]) == 1)
        {
            Locked_Textures[10].SetActive(false);
            Texts[10].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[9]) == 1)
        {
            Locked_Textures[9].SetActive(false);
            Texts[9].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[8]) == 1)
        {
            Locked_Textures[8].SetActive(false);
            Texts[8].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[7]) == 1)
        {
            Locked_Textures[7].SetActive(false);
            Texts[7].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[6]) == 1)
        {
            Locked_Textures[6].SetActive(false);
            Texts[6].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[5]) == 1)
        {
            Locked_Textures[5].SetActive(false);
            Texts[5].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[4]) == 1)
        {
            Locked_Textures[4].SetActive(false);
            Texts[4].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[3]) == 1)
        {
            Locked_Textures[3].SetActive(false);
            Texts[3].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[2]) == 1)
        {
            Locked_Textures[2].SetActive(false);
            Texts[2].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[1]) == 1)
        {
            Locked_Textures[1].SetActive(false);
            Texts[1].SetActive(true);
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[0]) == 1)
        {
            Locked_Textures[0].SetActive(false);
            Texts[0].SetActive(true);
        }

    }

    /// <summary>
    /// Resumes at the furthest unlocked mission. It tests keys from index 43 downward and loads
    /// Mission-(k+2) for the first k whose value is 1. Example: indices 0 to 4 set and 5 unset give
    /// k = 4, so Mission-6 loads. If no key is set, it loads Mission-1 when FirstPlayed is 1 and
    /// Training otherwise.
    /// </summary>
    public virtual void GoGame()
    {

        // Testing high indices first matters: a player with every key set must land on Mission-45,
        // not Mission-2. Every branch uses LoadingScreen without a null check.
        if (PlayerPrefs.GetInt(Missions_Done_Mems[43]) == 1)
        {


            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-45");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[42]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-44");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[41]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-43");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[40]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-42");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[39]) == 1)
        {

            // The branches differ in ads: some message IntAds, some IntAdsVideo and some neither.
            // Adding a mission means adding a branch at the top, with its own ad choice.
            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-41");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[38]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-40");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[37]) == 1)
        {

            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-39");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[36]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-38");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[35]) == 1)
        {

            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-37");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[34]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-36");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[33]) == 1)
        {

            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-35");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[32]) == 1)
        {
            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-34");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[31]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-33");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[30]) == 1)
        {

            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-32");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[29]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-31");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[28]) == 1)
        {

            // From index 28 down to 15, the branches that send an ad use IntAdsVideo rather than
            // IntAds.
            if (IntAdsVideo)
                IntAdsVideo.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-30");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[27]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-29");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[26]) == 1)
        {

            if (IntAdsVideo)
                IntAdsVideo.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-28");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[25]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-27");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[24]) == 1)
        {

            if (IntAdsVideo)
                IntAdsVideo.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-26");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[23]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-25");

        }
        else

        if (PlayerPrefs.GetInt(Missions_Done_Mems[22]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-24");

        }
        else

        if (PlayerPrefs.GetInt(Missions_Done_Mems[21]) == 1)
        {

            if (IntAdsVideo)
                IntAdsVideo.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-23");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[20]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-22");

        }
        else

        if (PlayerPrefs.GetInt(Missions_Done_Mems[19]) == 1)
        {

            if (IntAdsVideo)
                IntAdsVideo.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-21");

        }
        else

        if (PlayerPrefs.GetInt(Missions_Done_Mems[18]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-20");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[17]) == 1)
        {

            if (IntAdsVideo)
                IntAdsVideo.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-19");

        }
        else

        if (PlayerPrefs.GetInt(Missions_Done_Mems[16]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-18");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[15]) == 1)
        {

            if (IntAdsVideo)
                IntAdsVideo.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-17");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[14]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-16");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[13]) == 1)
        {

            // From index 13 down, the branches that send an ad use IntAds again.
            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-15");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[12]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-14");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[11]) == 1)
        {

            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-13");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[10]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-12");

        }
        else

        if (PlayerPrefs.GetInt(Missions_Done_Mems[9]) == 1)
        {

            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-11");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[8]) == 1)
        {
            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-10");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[7]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-9");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[6]) == 1)
        {

            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-8");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[5]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-7");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[4]) == 1)
        {

            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-6");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[3]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-5");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[2]) == 1)
        {

            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-4");

        }
        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[1]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-3");

        }

        else
        if (PlayerPrefs.GetInt(Missions_Done_Mems[0]) == 1)
        {

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-2");

        }
        else
        if (PlayerPrefs.GetInt("FirstPlayed") == 1)
        {

            // FirstPlayed is read here but never written in this class. A player who has completed
            // nothing and has no such key gets the Training branch.
            LoadingScreen.SetActive(true);
            Application.LoadLevel("Mission-1");

        }
        else
        {

            // Training, the final fallback, sends the IntAds ad before loading.
            if (IntAds)
                IntAds.SendMessage("ShowInterstitial");

            LoadingScreen.SetActive(true);
            Application.LoadLevel("Training");

        }


    }

    /// <summary>
    /// Turns on completion badges, in All_Missions only. Key k enables CompleteImage[k % 9], so the
    /// 45 keys wrap five times over 9 images. Keys 0, 9, 18, 27 and 36 all drive CompleteImage[0];
    /// key 44 gives 44 % 9 = 8, so CompleteImage[8]. Any set key in a group leaves that badge on,
    /// and nothing here ever disables a badge.
    /// </summary>
    public virtual void Add_Complete_Image()
    {




        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[0]) == 1)
        {
			CompleteImage [0].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[1]) == 1)
        {
			CompleteImage [1].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[2]) == 1)
        {
			CompleteImage [2].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[3]) == 1)
        {
			CompleteImage [3].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[4]) == 1)
        {
			CompleteImage [4].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[5]) == 1)
        {
			CompleteImage [5].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[6]) == 1)
        {
			CompleteImage [6].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[7]) == 1)
        {
			CompleteImage [7].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[8]) == 1)
        {
			CompleteImage [8].enabled = true;
        }
        // From key 9 the badge index wraps back to 0: 9 % 9 = 0.
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[9]) == 1)
        {
			CompleteImage [0].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[10]) == 1)
        {
			CompleteImage [1].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[11]) == 1)
        {
			CompleteImage [2].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[12]) == 1)
        {
			CompleteImage [3].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[13]) == 1)
        {
			CompleteImage [4].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[14]) == 1)
        {
			CompleteImage [5].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[15]) == 1)
        {
			CompleteImage [6].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[16]) == 1)
        {
			CompleteImage [7].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[17]) == 1)
        {
			CompleteImage [8].enabled = true;
        }
        // Third cycle: key 18 gives 18 % 9 = 0.
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[18]) == 1)
        {
			CompleteImage [0].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[19]) == 1)
        {
			CompleteImage [1].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[20]) == 1)
        {
			CompleteImage [2].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[21]) == 1)
        {
			CompleteImage [3].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[22]) == 1)
        {
			CompleteImage [4].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[23]) == 1)
        {
			CompleteImage [5].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[24]) == 1)
        {
			CompleteImage [6].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[25]) == 1)
        {
			CompleteImage [7].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[26]) == 1)
        {
			CompleteImage [8].enabled = true;
        }
        // Fourth cycle: key 27 gives 27 % 9 = 0.
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[27]) == 1)
        {
			CompleteImage [0].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[28]) == 1)
        {
			CompleteImage [1].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[29]) == 1)
        {
			CompleteImage [2].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[30]) == 1)
        {
			CompleteImage [3].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[31]) == 1)
        {
			CompleteImage [4].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[32]) == 1)
        {
			CompleteImage [5].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[33]) == 1)
        {
			CompleteImage [6].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[34]) == 1)
        {
			CompleteImage [7].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[35]) == 1)
        {
			CompleteImage [8].enabled = true;
        }
        // Fifth cycle: key 36 gives 36 % 9 = 0.
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[36]) == 1)
        {
			CompleteImage [0].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[37]) == 1)
        {
			CompleteImage [1].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[38]) == 1)
        {
			CompleteImage [2].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[39]) == 1)
        {
			CompleteImage [3].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[40]) == 1)
        {
			CompleteImage [4].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[41]) == 1)
        {
			CompleteImage [5].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[42]) == 1)
        {
			CompleteImage [6].enabled = true;
        }
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[43]) == 1)
        {
			CompleteImage [7].enabled = true;
        }
        // Key 44 is read only here. GoGame and Remove_Locked_Textures stop at 43, and no
        // MoveToScene method checks it, so this line sets the 45-entry minimum for
        // Missions_Done_Mems.
        if (Application.loadedLevelName == "All_Missions" && PlayerPrefs.GetInt(Missions_Done_Mems[44]) == 1)
        {
			CompleteImage [8].enabled = true;
        }
    }
}
