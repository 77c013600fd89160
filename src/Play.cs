/*
 * Menu button that starts a level. It shows fully opaque when loaded. On click it dims itself,
 * zeroes the shared static ball.score, plays its clip and loads the scene named in lev.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Play : MonoBehaviour
{
	public string lev;

	public AudioClip sound;

	public Play()
	{
	}

	public virtual void Start()
	{
		float num = 1f;
		Color color = base.renderer.material.color;
		float num2;
		color.a = num2 = num;
		Color color2;
		base.renderer.material.color = color2 = color;
	}

	public virtual void OnMouseDown()
	{
		float num = 0.1f;
		Color color = base.renderer.material.color;
		float num2;
		color.a = num2 = num;
		Color color2;
		base.renderer.material.color = color2 = color;
		// Score is a static field, so it must be cleared here or the previous total would stay on
		// into the newly loaded scene.
		ball.score = 0f;
		base.audio.clip = sound;
		base.audio.Play();
		Application.LoadLevel(lev);
	}

	public virtual void Main()
	{
	}
}
