/*
 * Shows the shared static coin count in a text label, refreshed every frame behind three leading
 * spaces.
 */
using System;
using UnityEngine.UI;
using UnityEngine;
[Serializable]
public class Coins : MonoBehaviour
{
	[NonSerialized]
	public static int CoinsCount;
	public string CoinsMemory;
	public GameObject Bullet;
	public Text AllCoinsText;
	public virtual void Start()
	{
	}
	public virtual void Awake()
	{
	}
	public virtual void Update()
	{
		AllCoinsText.text = "   " + CoinsCount;
	}
}
