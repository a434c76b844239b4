/*
 * Waits four seconds, then loads the scene named "Main".
 */
using System;
using UnityEngine;

[Serializable]
public class Splash : MonoBehaviour
{
	private float Timer_Splash = 4f;

	public virtual void Start()
	{
	}
	public virtual void FixedUpdate()
	{
		// Inside FixedUpdate, Time.deltaTime gives the fixed step.
		Timer_Splash -= Time.deltaTime;
		if (!(Timer_Splash > 0))
		{
			Timer_Splash = 0;
			Application.LoadLevel("Main");
		}
	}
	public virtual void Main()
	{
	}
}
