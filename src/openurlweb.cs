/*
 * Link button. On press it drops to half opacity, plays the button clip and asks the platform to
 * open a fixed web address. On release it returns to full opacity.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class openurlweb : MonoBehaviour
{
	public AudioClip button;

	public openurlweb()
	{
	}

	public virtual void OnMouseDown()
	{
		Color color = base.renderer.material.color;
		float num;
		color.a = num = 0.5f;
		Color color2;
		base.renderer.material.color = color2 = color;
		base.audio.clip = button;
		base.audio.Play();
		Application.OpenURL("https://www.facebook.com/samplegamestudio");
	}

	public virtual void OnMouseUp()
	{
		int num = 1;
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
