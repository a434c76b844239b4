/*
 * Drives an enemy tank. Each Update advances timers and forward motion, measures the player offset
 * and raycasts toward the player, then patrols, chases or aims and fires according to moveType. A
 * collision with a listed obstacle halts forward driving while TranslateBackFN backs up, turns and
 * restores speed. Firing and the range voice cue are throttled by flags that delayed Invoke calls
 * reset.
 */
using System;
using UnityEngine;

[Serializable]
public class Boundary
{
	public Vector2 min;

	public Vector2 max;

	public Boundary()
	{
		min = Vector2.zero;
		max = Vector2.zero;
	}
}

[Serializable]
public class moveTank : MonoBehaviour
{
	/// <summary>
	/// Half-width, in whole units, of the square X/Z zone in which the player counts as in firing
	/// range.
	/// </summary>
	public int TankFireRange;
	/// <summary>
	/// Half-width of the larger square zone in which a moveType 1 tank chases.
	/// </summary>
	public int SeePlayerRange = 250;

	/// <summary>
	/// 0 patrols while the player is unseen or out of range, 1 chases and stops at firing range,
	/// and 2 drives until a collision. StaticTank suppresses all three.
	/// </summary>
	public int moveType;

	public float MoveTypeTimer = 45f;

	public bool tankInRange;

	public int chkdistX;

	public int chkdistZ;

	public float chkdistY;

	public Transform player;

	public Transform turret;

	public Transform firePosition;

	public GameObject missle;

	public float speed = 2f;

	public float SpeedAfterCollissionEnding = 2f;

	public int rotSpeed = 2;

	public int reloadTime = 3;

	[NonSerialized]
	public bool seePlayer = false;

	public bool reload = true;

	public Vector3 moveDirection = new Vector3(0, 0, 1);

	public bool isRotating;

	public GameObject TankBullet;

	public AudioClip BulletSound;

	public float TankRotSpeed = 0.5f;

	public int Backspeed = 4;

	public float DawaranSpeed = 30f;

	public bool TasadomDone;

	public bool TranslateBack;

	public float backwardTimer = 2f;

	public float TranslateBackTimer;

	public float RotateTimer = 5f;

	public Transform FireExp;

	public bool StaticTank;

	public AudioClip Distance_Aud;

	public AudioSource audioSource;

	private bool RepeatAud = true;

