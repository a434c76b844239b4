/*
 * RateNow opens a fixed web address through the platform's URL handler.
 */
using System;
using UnityEngine;

[Serializable]
public class Rating : MonoBehaviour
{
	public virtual void RateNow() => Application.OpenURL("https://play.google.com");
	public virtual void Main()
	{
	}
}
