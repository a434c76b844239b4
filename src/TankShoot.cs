/*
 * Fires the tank's shells and tracks its ammunition, keeping the static bullets_count mirrored in
 * PlayerPrefs under "BulletsNow". Awake sets the per-mission missile allowance, Start picks a
 * starting count from the saved value and the scene name, and FixedUpdate refreshes the UI and
 * fires from the left Ctrl key or from Manager.ButtonPressed. Each shot spawns Turret_Exp and a
 * Bullet, spends one round, saves the count and blocks firing until a chained pair of Invoke calls
 * re-enables it. UseBullet trades one missile use for one extra round.
 */
using UnityEngine;
using UnityEngine.UI;//name space that defines UI system

public  class TankShoot :MonoBehaviour 
{

	public GameObject Bullet ;
	public Transform  fire_position ;
	public Transform exp_position  ;
	public Transform Turret_Exp;
	/// <summary>
	/// Static, so the count is shared by every instance and keeps its value across scene loads
	/// within one run.
	/// </summary>
	[System.NonSerialized()]
	public static int bullets_count ;
	
	public AudioClip Shoot_Sound ;
	public AudioClip Reload_Sound ;

	public string Shoot_Force_Memory ;
	/// <summary>
	/// Force magnitude given to each new bullet; every shot reads this shared value.
	/// </summary>
	[System.NonSerialized()]
	public  static int sh_Force = 500 ;
	
	
	/// <summary>
	/// Firing gate, cleared after every shot and set again only by EnableShootFN.
	/// </summary>
	[System.NonSerialized()]
	public static bool Shoot_Is_Available = true ;

	

	//================= UI VARIABLES ==========
	
	// Missle Bar             === Value =  6.78
	public Image  Missle_Bar ;
	public Text Bullets_Num_UiText ;
	/// <summary>
	/// How many more times UseBullet may add a round in this scene, set per scene by
	/// Control_Missles_Using to 0 to 3; an int field starts at 0, so a scene with no branch allows
	/// none.
	/// </summary>
	private int Missles_Using_Time ;
	public Text Missles_Using_Time_Text ;
	//==========================================
	
	void Start ()
	{
		// Start runs after Awake, so the bar filled in Awake still shows bullets_count as it stood
		// before this scene's count is chosen here; FixedUpdate then redraws it from the new
		// value.
		Control_Bullets_Num ();
	}
	
	void Awake ()
	{
		// control missles using
		Control_Missles_Using ();

		// Re-armed at scene start because the flag is static and can still be false from a shot
		// whose scheduled EnableShootFN never ran once its component was destroyed with the
		// previous scene.
		Shoot_Is_Available = true ;
		// missle bar
		Missle_Bar.fillAmount = 0.0678f *bullets_count  ;
		
		// missles using time text
		if ( Missles_Using_Time_Text )
		{
			// The label is checked here, so a scene without it can still start.
			Missles_Using_Time_Text.text = string.Empty + Missles_Using_Time ;
		}
	}
	
	/// <summary>
	/// Polled on the physics step; holding left Ctrl calls ShootFnCtrl every step, but
	/// Shoot_Is_Available limits actual shots to one per cooldown.
	/// </summary>
	void FixedUpdate()
	{

		if ( Input.GetKey("left ctrl") )
		{
			ShootFnCtrl();
		}

		// bullet num text
		Bullets_Num_UiText.text = string.Empty + bullets_count ;
		// missle bar
		Missle_Bar.fillAmount = 0.0678f *bullets_count + 0.001f  ;	

		//===================================================
		// shoot at android
		if ( Manager.ButtonPressed )
		{
			// Within this class only a successful shot clears Manager.ButtonPressed, so a press
			// made during the cooldown stays set and fires as soon as firing is re-enabled.
			ShootFN();
		}
		// bullets num fn 
		BulletNumFN ();
	}


	/// <summary>
	/// Adds one round only while fewer than 15 are held and a missile use remains, spending that
	/// use and updating its label; otherwise nothing changes. Example: 14 rounds and 1 use become
	/// 15 rounds and 0 uses, and a further call is ignored.
	/// </summary>
	public void UseBullet ()
	{
		if (bullets_count < 15 && Missles_Using_Time > 0)
		{
			bullets_count ++ ;
			Missles_Using_Time -- ;
			Missles_Using_Time_Text.text = string.Empty + Missles_Using_Time ;
		}
	}
  
