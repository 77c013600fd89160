/*
 * On click, sets the static mode.g to 3 and plays the assigned clip through this object's
 * AudioSource.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class arcade : MonoBehaviour
{
	public AudioClip sound;

	public arcade()
	{
	}

	public virtual void OnMouseDown()
	{
		mode.g = 3f;
		base.audio.clip = sound;
		base.audio.Play();
	}

	public virtual void Main()
	{
	}
}
