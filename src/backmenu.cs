/*
 * Back button. On press it dims to alpha 0.7, sets the static mode.g to 0 and plays its clip. On
 * release it returns to full opacity.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class backmenu : MonoBehaviour
{
	public AudioClip sound;

	public backmenu()
	{
	}

	public virtual void OnMouseDown()
	{
		float num = 0.7f;
		Color color = base.renderer.material.color;
		float num2;
		color.a = num2 = num;
		Color color2;
		base.renderer.material.color = color2 = color;
		mode.g = 0f;
		base.audio.clip = sound;
		base.audio.Play();
	}

	public virtual void OnMouseUp()
	{
		float num = 1f;
		Color color = base.renderer.material.color;
		float num2;
		color.a = num2 = num;
		Color color2;
		base.renderer.material.color = color2 = color;
	}

	public virtual void Main()
	{
	}
}
