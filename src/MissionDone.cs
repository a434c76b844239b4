/*
 * Tracks kills against a per-scene target, detects when the loaded mission is won, and stores
 * first-time wins in PlayerPrefs. Awake switches the HUD objects on and zeroes the shared static
 * kill counter. FixedUpdate then runs every physics step: it refreshes the kill and mission labels
 * and picks a branch by exact scene name. When that branch's win test holds, it shows the
 * completion panel, hides the HUD, sets TankControlling.AllowControl to false and plays the
 * success clip once. On the first win it writes that mission's key and, in some missions, extra
 * unlock keys. Three further public methods load other scenes or open the rating panel.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class MissionDone : MonoBehaviour {
	/// <summary>
	/// Set by the matching scene branch and used to build MissionNumUiText; it takes no part in the
	/// win test.
	/// </summary>
	private int Mission_Num;
	/// <summary>
	/// Kill target from the inspector, compared by equality with Destroied_Tanks. With a target of
	/// 5 the win test passes on a step where the count reads 5. With a target of 0 it passes on the
	/// first physics step, because Awake has just zeroed the count.
	/// </summary>
	public int Tanks_Should_Distroy;
	[System.NonSerialized]
	public static int Destroied_Tanks = 0;
	/// <summary>
	/// Each first-win body sets this true and clears it before the step ends, so it reads false
	/// between steps.
	/// </summary>
	public bool Mission_Is_Done=false;
	/// <summary>
	/// PlayerPrefs key names indexed by mission number minus one, so Mission-1 reads [0] and
	/// Mission-45 reads [44]. The array must reach the index of every mission whose scene uses this
	/// component, or that mission's win throws IndexOutOfRangeException. Keys must be distinct,
	/// since two missions sharing a key would mark each other as already won.
	/// </summary>
	public string[] Missions_Done_Mems; 
	/// <summary>
	/// Completion panel, activated on every winning step. SetActive(true) on an object that is
	/// already active fires no second OnEnable.
	/// </summary>
	public GameObject Comp_Panel;
	public GameObject New_Upgrading;
	/// <summary>
	/// This and Textures are the in-play HUD groups: Awake turns them on and the win block turns
	/// them off.
	/// </summary>
	public GameObject Can_Textures_AndTexts;
	public GameObject Textures;
	/// <summary>
	/// Mission number label, written as two spaces before the number, e.g. "  12" in Mission-12. A
	/// scene outside the branch list never writes it.
	/// </summary>
	public Text MissionNumUiText;
	/// <summary>
	/// Kill label in the form killed/target, rewritten every physics step whatever scene is loaded.
	/// </summary>
	public Text TanksNumUiText;
	public Text  MissionCoinsText;
	[System.NonSerialized]
	public static bool MissionComplete;
	public GameObject IntAds;
	public GameObject IntAdsVideo;

	public GUITexture End_Mission_Texture;
	/// <summary>
	/// When true, the win test passes whatever the kill count and Health.MeIsDead hold. It is
	/// private without SerializeField, so the inspector cannot set it.
	/// </summary>
	bool End_Mission;
	public GameObject Camera_Sc;
	/// <summary>
	/// Activated by RatePanelFN; FixedUpdate does not touch it.
	/// </summary>
	public GameObject RatePanel;
	public AudioSource audioSource;
	public AudioClip MissionSuccededAud;
	/// <summary>
	/// Success-clip gate. It starts true, is cleared right after the first PlayOneShot and is never
	/// set back, so the clip sounds once per component instance although the win block runs every
	/// step.
	/// </summary>
	bool AllowPlayAudio=true;

	// Use this for initialization
	public virtual void Awake () {
		// Unity calls Awake before the first FixedUpdate on this object. Both ad references are
		// replaced here by name lookups, overwriting any inspector assignment. GameObject.Find
		// returns null when no active object has that name.
		IntAds=GameObject.Find ("IntAds");
		IntAdsVideo=GameObject.Find ("IntAdsVideo");
		// Starting state of the HUD: shown during play, hidden again by the win block.
		Can_Textures_AndTexts.SetActive(true);	
		Textures.SetActive(true);
		Mission_Is_Done=false;
		// Resets the static kill count at scene start. Without it a count from the previous
		// mission would carry over: 5 kills left from the last scene, against a new target of 5,
		// would win on the first physics step.
		Destroied_Tanks=0;
	}
	
	/// <summary>
	/// Unity calls this every physics step. Both labels are rewritten, then an else-if chain on the
	/// scene name runs at most one branch; a scene named outside Mission-1 to Mission-45 only gets
	/// its kill label updated. Each branch has the same shape: number label, win test, win effects,
	/// then a first-win body guarded by a PlayerPrefs lookup.
	/// </summary>
	public virtual void FixedUpdate () {
		// Prefixing string.Empty makes + concatenate rather than add, so 3 kills against a target
		// of 5 shows "3/5".
		TanksNumUiText.text=string.Empty+Destroied_Tanks+"/"+Tanks_Should_Distroy;
		// String == compares ordinally and case-sensitively, so the scene must be named exactly
		// "Mission-1". A name like "mission-1" falls through to the next test.
		if (Application.loadedLevelName=="Mission-1"){
			Mission_Num=1;
			MissionNumUiText.text= "  "+Mission_Num;
			// Completion is tested every physics step and stays true once met, so everything below
			// repeats each step. The kill count must equal the target exactly. A player with
			// Health.MeIsDead set can only finish through End_Mission.
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				// In Mission-1 the HUD is hidden before Comp_Panel is shown. Later branches do it
				// the other way round, and both reach the same state by the end of the step.
				MissionComplete=true;
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				Comp_Panel.SetActive(true);
				// A static switch visible to every script. Reassigning false on each winning step
				// overwrites any true written in between.
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				// The second argument is a volume scale of 1, the clip's full volume.
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				//This block of codes sets a condition to show the rating panel when the level is complete for the firt time
				if (PlayerPrefs.GetInt(Missions_Done_Mems[0])==0){
					Mission_Is_Done=true;
					// The flag was set on the line above, so this nested test passes whenever the
					// GetInt guard does.
					if (Mission_Is_Done){
						// Storing 1 is what turns the guard above false from the next step on.
						PlayerPrefs.SetInt(Missions_Done_Mems[0],1);
						Debug.Log("Mission one is done");
						Mission_Is_Done=false;
						Comp_Panel.SetActive(true);
						TankControlling.AllowControl=false;
                        // The outer block cleared AllowPlayAudio earlier in this same step, so
                        // this check is false and the clip does not sound twice.
                        if (AllowPlayAudio) {
							audioSource.PlayOneShot(MissionSuccededAud, 1);
							AllowPlayAudio = false;
							}
                        // Mission-1 stores 100 under AllowRatingPanel. The other rating key,
                        // ViewRatingPanel, is set to 0 in the first-win bodies of Mission-17,
                        // Mission-29 and Mission-38.
                        PlayerPrefs.SetInt("AllowRatingPanel",100);
						}
				}//End if
			}//if to finish the mission 1 =====================================================
		}//End of mission one --------------------------------------------------------------------



		
		else if (Application.loadedLevelName=="Mission-2"){
			// Mission-2 and every later branch repeat the Mission-1 shape. The differences are
			// extra PlayerPrefs writes in some first-win bodies, and fewer log or panel calls in
			// others.
			Mission_Num=2;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				// From Mission-2 on, the panel is shown and control stopped before the HUD is
				// hidden.
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
				// The key index is Mission_Num minus 1 in every branch, here [1] for Mission-2.
				if (PlayerPrefs.GetInt(Missions_Done_Mems[1])==0){
					Mission_Is_Done=true;
					if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[1],1);
						Debug.Log("Mission Two is done");
						Mission_Is_Done=false;
						// Comp_Panel is already active from the outer block in this step, so this
						// call leaves the panel as it is.
						Comp_Panel.SetActive(true);}
					}
	}//if to finish the mission 2 ===============================================
}//End of mission Two -----------------------------------------------------------



		else if (Application.loadedLevelName=="Mission-3"){
			Mission_Num=3;
			MissionNumUiText.text= "  "+Mission_Num;
			// Health.MeIsDead is read afresh each step. If it is true on the step the count
			// reaches the target, the win can still pass on a later step where the count still
			// matches and the flag is false.
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					// A replay of an already won Mission-3 still runs the win effects above but
					// skips this body.
					if (PlayerPrefs.GetInt(Missions_Done_Mems[2])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[2],1);
							Debug.Log("Mission Three is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 3 ===============================================
}//End of mission Three -----------------------------------------------------------





		else if (Application.loadedLevelName=="Mission-4"){
			// Mission_Num is 4 here, so the label reads "  4" and the key lookup uses index 3.
			Mission_Num=4;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					// The guard and the write below use the same array entry; changing one index
					// without the other would break the once-only write.
					if (PlayerPrefs.GetInt(Missions_Done_Mems[3])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[3],1);
							Debug.Log("Mission Four is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 4 ===============================================
}//End of mission Four -----------------------------------------------------------




		else if (Application.loadedLevelName=="Mission-5"){
			Mission_Num=5;
			MissionNumUiText.text= "  "+Mission_Num;
			// The win test is the same expression in each of the 45 branches, so changing the rule
			// means editing every copy.
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					// PlayerPrefs keeps the stored 1 between sessions, so this body does not run
					// again after a restart.
					if (PlayerPrefs.GetInt(Missions_Done_Mems[4])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[4],1);
							Debug.Log("Mission Five is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 5 ===============================================
}//End of mission Five -----------------------------------------------------------



		else if (Application.loadedLevelName=="Mission-6"){
			Mission_Num=6;
			MissionNumUiText.text= "  "+Mission_Num;
			// MissionComplete is static and set on each winning step, so it stays true while the
			// scene remains loaded after the win.
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[5])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[5],1);
							Debug.Log("Mission Six is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 6 ===============================================
}//End of mission Six -----------------------------------------------------------





		else if (Application.loadedLevelName=="Mission-7"){
			Mission_Num=7;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[6])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						// The Debug.Log text does not match the scene number in several branches.
						// It is console output and feeds nothing else.
						PlayerPrefs.SetInt(Missions_Done_Mems[6],1);
							Debug.Log("Mission 7 - st1 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 7 ===============================================
}//End of mission Seven ---------------------------------------------------------



		else if (Application.loadedLevelName=="Mission-8"){
			Mission_Num=8;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				// These writes repeat on every winning step, so any re-enable of the HUD between
				// steps is undone on the next one.
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[7])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[7],1);
							Debug.Log("Mission 8 - st1 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 8 ===============================================
}//End of mission Eight ---------------------------------------------------------



		else if (Application.loadedLevelName=="Mission-9"){
			Mission_Num=9;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[8])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[8],1);
							Debug.Log("Mission 9 - st1 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
						// StageOneIsDone is written only in the first-win body, so replays leave
						// it untouched. Stage keys are written in Mission-9, 18, 27, 36 and 45,
						// every ninth mission.
						PlayerPrefs.SetInt("StageOneIsDone", 1);
			}
		}
	}//if to finish the mission 9 ===============================================
}//End of mission Nine ---------------------------------------------------------




		else if (Application.loadedLevelName=="Mission-10"){
			// Mission-10 reads Missions_Done_Mems[9], the first index after the mission that sets
			// StageOneIsDone.
			Mission_Num=10;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[9])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[9],1);
							Debug.Log("Mission 1 - st2 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 10 ===============================================
}//End of mission Ten ---------------------------------------------------------




		else if (Application.loadedLevelName=="Mission-11"){
			Mission_Num=11;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;	
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					// If Missions_Done_Mems is shorter than index 11, the exception is thrown
					// after the win effects above have already run in that step.
					if (PlayerPrefs.GetInt(Missions_Done_Mems[10])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[10],1);
							Debug.Log("Mission 2 - st2 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 11 ===============================================
}//End of mission 11 ---------------------------------------------------------




		else if (Application.loadedLevelName=="Mission-12"){
			Mission_Num=12;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[11])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[11],1);
							Debug.Log("Mission 3 - st2 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 12 ===============================================
}//End of mission 12 ---------------------------------------------------------




		else if (Application.loadedLevelName=="Mission-13"){
			Mission_Num=13;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[12])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[12],1);
							Debug.Log("Mission 4 - st 2 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 13-----------------------------------------------
}//End of mission 13 ------------------------------------------------------------





		else if (Application.loadedLevelName=="Mission-14"){
			Mission_Num=14;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[13])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						// Mission-14's first-win body writes no log, so the console shows nothing
						// on its first completion. The same holds for Mission-19, Mission-28 and
						// Mission-37.
						PlayerPrefs.SetInt(Missions_Done_Mems[13],1);
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 14 ------------------------------------------------
}//End of mission 14 ---------------------------------------------------------






		else if (Application.loadedLevelName=="Mission-15"){
			Mission_Num=15;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[14])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[14],1);
							Debug.Log("Mission 6 - st 2 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 15 ---------------------------------------------------
}//End of mission 15-------------------------------------------------------------






		else if (Application.loadedLevelName=="Mission-16"){
			Mission_Num=16;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[15])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[15],1);
							Debug.Log("Mission 7 - st 2 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 16 ----------------------------------------------
}//End of mission 16-------------------------------------------------------------





		else if (Application.loadedLevelName=="Mission-17"){
			Mission_Num=17;

			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[16])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[16],1);
							Debug.Log("Mission 8 - st 2 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
						// ViewRatingPanel is set to 0 here on Mission-17's first win, after the
						// mission key. Mission-29 and Mission-38 write the same value.
						PlayerPrefs.SetInt("ViewRatingPanel", 0);
			}
		}
	}//if to finish the mission 17 -------------------------------------------------------
}//End of mission 17-------------------------------------------------------------






		else if (Application.loadedLevelName=="Mission-18"){
			Mission_Num=18;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[17])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[17],1);
							Debug.Log("Mission 9 - st 2 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
						// StageTwoIsDone, the second stage key, is set once together with
						// Missions_Done_Mems[17].
						PlayerPrefs.SetInt("StageTwoIsDone", 1);
			}
		}
	}//if to finish the mission 18 ----------------------------------------
}//End of mission 18--------------------------------------------------



		else if (Application.loadedLevelName=="Mission-19"){
			Mission_Num=19;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[18])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[18],1);
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 19 ----------------------------------------
}//End of mission 19-------------------------------------------------------------






		else if (Application.loadedLevelName=="Mission-20"){
			Mission_Num=20;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;	
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[19])==0){
						Mission_Is_Done=true;
				        	// JummpingBuyingAvailable is written before the Mission_Is_Done check
				        	// but still inside the GetInt guard, so it too is set on the first win
				        	// only. Anything reading it has to use this exact spelling.
				        	PlayerPrefs.SetInt("JummpingBuyingAvailable", 1);
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[19],1);
							Debug.Log("Mission 2 - st 3 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 20 ------------------------------
}//End of mission 20-------------------------------------------------------------







		else if (Application.loadedLevelName=="Mission-21"){
			Mission_Num=21;
			MissionNumUiText.text= "  "+Mission_Num;
			// Mission_Num is set before the win test, so the label shows the mission number on
			// every step, not just after the win.
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[20])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[20],1);
							Debug.Log("Mission 3 - st 3 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 21 -------------------------------------
}//End of mission 21--------------------------------------------------------






		else if (Application.loadedLevelName=="Mission-22"){
			Mission_Num=22;
			MissionNumUiText.text= "  "+Mission_Num;
			// Audio, panel, HUD and control effects run on every winning step before the
			// PlayerPrefs guard, so they also apply when an already won mission is replayed.
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[21])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[21],1);
							Debug.Log("Mission 4 - st 3 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 22 ----------------------------------
}//End of mission 22-------------------------------------------------------------






		else if (Application.loadedLevelName=="Mission-23"){
			Mission_Num=23;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[22])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[22],1);
							Debug.Log("Mission 5 - st 3 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 23 ---------------------------
}//End of mission 23-------------------------------------------------------------




		
		else if (Application.loadedLevelName=="Mission-24"){
			Mission_Num=24;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[23])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[23],1);
							Debug.Log("Mission 6 - st 3 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 24 ---------------------------
}//End of mission 24-------------------------------------------------------------







		else if (Application.loadedLevelName=="Mission-25"){
			Mission_Num=25;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[24])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[24],1);
							Debug.Log("Mission 7 - st 3 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 25 --------------------------------
}//End of mission 25-------------------------------------------------------------







		else if (Application.loadedLevelName=="Mission-26"){
			Mission_Num=26;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[25])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[25],1);
							Debug.Log("Mission 8 - st 3 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 26 -----------------------------------
}//End of mission 26--------------------------------------------------------


		else if (Application.loadedLevelName=="Mission-27"){
			Mission_Num=27;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[26])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[26],1);
							Debug.Log("Mission 9 - st 3 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
						// Mission-27's first win sets two extra keys to 1: StageThreeIsDone and
						// ScopeAvailability.
						PlayerPrefs.SetInt("StageThreeIsDone", 1);
						PlayerPrefs.SetInt("ScopeAvailability", 1);
			}
		}
	}//if to finish the mission 27  ---------------------------
}//End of mission 27-------------------------------------------------------------


		else if (Application.loadedLevelName=="Mission-28"){
			Mission_Num=28;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[27])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[27],1);
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 28 ---------------------------------------
}//End of mission 28----------------------------------------------


		else if (Application.loadedLevelName=="Mission-29"){
			Mission_Num=29;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[28])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[28],1);
							Debug.Log("Mission 2 - st 4 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
						// ViewRatingPanel goes back to 0 on Mission-29's first win, as in
						// Mission-17.
						PlayerPrefs.SetInt("ViewRatingPanel", 0);
			}
		}
	}//if to finish the mission 29 ---------------------------------------
}//End of mission 29-------------------------------------------------------------


		else if (Application.loadedLevelName=="Mission-30"){
			Mission_Num=30;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[29])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[29],1);
							Debug.Log("Mission 3 - st 4 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 30 ---------------------------------------
}//End of mission 30-------------------------------------------------------------


		else if (Application.loadedLevelName=="Mission-31"){
			Mission_Num=31;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[30])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[30],1);
							Debug.Log("Mission 4 - st 4 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 31 -------------------------------------
}//End of mission 31-------------------------------------------------------------







		else if (Application.loadedLevelName=="Mission-32"){
			Mission_Num=32;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[31])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[31],1);
							Debug.Log("Mission 5 - st 4 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 32 -------------------------------------
}//End of mission 32-------------------------------------------------------------


		else if (Application.loadedLevelName=="Mission-33"){
			Mission_Num=33;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[32])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[32],1);
							Debug.Log("Mission 6 - st 4 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 33 -------------------------------------
}//End of mission 33-------------------------------------------------------------


		else if (Application.loadedLevelName=="Mission-34"){
			Mission_Num=34;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[33])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[33],1);
							Debug.Log("Mission 7 - st 4 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 34 -------------------------------------
}//End of mission 34-------------------------------------------------------------



		else if (Application.loadedLevelName=="Mission-35"){
			Mission_Num=35;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;	
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[34])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[34],1);
							Debug.Log("Mission 8 - st 4 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 35 -------------------------------------
}//End of mission 35-------------------------------------------------------------


		else if (Application.loadedLevelName=="Mission-36"){
			Mission_Num=36;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[35])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[35],1);
							Debug.Log("Mission 9 - st 4 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
						// StageFourIsDone is set once alongside Missions_Done_Mems[35].
						PlayerPrefs.SetInt("StageFourIsDone", 1);
			}
		}
	}//if to finish the mission 36 -------------------------------------
}//End of mission 36-------------------------------------------------------------



		else if (Application.loadedLevelName=="Mission-37"){
			Mission_Num=37;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[36])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[36],1);
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 37 -------------------------------------
}//End of mission 37-------------------------------------------------------------


		else if (Application.loadedLevelName=="Mission-38"){
			Mission_Num=38;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[37])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[37],1);
							Debug.Log("Mission 2 - st 5 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
						// This is the third first-win body that resets ViewRatingPanel to 0.
						PlayerPrefs.SetInt("ViewRatingPanel", 0);
			}
		}
	}//if to finish the mission 38 -------------------------------------
}//End of mission 38-------------------------------------------------------------


		else if (Application.loadedLevelName=="Mission-39"){
			Mission_Num=39;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[38])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[38],1);
							Debug.Log("Mission 3 - st 5 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 39 -------------------------------------
}//End of mission 39-------------------------------------------------------------


		else if (Application.loadedLevelName=="Mission-40"){
			Mission_Num=40;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[39])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[39],1);
							Debug.Log("Mission 4 - st 5 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 40 -------------------------------------
}//End of mission 40-------------------------------------------------------------







		else if (Application.loadedLevelName=="Mission-41"){
			Mission_Num=41;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[40])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[40],1);
							Debug.Log("Mission 5 - st 5 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 41 -------------------------------------
}//End of mission 41-------------------------------------------------------------







		else if (Application.loadedLevelName=="Mission-42"){
			Mission_Num=42;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[41])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[41],1);
							Debug.Log("Mission 6 - st 5 is done");
							Mission_Is_Done=false;
							Comp_Panel.SetActive(true);
			}
		}
	}//if to finish the mission 42 ------------------------------------
}//End of mission 42-------------------------------------------------------------





		else if (Application.loadedLevelName=="Mission-43"){
			Mission_Num=43;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					// From Mission-43 through Mission-45 the first-win body makes no Comp_Panel
					// call; the outer block has already shown the panel in the same step.
					if (PlayerPrefs.GetInt(Missions_Done_Mems[42])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[42],1);
							Debug.Log("Mission 7 - st 5 is done");
							Mission_Is_Done=false;
			}
		}
	}//if to finish the mission 43 -------------------------------------
}//End of mission 43-------------------------------------------------------------







		else if (Application.loadedLevelName=="Mission-44"){
			Mission_Num=44;
			MissionNumUiText.text= "  "+Mission_Num;
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[43])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[43],1);
							Debug.Log("Mission 8 - st 5 is done");
							Mission_Is_Done=false;
			}
		}
	}//if to finish the mission 44 -------------------------------------
}//End of mission 44-------------------------------------------------------------



		else if (Application.loadedLevelName=="Mission-45"){
			Mission_Num=45;
			MissionNumUiText.text= "  "+Mission_Num;
			// Last branch of the chain, using the highest index, 44. Missions_Done_Mems therefore
			// needs 45 entries for every mission to be winnable without an exception.
			if ((Destroied_Tanks==Tanks_Should_Distroy && ! Health.MeIsDead)|| End_Mission)	{
				MissionComplete=true;	
				Comp_Panel.SetActive(true);
				TankControlling.AllowControl=false;
				if (AllowPlayAudio){
				audioSource.PlayOneShot(MissionSuccededAud,1);
				AllowPlayAudio=false;
				}
				Can_Textures_AndTexts.SetActive(false);
				Textures.SetActive(false);
				TankControlling.AllowControl=false;
					if (PlayerPrefs.GetInt(Missions_Done_Mems[44])==0){
						Mission_Is_Done=true;
						if (Mission_Is_Done){
						PlayerPrefs.SetInt(Missions_Done_Mems[44],1);
							Debug.Log("Mission 9 - st 5 is done");
							Mission_Is_Done=false;
						// StageFiveIsDone, the fifth stage key, is set together with the final
						// mission's key.
						PlayerPrefs.SetInt("StageFiveIsDone", 1);
			}
		}
	}//if to finish the mission 45 -------------------------------------
}//End of mission 45-------------------------------------------------------------



	}//End of FixedUpdate =============================================================
	
	
	
	
	
	//Go Main pressed =============================================================
	public virtual void GoMainFN(){
		// Loads the scene named Main through the legacy Application.LoadLevel, which needs the
		// scene in the build settings. A scene load does not reset statics, so Destroied_Tanks,
		// MissionComplete and TankControlling.AllowControl keep whatever they held.
		Application.LoadLevel("Main");
	}
	
	
	
	//Go to the panel that shows the ratin page. =============================================================
	public virtual void RatePanelFN(){
		// Shows RatePanel directly, without reading the AllowRatingPanel or ViewRatingPanel keys
		// written in FixedUpdate. The field has to be assigned in the inspector, or this call
		// throws.
		RatePanel.SetActive (true);
	}
	
	
	
	//Go to All missions Scenes =============================================================
	public virtual void Go_Missions_FN(){
		Debug.Log("All_Missions Scenes");
		// Loads All_Missions with the legacy LoadLevel, which needs the scene listed in the build
		// settings. Nothing here writes TankControlling.AllowControl, so it keeps the false the
		// win block set.
		Application.LoadLevel ("All_Missions");
	}
	public virtual void Main(){
	}
}//End of MissionDone Class 
