/*
 * Swings the bat while the left mouse button is held, rotating at 400 degrees per second about z
 * until the rotation quaternion's z component drops below -0.65. Otherwise it turns back at 200
 * degrees per second until that component reaches 0.65.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class bat : MonoBehaviour
{
	public float batspeed;

	public bool batrolll;

	public bat()
	{
	}

	public virtual void Update()
	{
		if (batrolll)
		{
			base.transform.Rotate(new Vector3(0f, 0f, -400f) * Time.deltaTime);
			if (!(base.transform.rotation.z >= -0.65f))
			{
				batrolll = false;
			}
		}
		else if (!(base.transform.rotation.z >= 0.65f))
		{
			base.transform.Rotate(new Vector3(0f, 0f, 200f) * Time.deltaTime);
		}
		if (Input.GetMouseButtonDown(0))
		{
			batrolll = true;
		}
		if (Input.GetMouseButtonUp(0))
		{
			batrolll = false;
		}
	}

	public virtual void Main()
	{
	}
}
