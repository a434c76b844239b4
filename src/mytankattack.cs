/*
 * Fires the player's two weapons. Esla5 launches a counted round from "madfa3y", gated by ammo and
 * a 1.5-second cooldown, while To5 fires from "rashash" with no limit. Keyboard keys and on-screen
 * touch buttons trigger both. Picking up "threeRockets" or "fiveRockets" objects adds ammo and
 * refreshes BombText.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class mytankattack : MonoBehaviour
{
	public Transform Talqa;
	public Transform TalqaEexp;
	public AudioClip TalqaSound;
	public AudioClip QazifaSound;
	/// <summary>
	/// Held as object, so true.Equals(EnableShoot) is true only when it holds a boxed true.
	/// </summary>
	public object EnableShoot;
	public Transform madfa3Eexp;
	public Transform qazifaty;
	public int qowwatDaf3 = 6000;

	public int qowwatDaf3rasas = 9000;

	private float timeBetweenShots = 1.5f;

	/// <summary>
	/// Time.time before which the counted weapon refuses to fire; Esla5 moves it forward by
	/// timeBetweenShots.
	/// </summary>
	public float timestamp;

	public int maxNum = 1000;

	public int minNum;

	public int curNum = 50;

	public GUITexture shootTexture;

	public GUITexture shootFireTexture;

	public Text BombText;

	public virtual void Awake() => EnableShoot = true;
	public virtual void start()
	{
	}
	public virtual void AdjustNum(int Adjust)
	{
		// Ammo is added only while curNum is not negative.
		if (curNum >= 0)
			curNum = curNum + Adjust;
	}
	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "threeRockets")
		{
			AdjustNum(3);
			BombText.text = string.Empty + curNum;
            Destroy(hit.gameObject);
		}
		else if (hit.gameObject.tag == "fiveRockets")
		{
			AdjustNum(5);
			BombText.text = string.Empty + curNum;
			Destroy(hit.gameObject);
		}
	}
	public virtual void Update()
	{
		if (Input.GetKeyDown("z"))
			To5();
		if (Input.GetKeyUp("left ctrl"))
		{
			// The counted weapon fires on key release, not on press.
			if (!(Time.time < timestamp))
				if (true.Equals(EnableShoot))
					Esla5();
		}
		// These lines keep curNum at zero or above and keep EnableShoot matching whether ammo
		// remains.
		if (curNum > 0)
			EnableShoot = true;
		if (curNum <= 0)
			curNum = 0;
		if (curNum == 0)
			EnableShoot = false;
		if (Input.touches.Length >= 1)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch myTouch = Input.GetTouch(i);
				if (myTouch.phase == TouchPhase.Began)
					if (shootTexture.HitTest(Input.GetTouch(i).position) && !(Time.time < timestamp))
					{
						if (true.Equals(EnableShoot))
							Esla5();
						// A touch that lands on shootTexture after the cooldown skips the To5
						// check, so it never fires both weapons.
						continue;
					}
				if (myTouch.phase == TouchPhase.Began)
					if (shootFireTexture.HitTest(Input.GetTouch(i).position))
						To5();
			}
		}
	}
	public virtual void Esla5()
	{
		GetComponent<AudioSource>().PlayOneShot(QazifaSound);
		Instantiate(madfa3Eexp, transform.Find("madfa3yExp").transform.position, Quaternion.identity);
		Transform bullet = Instantiate(qazifaty, transform.Find("madfa3y").transform.position, Quaternion.identity);
		bullet.GetComponent<Rigidbody>().AddRelativeForce(transform.forward * qowwatDaf3);
		curNum--;
		timestamp = Time.time + timeBetweenShots;
	}
	public virtual void To5()
	{
		GetComponent<AudioSource>().PlayOneShot(TalqaSound);
		Instantiate(TalqaEexp, transform.Find("rashashExp").transform.position, Quaternion.identity);
		Transform bullet = Instantiate(Talqa, transform.Find("rashash").transform.position, Quaternion.identity);
		bullet.GetComponent<Rigidbody>().AddRelativeForce(transform.forward * qowwatDaf3rasas);
	}
	public virtual void changeColor() => shootTexture.color = Color.gray;
	public virtual void Main()
	{
	}
}
