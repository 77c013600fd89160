/*
 * On click, sets the static mode.g to 1 and plays the button clip through this object's
 * AudioSource.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class arcadeoff : MonoBehaviour
{
	public AudioClip button;

	public arcadeoff()
	{
	}

	public virtual void OnMouseDown()
	{
		mode.g = 1f;
		base.audio.clip = button;
		base.audio.Play();
	}

	public virtual void Main()
	{
	}
}
