/*
 * Applies and stores a quality choice. A saved value of 1 selects quality level 0, 3 selects level
 * 1 and 2 selects level 3. With no saved value, GetInt returns 0 and nothing changes.
 */
using System;
using UnityEngine;

[Serializable]
public class quality : MonoBehaviour
{
	public virtual void Awake()
	{
		if (PlayerPrefs.GetInt("Quality") == 1)
			QualitySettings.SetQualityLevel(0);
		else if (PlayerPrefs.GetInt("Quality") == 3)
			QualitySettings.SetQualityLevel(1);
		else if (PlayerPrefs.GetInt("Quality") == 2)
			QualitySettings.SetQualityLevel(3);
	}
	public virtual void HighQuality()
	{
		QualitySettings.SetQualityLevel(0);
		PlayerPrefs.SetInt("Quality", 1);
	}
	public virtual void GoodQuality()
	{
		QualitySettings.SetQualityLevel(3);
		PlayerPrefs.SetInt("Quality", 2);
	}
	public virtual void LowQuality()
	{
		QualitySettings.SetQualityLevel(1);
		PlayerPrefs.SetInt("Quality", 3);
	}
	public virtual void Main()
	{
	}
}
