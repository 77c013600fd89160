/*
 * Left arrow for choosing a city. A click sets scrollL, and the next Update lowers the static
 * select_city.city by one and clears the flag. The arrow is drawn fully transparent whenever the
 * value is 0 or less.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class cityscrollleft : MonoBehaviour
{
	public bool scrollL;

	public AudioClip sound;

	public cityscrollleft()
	{
	}

	public virtual void Update()
	{
		bool z = true;
		float num;
		Color color;
		float num2;
		Color color2;
		if (!(select_city.city > 0f))
		{
			num = (float)0;
			color = base.renderer.material.color;
			float num3;
			color.a = num3 = num;
			Color color3;
			base.renderer.material.color = color3 = color;
		}
		else
		{
			num2 = 1f;
			color2 = base.renderer.material.color;
			float num4;
			color2.a = num4 = num2;
			Color color4;
			base.renderer.material.color = color4 = color2;
		}
		if (scrollL == z)
		{
			// The step is skipped when city is below 1, so stepping down from 1 gives 0 and
			// further clicks leave it at 0.
			if (!(select_city.city < 1f))
			{
				select_city.city -= 1f;
			}
			scrollL = false;
		}
	}

	public virtual void OnMouseDown()
	{
		scrollL = true;
		base.audio.clip = sound;
		base.audio.Play();
	}

	public virtual void Main()
	{
	}
}
