/*
 * Shows the day or night backdrop according to the static daynight.day. The active backdrop is
 * moved to x = 19.7 and the other is pushed aside: night to -140 when it is day, day to 140 when
 * it is night. This runs every frame, so the backdrop follows daynight.day as soon as it changes.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class bgconrol : MonoBehaviour
{
	public GameObject daybg;

	public GameObject nightbg;

	public bgconrol()
	{
	}

	public virtual void Update()
	{
		bool ar = true;
		float x;
		Vector3 position;
		int num;
		Vector3 vector;
		int num2;
		Vector3 vector2;
		float x2;
		Vector3 position2;
		if (daynight.day == ar)
		{
			x = 19.7f;
			position = daybg.transform.position;
			float num3;
			position.x = num3 = x;
			Vector3 vector3;
			daybg.transform.position = vector3 = position;
			num = -140;
			vector = nightbg.transform.position;
			float num4;
			vector.x = num4 = num;
			Vector3 vector4;
			nightbg.transform.position = vector4 = vector;
		}
		else if (!daynight.day)
		{
			num2 = 140;
			vector2 = daybg.transform.position;
			float num5;
			vector2.x = num5 = num2;
			Vector3 vector5;
			daybg.transform.position = vector5 = vector2;
			x2 = 19.7f;
			position2 = nightbg.transform.position;
			float num6;
			position2.x = num6 = x2;
			Vector3 vector6;
			nightbg.transform.position = vector6 = position2;
		}
	}

	public virtual void Main()
	{
	}
}
