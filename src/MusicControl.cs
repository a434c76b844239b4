/*
 * Keeps one music object across scene loads, with the newest copy replacing any earlier one. It
 * also offers global mute and volume through AudioListener.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class MusicControl : MonoBehaviour
{
	[NonSerialized]
	public static GameObject myLastMusic;
	public Slider SoundsSlider;

	public virtual void Start()
	{
		if (myLastMusic != null)
			Destroy(myLastMusic);
		DontDestroyOnLoad(gameObject);
		myLastMusic = gameObject;
	}
	public virtual void muteAllAudio(bool mute) => AudioListener.pause = mute;
	public virtual void changeVolAllAudio(float vol) => AudioListener.volume = vol;
	public virtual void Main()
	{
	}
}
