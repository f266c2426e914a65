/*
 * Plays the colliding clip when this body hits an object tagged "1", or one tagged "base" with at
 * least two contact points.
 */
using System;
using UnityEngine;

[Serializable]
public class onColliding : MonoBehaviour
{
	public AudioClip colliding;

	public onColliding()
	{
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		if ((col.gameObject.tag == "1") || ((col.gameObject.tag == "base") && (col.contacts.Length >= 2)))
		{
			audio.PlayOneShot(colliding);
		}
	}

	public virtual void Main()
	{
	}
}
