/*
 * Spawns the persistent music prefab only when no "G_Music"-tagged object exists, so the prefab
 * must carry that tag to stay single.
 */
using System;
using UnityEngine;

[Serializable]
public class MusicManager : MonoBehaviour
{
	public Transform Music_Prefap;

	public virtual void Start()
	{
		if (!GameObject.FindGameObjectWithTag("G_Music"))
		{
			Transform music = Instantiate(Music_Prefap, transform.position, Quaternion.identity);
			music.name = Music_Prefap.name;
			DontDestroyOnLoad(music);
		}
	}
	public virtual void Main()
	{
	}
}