	public virtual void Start()
	{
		// centerOfMass is in local space, so this lowers it under the hull. As a struct it must be
		// copied, changed and written back.
		var centerOfMass = GetComponent<Rigidbody>().centerOfMass;
		centerOfMass.y = -11;
		GetComponent<Rigidbody>().centerOfMass = centerOfMass;
		player = GameObject.FindWithTag("Me").transform;
	}
	public virtual void Awake() => RepeatAud = true;
	public virtual void Update()
	{
		MoveTypeTimerFN();
		TranslateFN();
		TranslateBackFN();
		shootable();
		var chk_playerWithRycast = player.position - transform.position;
		var hit = default(RaycastHit);
		// With nothing struck, the collider stays null and seePlayer is false. A TankBullet hit
		// also counts as seeing the player.
		Physics.Raycast(transform.position, chk_playerWithRycast, out hit);
		seePlayer = hit.collider && (hit.collider.gameObject.tag == "Me" || hit.collider.gameObject.tag == "TankBullet");
		if ((seePlayer == false) || !tankInRange)
		{
			if ((moveType == 0) && !StaticTank)
				transform.Translate(moveDirection * speed * Time.deltaTime);
		}
		else
		{
			if (tankInRange && RepeatAud && tankInRange && !Health.MeIsDead && TankControlling.AllowControl)
			{
				audioSource.PlayOneShot(Distance_Aud, 1f);
				RepeatAud = false;
				Invoke("Swith_Repeat_fn", 18f);
			}
			var chk_targetlook = Quaternion.LookRotation((player.position) - turret.position);
			turret.rotation = Quaternion.Slerp(turret.rotation, chk_targetlook, Time.deltaTime * 0.8f);
			// One shell per reloadTime seconds: reload is cleared here and restored by the Invoke.
			if (reload && tankInRange && Health.MeIsDead == false)
			{
				TankBullet = Instantiate(missle, firePosition.position, firePosition.rotation);
				Instantiate(FireExp, firePosition.transform.position, Quaternion.identity);
				audioSource.PlayOneShot(BulletSound, 0.3f);
				TankBullet.GetComponent<Rigidbody>().AddRelativeForce(Vector3.forward * 5000);
				reload = false;
				Invoke("reloadNow", reloadTime);
			}
		}
		if ((moveType == 1) && !StaticTank)
		{
			if ((chkdistX < SeePlayerRange) && (chkdistZ < SeePlayerRange) && ((chkdistX > -SeePlayerRange) && (chkdistZ > -SeePlayerRange)) && seePlayer && !TasadomDone)
			{
				var chk_targetlook = Quaternion.LookRotation(( player.position) - transform.position);
				var chk_turretLook = Quaternion.LookRotation((player.position) - turret.position);
				turret.rotation = Quaternion.Slerp(turret.rotation, chk_turretLook, Time.deltaTime * 0.8f);
				transform.rotation = Quaternion.Slerp(transform.rotation, chk_targetlook, Time.deltaTime * TankRotSpeed);
				transform.Translate(moveDirection * speed * Time.deltaTime);
			}
			// Stops inside firing range while the player is in sight. Any other frame resets
			// speed, which also overrides a zero set by a collision.
			if (seePlayer && (chkdistX < TankFireRange) && (chkdistZ < TankFireRange) && (chkdistX > -TankFireRange) && (chkdistZ > -TankFireRange))
				speed = 0;
			else
				speed = SpeedAfterCollissionEnding;
		}
		if ((moveType == 2) && !StaticTank && !TasadomDone)
			transform.Translate(moveDirection * speed * Time.deltaTime);
	}
	public virtual void Swith_Repeat_fn() => RepeatAud = true;
	public virtual void reloadNow() => reload = true;
	public virtual void TranslateFN()
	{
		if ((TasadomDone == false) && !seePlayer && !tankInRange && !StaticTank)
			transform.Translate(Vector3.forward * Time.deltaTime * speed);
	}
	public virtual void shootable()
	{
		float chkTankX = transform.position.x;
		float chkTankZ = transform.position.z;
		float chkWithMeX = player.transform.position.x;
		float chkWithMeZ = player.transform.position.z;
		// Offsets are truncated to ints. For example, TankFireRange 100 and offset (99.7, -150)
		// give 99 and -150, which is out of range.
		chkdistX = (int)(chkWithMeX - chkTankX);
		chkdistZ = (int)(chkWithMeZ - chkTankZ);
		if ((chkdistX < TankFireRange) && (chkdistZ < TankFireRange) && (chkdistX > -TankFireRange) && (chkdistZ > -TankFireRange))
			tankInRange = true;
		else
			tankInRange = false;
	}
	public virtual void OnCollisionEnter(Collision hit)
	{
		// Only these tags start the back-off; other contacts are ignored.
		if ((hit.gameObject.tag == "AnyThing") || (hit.gameObject.tag == "T-90") || (hit.gameObject.tag == "Building") || (hit.gameObject.tag == "WideJedar") || (hit.gameObject.tag == "vehicle") || (hit.gameObject.tag == "Tiger-Tank") || (hit.gameObject.tag == "Merkava-Tank"))
		{
			TasadomDone = true;
			TranslateBack = true;
			speed = 0;
		}
    }
	public virtual void RotateRight() => transform.Rotate(Vector3.up * Time.deltaTime * DawaranSpeed);
	public virtual void RotateLeft() => transform.Rotate(Vector3.down * Time.deltaTime * DawaranSpeed);
	public virtual void MoveTypeTimerFN()
	{
		MoveTypeTimer -= Time.deltaTime;
		if (!(MoveTypeTimer > 0))
			MoveTypeTimer = 0;
	}
	public virtual void TranslateBackFN()
	{
		// With the defaults, the tank only backs up for 0–2 s, backs up while turning right for
		// 2–5 s, and at 5 s resumes at SpeedAfterCollissionEnding.
		if (TranslateBack)
		{
			transform.Translate(Vector3.back * Time.deltaTime * Backspeed);
			TranslateBackTimer += Time.deltaTime;
			if (!(TranslateBackTimer < backwardTimer))
			{
				RotateRight();
				if (!(TranslateBackTimer < RotateTimer))
				{
					TranslateBack = false;
					TasadomDone = false;
					TranslateBackTimer = 0;
					speed = SpeedAfterCollissionEnding;
				}
			}
		}
	}
	public virtual void AdjustTankPos_y()
	{
		// Snaps the tank down to y = 6 whenever it is at 6.5 or higher.
		if (!(transform.position.y < 6.5f))
		{
			var position = transform.position;
			position.y = 6;
			transform.position = position;
		}
	}
	public virtual void Main()
	{
	}
}
