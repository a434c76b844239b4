/*
 * Pauses and resumes play. Pause hides the game UI, plays the menu animation and freezes time 0.6
 * seconds later, so the animation first runs at normal speed. Resume restores time at once,
 * cancels a pending freeze, hides the panel after 0.8 seconds and asks IntAds to show an
 * interstitial.
 */
using System;
using UnityEngine;

[Serializable]
public class pause : MonoBehaviour
{
	public GameObject Panel;

	[NonSerialized]
	public static bool GameIsPaused = false;

	public GameObject ScopeTarget;

	public GameObject PauseButton;

	public AudioClip[] PausePanelSound;

	public GameObject MyTaxtures;

	public GameObject CanvasTexturesAndTexts;

	public GameObject IntAds;

	public GameObject IntAdsVideo;

	public virtual void Awake()
	{
		IntAds = GameObject.Find("IntAds");
		IntAdsVideo = GameObject.Find("IntAdsVideo");
		if (PauseButton)
		{
			PauseButton.SetActive(true);
			GameIsPaused = false;
			// timeScale is global and survives scene loads, so waking resets it.
			Time.timeScale = 1;
		}
	}
	public virtual void Pause()
	{
		if (PauseButton && GameIsPaused == false)
		{
			GameIsPaused = true;
			PauseButton.SetActive(false);
			Panel.SetActive(true);
			Panel.GetComponent<Animation>().Play("PauseMenu");
			GetComponent<AudioSource>().PlayOneShot(PausePanelSound[0]);
			CanvasTexturesAndTexts.SetActive(false);
			MyTaxtures.SetActive(false);
			Invoke("Pause_AddTime", 0.600f);
		}
	}
	public virtual void Pause_AddTime() => Time.timeScale = 0;
	public virtual void Resume()
	{
		Time.timeScale = 1;
		// Cancels the freeze if Resume comes within 0.6 seconds of Pause.
		CancelInvoke("Pause_AddTime");
		PauseButton.SetActive(true);
		Panel.GetComponent<Animation>().Play("Resume");
		GetComponent<AudioSource>().PlayOneShot(PausePanelSound[1]);
		CanvasTexturesAndTexts.SetActive(true);
		MyTaxtures.SetActive(true);
		if (PauseButton && GameIsPaused)
		{
			PauseButton.SetActive(true);
			Invoke("HidePanel", 0.800f);
			GameIsPaused = false;
			if (IntAds)
				IntAds.SendMessage("ShowInterstitial");
		}
	}
	public virtual void HidePanel() => Panel.SetActive(false);
	public virtual void Main()
	{
	}
}
