/*
 * Drives the tank from joystick and keyboard input. Each frame Update picks a speed cap from the
 * tank's height, clamps Tank_speed through max_min_speed, then turns stick and axis values into
 * forward force and yaw. The static AllowControl flag gates both inputs, and Start plays the drive
 * animation, lowers the centre of mass and hides Loading_sc.
 */
using UnityEngine;

public class TankControlling : MonoBehaviour
{
	public int max_Speed = 72000;
	public float Tank_speed = 72000;
	public int min_Speed = 600;
	public float Rot_speed = 28;
	public Joystick  Tank_Joystic;
	public GameObject Loading_sc;
	

	void Awake () {
	AllowControl = true ;
}



	void Start ()
	{
	
	
	// animation
	 GetComponent<Animation>().Play ("TankAnim"); 
	 
	// center of mass
	rb = GetComponent<Rigidbody>(); 
	Vector3 com = rb.centerOfMass;
	// centerOfMass is in local space, so this puts it 15 units below the body's origin, which
	// makes the rigidbody much harder to tip.
	com.y = -15;
	rb.centerOfMass = com;
	AllowControl = true ;
	//====================
	Loading_sc.SetActive(false);
	}
	
	[System.NonSerialized()]
	public static bool AllowControl = true ;
	Rigidbody rb;
	


	void Update()
	{



	    // position > or < 13
	    if (transform.position.y < 13)
	    {
	        // Below a height of 13 the cap is 72000, otherwise 52000, and Tank_speed is reset to
	        // that cap every frame.
	        max_Speed = 72000;
	        Tank_speed = 72000;
	    }
	    else
	    {
	        max_Speed = 52000;
	        Tank_speed = 52000;
	    }



		// max_min_speed
		max_min_speed(); 



		// control for Android
		float Forward__ = 0 ;
		float Turn__ = 0 ;

		if ( AllowControl )
		{
			Forward__ = Tank_Joystic.position.y * Tank_speed ;
			Turn__ = Tank_Joystic.position.x * Rot_speed ;
		}
		if ( Forward__ != 0 )
		{
			GetComponent<Animation>().Stop("MadfaAnim");
			GetComponent<Animation>().Play ("TankAnim");
		}
				



		// control for pc
		float Forward_ = 0 ;
		float Turn_ = 0 ;
		if ( AllowControl )
		{
			// forward/backward
			Forward_ = Input.GetAxis("Vertical") * Tank_speed ;
			// turn 
			Turn_ = Input.GetAxis("Horizontal") * Rot_speed;
		}
		if ( Forward_ != 0 )
		{
			GetComponent<Animation>().Stop("MadfaAnim");
			GetComponent<Animation>().Play ("TankAnim");		
		}
		
		// Both input sets are applied, so joystick and keyboard pushes add up; scaling by
		// deltaTime makes force and turn rate per second independent of frame rate.
		GetComponent<Rigidbody>().AddRelativeForce (0, 0, Forward_ * Time.deltaTime);
		transform.Rotate (0, Turn_ * Time.deltaTime, 0);
		GetComponent<Rigidbody>().AddRelativeForce (0, 0, Forward__ * Time.deltaTime);
		transform.Rotate (0, Turn__ * Time.deltaTime, 0);
	}


	public void max_min_speed()
	{
			if (Tank_speed > max_Speed)
			{
				Tank_speed = max_Speed ;
			}
			if (Tank_speed < min_Speed)
			{
				Tank_speed = min_Speed ;
			}	
	}
	
	
	
	



	public WheelCollider [] WheelsColliders_R ;
	public WheelCollider [] WheelsColliders_L ;
	







}
