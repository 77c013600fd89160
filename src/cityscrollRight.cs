/*
 * Right arrow for choosing a city. A click sets scrollR, and the next Update advances the static
 * select_city.city by one and clears the flag. The arrow is drawn fully transparent whenever the
 * value is 7 or more.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class cityscrollRight : MonoBehaviour
{
	public bool scrollR;

	public AudioClip sound;

	public cityscrollRight()
	{
	}

	public virtual void Update()
	{
		bool z = true;
		float num;
		Color color;
		float num2;
		Color color2;
		if (!(select_city.city < 7f))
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
		if (scrollR == z)
		{
			// The step is skipped when city is above 6, so stepping up from 6 gives 7 and further
			// clicks leave it at 7.
			if (!(select_city.city > 6f))
			{
				select_city.city += 1f;
			}
			scrollR = false;
		}
	}

	public virtual void OnMouseDown()
	{
		scrollR = true;
		base.audio.clip = sound;
		base.audio.Play();
	}

	public virtual void Main()
	{
	}
}
