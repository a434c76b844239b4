/*
 * On wake, sets the first "GMusic"-tagged object's AudioSource volume to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class MusicObj : MonoBehaviour
{
	public virtual void Awake()
	{
		if (GameObject.FindWithTag("GMusic"))
			GameObject.FindWithTag("GMusic").GetComponent<AudioSource>().volume = 1;
	}
	public virtual void Main()
	{
	}
}
