/*
 * Plays a given clip once on this object's AudioSource.
 */
using System;
using UnityEngine;
[Serializable]
public class SoundPlayer : MonoBehaviour
{
	public virtual void PlaySound(AudioClip MySound)
	{
		AudioSource source = GetComponent<AudioSource>();
		source.PlayOneShot(MySound);
	}
}
