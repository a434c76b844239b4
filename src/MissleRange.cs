/*
 * Destroys its own object, leaving a SmallExplossion behind, once it is Range units or more from
 * the object tagged "Me".
 */
using System;
using UnityEngine;

[Serializable]
public class MissleRange : MonoBehaviour
{
	public Transform MePlayer;

	public GameObject SmallExplossion;

	[NonSerialized]
	public static int Range = 115;

	public virtual void Start() => MePlayer = GameObject.FindGameObjectWithTag("Me").transform;
	public virtual void Awake()
	{
	}
	public virtual void FixedUpdate()
	{
		if (Vector3.Distance(transform.position, MePlayer.transform.position) < Range) { }
		else
		{
			Instantiate(SmallExplossion, transform.position, Quaternion.identity);
			Destroy(gameObject);
		}
	}
	public virtual void Main()
	{
	}
}