   public void ShootFnCtrl ()
	{
		// Keyboard path. Unlike ShootFN it also refuses to fire while Time.timeScale is 0, and it
		// starts the firing animation before spawning anything.
		if ( bullets_count > 0 && Shoot_Is_Available == true && pause.GameIsPaused == false && Time.timeScale != 0 )
		{
			GetComponent<Animation>().Play("MadfaAnim");
			// instance turret explosion
			Instantiate (Turret_Exp, exp_position.transform.position, Quaternion.identity );				
			// instance bullet shoot
			GameObject clone ;
			clone =Instantiate (Bullet, fire_position.transform.position, Quaternion.identity) as GameObject ; 
			// The bullet spawns with identity rotation, so its local axes match the world's and
			// the relative force pushes it along the tank's forward direction with magnitude
			// sh_Force.
			clone.GetComponent<Rigidbody>().AddRelativeForce (transform.forward * sh_Force );
			
			// sound
			GetComponent<AudioSource>().PlayOneShot (Shoot_Sound);

			// bullet count -1
			bullets_count -- ;
			// Lowers the bar by one round's share at once; FixedUpdate then recomputes it as
			// 0.0678 per round plus 0.001, so 5 rounds give 0.34 and 15 rounds give 1.018.
			Missle_Bar.fillAmount = Missle_Bar.fillAmount - 0.0678f ;
			
			// save bullets in prefs 
			PlayerPrefs.SetInt("BulletsNow",bullets_count);
			// Writing and then reading back leaves the static count and the stored value equal, so
			// Control_Bullets_Num can restore it in the next scene.
			bullets_count = PlayerPrefs.GetInt("BulletsNow");
			
			// disable shoot 
			Shoot_Is_Available = false ;
			
			// Manager
			Manager.ButtonPressed = false ;

			// Reload
			Invoke ("Reload" , 0.2f ) ;
		}
	}

   /// <summary>
   /// Button path, run from FixedUpdate while Manager.ButtonPressed is set. Its checks match
   /// ShootFnCtrl except for time scale, and clearing the flag below turns one press into one shot.
   /// </summary>
   public void ShootFN ()
	{
		if ( bullets_count > 0 && Shoot_Is_Available == true && pause.GameIsPaused == false )
		{
			// instance turret explosion
			Instantiate (Turret_Exp, exp_position.transform.position, Quaternion.identity );			
			
			GetComponent<Animation>().Play ("MadfaAnim");
			
			// instance bullet shoot
			GameObject clone ;
			clone =Instantiate (Bullet, fire_position.transform.position, Quaternion.identity) as GameObject ; 
			clone.GetComponent<Rigidbody>().AddRelativeForce (transform.forward * sh_Force);
			
			// sound
			GetComponent<AudioSource>().PlayOneShot (Shoot_Sound);
			
			// bullet count -1
			bullets_count -- ;
			Missle_Bar.fillAmount = Missle_Bar.fillAmount - 0.0678f ;
			
			// save bullets in prefs 
			PlayerPrefs.SetInt("BulletsNow",bullets_count);
			bullets_count = PlayerPrefs.GetInt("BulletsNow");
			
			// disable shoot 
			Shoot_Is_Available = false 	;
			
			// Manager
			Manager.ButtonPressed = false ;
			
			// Reload
			Invoke ("Reload" , 0.2f ) ;	
					
		}
	}


  	// disable fire_position Renderer
  	public void Disablefire_positionRenderer()
     {
           // Hides only the renderer, leaving fire_position's transform in place as the spawn
           // point.
           fire_position.GetComponent<Renderer>().enabled = false ;
     }
           
  // Reload in seconds
  public void Reload()
  {
  	// Second half of the cooldown: each shot calls this after 0.2 s and it schedules EnableShootFN
  	// 2.5 s later, so firing stays blocked for about 2.7 s per shot.
  	Invoke ("EnableShootFN" , 2.5f ) ;
  }
  
  // Enable Shoot Fn
  public void EnableShootFN ()
  {
  	// Ends the cooldown; the next physics step with Ctrl held or Manager.ButtonPressed set can
  	// fire.
  	Shoot_Is_Available = true ;
  }
  
  // BulletNumFN
  public void BulletNumFN()
  {
  	// Raises any negative count to 0 each physics step; counts of 1 and above are untouched.
  	if ( bullets_count < 1 )
  	{
  		bullets_count = 0 ;
  	}

  }
  
  
  
  

