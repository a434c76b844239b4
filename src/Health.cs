/*
 * Tracks the player tank's health as the fill amount of a UI bar, which Unity keeps between 0
 * (destroyed) and 1 (full). Mines and enemy bullets lower it through ChangeHealth, a limited
 * number of repairs raise it, and each change switches the fire effect. LevelFailedFN runs every
 * frame and fails the mission when the bar empties, setting static flags that other classes read.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
[Serializable]
public class Health : MonoBehaviour
{
	public GameObject Failed_Panel;
	public bool Camera_Is_Rotate;
	public Image Health_Bar;
	public Transform cam;
	public float First_VaHealthT90;
	public float Second_VaHealthT90;
	[NonSerialized]
	public static bool MeIsDead;
	public GameObject Distroied_Tank;
	public GameObject My_Tank;
	public Vector3 Local_Pos;
	public GameObject Mine_Exp;
	public Vector3 view;
	[NonSerialized]
	public static bool Bullet_Hit_Me;
	[NonSerialized]
	public static Health myhealth;
	public GameObject Can_TexturesAndTexts;
	public GameObject Fire;
	public GameObject First_GroupTex;
	public GameObject Second_GroupTex;
	private int Health_Using_Time;
	public Text Health_UsingTimeText;
	public Transform Fire_Exp;
	public ParticleEmitter FireOutcore;
	public ParticleEmitter FireIncore;
	public ParticleEmitter FireSmoke;
	public AudioSource audioSource;
	public AudioClip missionFailedAud;
	private bool AllowPlayAudio = true;
	public virtual void Start()
	{
		// Assigned in Start rather than Awake, so code running in another object's Awake cannot
		// rely on it yet.
		myhealth = this;
	}
	public virtual void Awake()
	{
		Control_Health_Using();
		// A count at or below zero leaves the label's existing text untouched.
		if (Health_Using_Time > 0) Health_UsingTimeText.text = "" + Health_Using_Time;
		// Undoes what an earlier failed or finished mission may have left: normal time, cleared
		// completion and death flags, and a full bar.
		Time.timeScale = 1;
		MissionDone.MissionComplete = false;
		Can_TexturesAndTexts.SetActive(true);
		First_GroupTex.SetActive(true);
		Second_GroupTex.SetActive(true);
		Health_Bar.fillAmount = 1;
		MeIsDead = false;
	}
	public virtual void Update()
	{
		LevelFailedFN();
	}
	public virtual void UseHealth()
	{
		// Repair works only below 0.92 and while uses remain; the gain is 0.08 to 0.53, so 0.8
		// plus 0.5 stops at the clamp of 1.
		if (!(Health_Bar.fillAmount >= 0.92f))
		{
			if (Health_Using_Time > 0)
			{
				ChangeHealth(UnityEngine.Random.Range(0.08f, 0.53f));
				Health_Using_Time--;
				Health_UsingTimeText.text = "" + Health_Using_Time;
				if (Health_Using_Time <= 0) Health_Using_Time = 0;
			}
		}
	}
	public virtual void ChangeHealth(float Adjust)
	{
		Health_Bar.fillAmount += Adjust;
		AdjustFire();
	}
	public virtual void hitMeT90Bullet()
	{
		if (!MeIsDead)
		{
			ChangeHealth(UnityEngine.Random.Range(-First_VaHealthT90, -Second_VaHealthT90));
			Instantiate(Fire_Exp, transform.position, Quaternion.identity);
		}
	}
	public virtual void AdjustFire()
	{
		// The tank burns while its bar is below half, and stops once repairs lift it to half.
		Fire.SetActive(Health_Bar.fillAmount < 0.5f);
	}
	public virtual void OnCollisionEnter(Collision hit)
	{
		if (hit.gameObject.tag == "Mine-50")
		{
			Instantiate(Mine_Exp, transform.position, Quaternion.identity);
			// Takes a third to a half of the bar, so two hits can end the mission.
			ChangeHealth(UnityEngine.Random.Range(-0.33f, -0.5f));
			Invoke("hideBlood", UnityEngine.Random.Range(0.3f, 0.5f));
			Destroy(hit.gameObject);
		}
		else if (hit.gameObject.tag == "Mine-100")
		{
			Instantiate(Mine_Exp, transform.position, Quaternion.identity);
			ChangeHealth(UnityEngine.Random.Range(-0.55f, -1f));
			Invoke("hideBlood", UnityEngine.Random.Range(0.3f, 0.5f));
			Destroy(hit.gameObject);
		}
		else if (hit.gameObject.tag == "TankBullet")
		{
			// An enemy T-90's missile; removed like a mine so it hits only once.
			hitMeT90Bullet();
			Destroy(hit.gameObject);
		}
	}
	public virtual void LevelFailedFN()
	{
		// Because && binds tighter than ||, holding F fails the mission whatever the health or
		// flags, and repeats this block each frame it is held; AllowPlayAudio keeps the sound to
		// one play.
		if (!(Health_Bar.fillAmount > 0) && !MeIsDead && !MissionDone.MissionComplete || Input.GetKey(KeyCode.F))
		{
			TankControlling.AllowControl = false;
			if (AllowPlayAudio)
			{
				audioSource.PlayOneShot(missionFailedAud, 1);
				AllowPlayAudio = false;
			}
			MeIsDead = true;
			cam.parent = null;
			Can_TexturesAndTexts.SetActive(false);
			First_GroupTex.SetActive(false);
			Second_GroupTex.SetActive(false);
			Debug.Log("failed");
			Failed_Panel.SetActive(true);
		}
	}
	public virtual void Control_Health_Using()
	{
		string levelName = Application.loadedLevelName;
		// Only scenes named Mission-1 to Mission-45 get repairs; the integer Random.Range excludes
		// its max, giving -1, 0, 1 or 2.
		for (int mission = 1; mission <= 45; mission++)
		{
			if (levelName == "Mission-" + mission)
			{
				Health_Using_Time = UnityEngine.Random.Range(-1, 3);
				break;
			}
		}
	}
}
