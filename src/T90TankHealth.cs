/*
 * Tracks an enemy tank's health. Each collision with a "Tank_Missle"-tagged object subtracts
 * DecreaseHealthAmount, shrinks the health bar and spawns fire parented to the tank. At zero
 * health it destroys the tank, counts it in MissionDone.Destroied_Tanks and spawns Modamara.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class T90TankHealth : MonoBehaviour
{
	public float FullHealth = 100;

	public float CurHealth;

	public Transform Modamara;

	public GameObject Fire;

	public Transform[] boxs;

	[NonSerialized]
	public static bool HealthZero = false;

	/// <summary>
	/// Stops the same tank being counted twice if more hits arrive before Destroy takes effect at
	/// the end of the frame.
	/// </summary>
	private bool TankDistroied;

	public Transform Turret;

	public Image tankHealthBar;

	public float DecreaseHealthAmount;

	public float DecreaseHealthBar;

	public AudioSource audioSource;

	public AudioClip enemy_hit_Aud;

	public T90TankHealth()
	{
		CurHealth = FullHealth;
	}
	public virtual void Awake()
	{
	}
	public virtual void Update()
	{
		if (!(CurHealth > 0))
			CurHealth = 0;
	}
	public virtual void OnCollisionEnter(Collision hit)
	{
		if (hit.gameObject.tag == "Tank_Missle")
		{
			AdjustHealth(-DecreaseHealthAmount);
			tankHealthBar.fillAmount = tankHealthBar.fillAmount - DecreaseHealthBar;
			if (TankControlling.AllowControl)
				audioSource.PlayOneShot(enemy_hit_Aud);
			var fire = Instantiate(Fire, transform.position, transform.rotation);
			fire.transform.parent = gameObject.transform;
		}
	}
	public virtual void AdjustHealth(float Adjust)
	{
		// Damage lands only while health is at least 1. For example, 10 health minus 25 gives -15,
		// which Update then clamps to 0.
		if (!(CurHealth < 1))
			CurHealth = CurHealth + Adjust;
		if (!(CurHealth > 0) && !TankDistroied)
		{
			TankDistroied = true;
			Destroy(gameObject);
			MissionDone.Destroied_Tanks++;
			Instantiate(Modamara, transform.position, transform.rotation);
		}
		if (!(CurHealth <= FullHealth))
			CurHealth = FullHealth;
		if (!(FullHealth >= 1))
			FullHealth = 1;
	}
	public virtual void Main()
	{
	}
}
