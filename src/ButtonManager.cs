/*
 * Handles a mission scene's buttons: cycling the tank camera through three animations, clearing
 * saved preferences and loading other scenes. The methods ending in Button show the loading screen
 * and call the matching loader four seconds later by name through Invoke, so those method names
 * must match the strings. Awake looks up the ad objects by name. Most loaders that find the IntAds
 * object send it ShowInterstitial after starting the scene load; GoToStages does not.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
[Serializable]
public class ButtonManager : MonoBehaviour
{
	public GameObject LoadingScreen;
	public GameObject FirstGroupTex;
	public GameObject SecondGroupTex;
	public GameObject IntAds;
	public GameObject IntAdsVideo;
	public GameObject ZoomScreen;
	public Camera TankCamera;
	public int cameraIndex;
	public virtual void Awake()
	{
		cameraIndex = 0;
		IntAds = GameObject.Find("IntAds");
		IntAdsVideo = GameObject.Find("IntAdsVideo");
		FirstGroupTex.SetActive(true);
		SecondGroupTex.SetActive(true);
		if (LoadingScreen) LoadingScreen.SetActive(false);
	}
	public virtual void FixedUpdate()
	{
	}
	public virtual void SwitchTankCamera()
	{
		// Starting from 0, presses go to 1 (zoom overlay on, first animation), then 2 (overlay
		// off, second), then 3 (third, back to 0), so the fourth press replays the first.
		cameraIndex++;
		if (cameraIndex == 1)
		{
			ZoomScreen.SetActive(true);
			TankCamera.GetComponent<Animation>().Play("TankCamFirstAnim");
		}
		else if (cameraIndex == 2)
		{
			ZoomScreen.SetActive(false);
			TankCamera.GetComponent<Animation>().Play("TankCamSecondAnim");
		}
		else if (cameraIndex == 3)
		{
			TankCamera.GetComponent<Animation>().Play("TankCamThirdAnim");
			cameraIndex = 0;
		}
	}
	public virtual void DeletePrefes()
	{
		PlayerPrefs.DeleteAll();
		Debug.Log("PlayerPrefs.DeleteAll");
		Debug.Log(PlayerPrefs.GetInt("Upgrade_available_false"));
	}
	public virtual void NextMissionButton()
	{
		Application.LoadLevel(Application.loadedLevel + 1);
	}
	public virtual void GoMainMenuButton()
	{
		// With no loading screen assigned, this button and the two after it do nothing.
		if (LoadingScreen)
		{
			LoadingScreen.SetActive(true);
			Invoke("GoMainMenu", 4);
		}
	}
	public virtual void RetryMissionButton()
	{
		if (LoadingScreen)
		{
			LoadingScreen.SetActive(true);
			Invoke("RetryMission", 4);
		}
	}
	public virtual void GoToStagesButton()
	{
		if (LoadingScreen)
		{
			LoadingScreen.SetActive(true);
			Invoke("GoToStages", 4);
		}
	}
	public virtual void MoveToScene(string Scene)
	{
		Application.LoadLevel(Scene);
		if (IntAds) IntAds.SendMessage("ShowInterstitial");
	}
	public virtual void GoMainMenu()
	{
		Application.LoadLevel("Main");
		if (IntAds) IntAds.SendMessage("ShowInterstitial");
	}
	public virtual void GoToStages()
	{
		Application.LoadLevel("All_Stages");
	}
	public virtual void RetryMission()
	{
		Application.LoadLevel(Application.loadedLevel);
		if (IntAds) IntAds.SendMessage("ShowInterstitial");
	}
	public virtual void DeletePF()
	{
		PlayerPrefs.DeleteAll();
		Debug.Log("PlayerPrefs.DeleteAll");
	}
}