  // Control_Bullets_Num
   public void Control_Bullets_Num () 
  {
  	// Mission 1
  	if ( (PlayerPrefs.GetInt("BulletsNow") <=4) && (Application.loadedLevelName == "Mission-1") )
  	{
  		// Each branch reads the saved count and replaces it only when it is at or below that
  		// mission's threshold. Random.Range with int bounds excludes the upper one, so the bonus
  		// is 0 to 3: Mission-1 with 3 saved gives 2 to 5 rounds.
  		bullets_count = 2 + Random.Range ( 0 , 4 ) ; 
  	}
  	// Mission - 2
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=4 ) && (Application.loadedLevelName == "Mission-2") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;  
  	}
  	// mission - 3 
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=8 ) && (Application.loadedLevelName == "Mission-3") )
  	{
  		bullets_count = 3 + Random.Range ( 0 , 4 ) ;  
  	}
  	// mission - 4
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=6) && (Application.loadedLevelName == "Mission-4") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// mission -5
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=9 ) && (Application.loadedLevelName == "Mission-5") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;  
  	}
  	// mission -6
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=7 ) && (Application.loadedLevelName == "Mission-6") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 7
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=6 )&& (Application.loadedLevelName == "Mission-7") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 8
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=12 )  && (Application.loadedLevelName == "Mission-8") )
  	{
  		bullets_count = 3 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 9
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=9 )  && (Application.loadedLevelName == "Mission-9") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 10
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=5 ) && (Application.loadedLevelName == "Mission-10") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission -11 
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=6) && (Application.loadedLevelName == "Mission-11") )
  	{
  		bullets_count = 2 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 12
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=4 ) && (Application.loadedLevelName == "Mission-12") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 13
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=8 ) && (Application.loadedLevelName == "Mission-13") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// mission - 14
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=9 ) && (Application.loadedLevelName == "Mission-14") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 15
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=14 ) && (Application.loadedLevelName == "Mission-15") )
  	{
  		// Mission-15 refills when 14 or fewer are saved and then gives 10 to 13 rounds.
  		bullets_count = 10 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 16
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=4 ) && (Application.loadedLevelName == "Mission-16") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission-17
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <= 13) && (Application.loadedLevelName == "Mission-17") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 18
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=6 ) && (Application.loadedLevelName == "Mission-18") )
  	{
  		bullets_count = 2 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 19
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=15 ) && (Application.loadedLevelName == "Mission-19") )
  	{
  		bullets_count = 8 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 20
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=4 ) && (Application.loadedLevelName == "Mission-20") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission -21 
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <= 9) && (Application.loadedLevelName == "Mission-21") )
  	{
  		bullets_count = 10 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission- 22
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=10 ) && (Application.loadedLevelName == "Mission-22") )
  	{
  		bullets_count = 10 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 23
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=15 ) && (Application.loadedLevelName == "Mission-23") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission-24 
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <= 2) && (Application.loadedLevelName == "Mission-24") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;
  	}
  	// Mission - 25 
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=9 )  && (Application.loadedLevelName == "Mission-25") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 26
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=4 ) && (Application.loadedLevelName == "Mission-26") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;  
  	}
  	// mission -27 
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <= 10) && (Application.loadedLevelName == "Mission-27") )
  	{
  		bullets_count = 3 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 28
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=10 ) && (Application.loadedLevelName == "Mission-28") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 29
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=15 ) && (Application.loadedLevelName == "Mission-29") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 30
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=6 ) && (Application.loadedLevelName == "Mission-30") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 31 
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <= 4) && (Application.loadedLevelName == "Mission-31") )
  	{
  		bullets_count = 2 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 32
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=3 ) && (Application.loadedLevelName == "Mission-32") )
  	{
  		bullets_count = 3 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 33
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=7 ) && (Application.loadedLevelName == "Mission-33") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 34
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=12 ) && (Application.loadedLevelName == "Mission-34") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 35
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=9 )  && (Application.loadedLevelName == "Mission-35") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ; 
  	  }
  	// mission - 36
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <= 14) && (Application.loadedLevelName == "Mission-36") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 37
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=4 ) && (Application.loadedLevelName == "Mission-37") )
  	{
  		bullets_count = 2 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission-38 
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <= 7) && (Application.loadedLevelName == "Mission-38") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;
  	}
  	// mission -39
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=15 ) && (Application.loadedLevelName == "Mission-39") )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;  
  	 }
  	// Mission - 40
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=11 ) && (Application.loadedLevelName == "Mission-40") )
  	{
  		bullets_count = 10 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission -41
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <= 4) && (Application.loadedLevelName == "Mission-41")  )
  	{
  		bullets_count = 2 + Random.Range ( 0 , 4 ) ;  
  	}
  	// mission - 42
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=9 ) && (Application.loadedLevelName == "Mission-42") )
  	{
  		bullets_count = 6 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 43
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <=2 ) && (Application.loadedLevelName == "Mission-43")  )
  	{
  		// Mission-43 refills only when 2 or fewer are saved, but then gives 10 to 13 rounds.
  		bullets_count = 10 + Random.Range ( 0 , 4 ) ;  
  	}
  	// Mission - 44 
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <= 12) && (Application.loadedLevelName == "Mission-44") )
  	{
  		bullets_count = 8 + Random.Range ( 0 , 4 ) ;  
  	}

  	// Mission - 45
  	else if ( (PlayerPrefs.GetInt("BulletsNow") <= 6) && (Application.loadedLevelName == "Mission-45" )  )
  	{
  		bullets_count = 4 + Random.Range ( 0 , 4 ) ;  
  	}
  	
  	else 
  	{
  	 // Reached when the scene has no branch or the saved count is above its threshold, e.g.
  	 // Mission-1 with 7 saved keeps 7. A key never saved reads as 0, which is at or below every
  	 // threshold, so a fresh start in a listed mission gets a random count.
  	 bullets_count = PlayerPrefs.GetInt("BulletsNow") ;
  	}
  	
   }
  
  // Control Missles Using Time
  public void Control_Missles_Using ()
  {
  	// mission - 1
  	if ( Application.loadedLevelName == "Mission-1" )
  	{
  		// Runs from Awake, so the allowance and its label are set before the first frame; a scene
  		// matching no branch keeps the field's current value.
  		Missles_Using_Time = 1 ;
  	}
  	// mission - 2
  	else if ( Application.loadedLevelName == "Mission-2" )
  	{
  		Missles_Using_Time = 0 ;
  	}
  	// mission - 3 
  	else if ( Application.loadedLevelName == "Mission-3" )
  	{
  		Missles_Using_Time = 1 ;
  	}
  	// mission - 4
  	else if ( Application.loadedLevelName == "Mission-4" )
  	{
  		Missles_Using_Time = 1 ;
  	}
  	// mission -5
  	else if ( Application.loadedLevelName == "Mission-5" )
  	{
  		Missles_Using_Time = 1 ;
  	}
  	// mission -6
  	else if ( Application.loadedLevelName == "Mission-6" )
  	{
  		Missles_Using_Time = 2 ;
  	}
  	// Mission - 7
  	else if ( Application.loadedLevelName == "Mission-7" )
  	{
  		Missles_Using_Time = 1 ;
  	}
  	// Mission - 8
  	else if ( Application.loadedLevelName == "Mission-8" )
  	{
  		Missles_Using_Time = 2 ;
  	}
  	// Mission - 9
  	else if ( Application.loadedLevelName == "Mission-9" )
  	{
  		Missles_Using_Time = 1 ;
  	}
  	// Mission - 10
  	else if ( Application.loadedLevelName == "Mission-10" )
  	{
  		Missles_Using_Time = 1 ;
  	}
  	// Mission -11 
  	else if ( Application.loadedLevelName == "Mission-11" )
  	{
  		Missles_Using_Time = 1 ; 
  	}
  	// Mission - 12
  	else if ( Application.loadedLevelName == "Mission-12" )
  	{
  		Missles_Using_Time = 1 ;  
  	}
  	// Mission - 13
  	else if ( Application.loadedLevelName == "Mission-13" )
  	{
  		Missles_Using_Time = 1 ;  
  	}
  	// mission - 14
  	else if ( Application.loadedLevelName == "Mission-14" )
  	{
  		Missles_Using_Time = 0 ;  
  	}
  	// Mission - 15
  	else if ( Application.loadedLevelName == "Mission-15" )
  	{
  		Missles_Using_Time = 3 ;  
  	}
  	// Mission - 16
  	else if ( Application.loadedLevelName == "Mission-16" )
  	{
  		Missles_Using_Time = 0 ;  
  	}
  	// Mission-17
  	else if ( Application.loadedLevelName == "Mission-17" )
  	{
  		Missles_Using_Time = 1 ;  
  	}
  	// Mission - 18
  	else if ( Application.loadedLevelName == "Mission-18" )
  	{
  		Missles_Using_Time = 2 ;  
  	}
  	// Mission - 19
  	else if ( Application.loadedLevelName == "Mission-19" )
  	{
  		Missles_Using_Time = 0 ;  
  	}
  	// Mission - 20
  	else if ( Application.loadedLevelName == "Mission-20" )
  	{
  		Missles_Using_Time = 1 ;  
  	}
  	// Mission -21 
  	else if ( Application.loadedLevelName == "Mission-21" )
  	{
  		Missles_Using_Time = 2 ;  
  	}
  	// Mission- 22
  	else if ( Application.loadedLevelName == "Mission-22" )
  	{
  		Missles_Using_Time = 1 ;  
  	}
  	// Mission - 23
  	else if ( Application.loadedLevelName == "Mission-23" )
  	{
  		Missles_Using_Time = 2 ;  
  	}
  	// Mission-24 
  	else if ( Application.loadedLevelName == "Mission-24" )
  	{
  		Missles_Using_Time = 1 ;
  	}
  	// Mission - 25 
  	else if ( Application.loadedLevelName == "Mission-25" )
  	{
  		Missles_Using_Time = 1 ;  
  	}
  	// Mission - 26
  	else if ( Application.loadedLevelName == "Mission-26" )
  	{
  		Missles_Using_Time = 3 ;  
  	}
  	// mission -27 
  	else if ( Application.loadedLevelName == "Mission-27" )
  	{
  		Missles_Using_Time = 2 ;  
  	}
  	// Mission - 28
  	else if ( Application.loadedLevelName == "Mission-28" )
  	{
  		Missles_Using_Time = 1 ;  
  	}
  	// Mission - 29
  	else if ( Application.loadedLevelName == "Mission-29" )
  	{
  		Missles_Using_Time = 1 ;  
  	}
  	// Mission - 30
  	else if ( Application.loadedLevelName == "Mission-30" )
  	{
  		Missles_Using_Time = 1 ; 
  	}
  	// Mission - 31 
  	else if ( Application.loadedLevelName == "Mission-31" )
  	{
  		Missles_Using_Time = 1 ; 
  	}
  	// Mission - 32
  	else if ( Application.loadedLevelName == "Mission-32" )
  	{
  		Missles_Using_Time = 1 ; 
  	}
  	// Mission - 33
  	else if ( Application.loadedLevelName == "Mission-33" )
  	{
  		Missles_Using_Time = 2 ; 
  	}
  	// Mission - 34
  	else if ( Application.loadedLevelName == "Mission-34" )
  	{
  		Missles_Using_Time = 1 ;  
  	}
  	// Mission - 35
  	else if ( Application.loadedLevelName == "Mission-35" )
  	{
  		Missles_Using_Time = 1 ; 
  	}
  	// mission - 36
  	else if ( Application.loadedLevelName == "Mission-36" )
  	{
  		Missles_Using_Time = 2 ; 
  	}
  	// Mission - 37
  	else if ( Application.loadedLevelName == "Mission-37" )
  	{
  		Missles_Using_Time = 1 ;  
  	}
  	// Mission-38 
  	else if ( Application.loadedLevelName == "Mission-38" )
  	{
  		Missles_Using_Time = 2 ;
  	}
  	// mission -39
  	else if ( Application.loadedLevelName == "Mission-39" )
  	{
  		Missles_Using_Time = 1 ;
  	 }
  	// Mission - 40
  	else if ( Application.loadedLevelName == "Mission-40" )
  	{
  		Missles_Using_Time = 3 ;   
  	}
  	// Mission -41
  	else if ( Application.loadedLevelName == "Mission-41" )
  	{
  		Missles_Using_Time = 0 ;  
  	}
  	// mission - 42
  	else if ( Application.loadedLevelName == "Mission-42" )
  	{
  		Missles_Using_Time = 1 ;  
  	}
  	// Mission - 43
  	else if ( Application.loadedLevelName == "Mission-43" )
  	{
  		Missles_Using_Time = 0 ;  
  	}
  	// Mission - 44 
  	else if ( Application.loadedLevelName == "Mission-44" )
  	{
  		Missles_Using_Time = 1 ;  
  	}
  	// Mission - 45
  	else if ( Application.loadedLevelName == "Mission-45" )
  	{
  		// Mission-45 allows no extra rounds, so UseBullet changes nothing there.
  		Missles_Using_Time = 0 ;  
  	}
  	
  }
}
