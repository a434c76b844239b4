// Stand-in for the interstitial ad service: the script the IntAds and IntAdsVideo prefabs carry.
// It shows no ad; it prints a line and counts the requests.
using UnityEngine;

public class InterstitialAd : MonoBehaviour
{
	public int Requests;

	public virtual void ShowInterstitial()
	{
		Requests++;
		Debug.Log(name + ": interstitial asked for (stand-in, none shown)");
	}
}
