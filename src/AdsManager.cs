/*
 * Spawns the two ad prefabs at this object's position and keeps them across scene loads, skipping
 * either one when an object with its tag already exists, so revisiting the scene adds no
 * duplicates.
 */
using System;
using UnityEngine;
[Serializable]
public class AdsManager : MonoBehaviour
{
	public GameObject IntAds;
	public GameObject IntAdsVideo;
	public virtual void Start()
	{
		if (!GameObject.FindGameObjectWithTag("IntAds"))
		{
			GameObject adsObject = Instantiate(IntAds, transform.position, Quaternion.identity);
			adsObject.name = IntAds.name;
			DontDestroyOnLoad(adsObject);
		}
		if (!GameObject.FindGameObjectWithTag("IntAdsVideo"))
		{
			GameObject adsVideoObject = Instantiate(IntAdsVideo, transform.position, Quaternion.identity);
			adsVideoObject.name = IntAdsVideo.name;
			DontDestroyOnLoad(adsVideoObject);
		}
	}
}
