/*
 * Wipes all saved PlayerPrefs when this object is clicked or DeletePF is called, then logs one
 * key, which is back at its default of 0.
 */
using System;
using UnityEngine;
[Serializable]
public class DeletPlayerprefs : MonoBehaviour
{
	public virtual void OnMouseDown()
	{
		PlayerPrefs.DeleteAll();
		Debug.Log("PlayerPrefs.DeleteAll");
		Debug.Log(PlayerPrefs.GetInt("Upgrade_available_false"));
	}
	public virtual void DeletePF()
	{
		PlayerPrefs.DeleteAll();
		Debug.Log("PlayerPrefs.DeleteAll");
		Debug.Log(PlayerPrefs.GetInt("Upgrade_available_false"));
	}
}
