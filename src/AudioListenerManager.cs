/*
 * Creates one audio listener from a prefab that survives scene loads, unless an object tagged
 * AudioListener already exists.
 */
using System;
using UnityEngine;
[Serializable]
public class AudioListenerManager : MonoBehaviour
{
	public Transform Audio_Listener;
	public virtual void Start()
	{
		if (!GameObject.FindGameObjectWithTag("AudioListener"))
		{
			Transform listener = Instantiate(Audio_Listener, transform.position, Quaternion.identity);
			listener.name = Audio_Listener.name;
			DontDestroyOnLoad(listener);
		}
	}
}
