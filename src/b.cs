/*
 * Popup effect driven by ball.B1_num, the flag that ball holds while its 4-point zone display is
 * active. While the flag is set, it makes this object visible, plays a sound once, and grows the
 * object at the fixed point (13, -9). When the flag is clear, it parks the object on the one named
 * "4", shrinks it to 0.1 and hides it. soundonb counts the frames since the flag went up.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class b : MonoBehaviour
{
	public AudioClip sound1;

	public float scalee2;

	public float soundonb;

	private GameObject ball4;

	public b()
	{
	}

	public virtual void Start()
	{
		// Looked up once and kept, because the clear-flag branch of Update re-reads its position
		// every frame. Start also sets alpha 0 so the popup begins hidden.
		ball4 = GameObject.Find("4");
		float x = ball4.transform.position.x;
		Vector3 position = base.transform.position;
		float num2;
		Vector3 vector;
		float num3;
		Color color;
		float num5;
		position.x = num5 = x;
		Vector3 vector2;
		base.transform.position = vector2 = position;
		num2 = ball4.transform.position.y;
		vector = base.transform.position;
		float num4;
		vector.y = num4 = num2;
		Vector3 vector3;
		base.transform.position = vector3 = vector;
		num3 = 0f;
		color = base.renderer.material.color;
		float num6;
		color.a = num6 = num3;
		Color color2;
		base.renderer.material.color = color2 = color;
	}

	public virtual void Update()
	{
		bool flag = true;
		float num;
		Color color;
		int num2;
		Vector3 vector;
		int num3;
		Vector3 vector2;
		float num4;
		Vector3 vector3;
		float num5;
		Vector3 vector4;
		float num6;
		Color color2;
		if (ball.B1_num == flag)
		{
			soundonb += 1f;
			num = 1f;
			color = base.renderer.material.color;
			float num7;
			color.a = num7 = num;
			Color color3;
			base.renderer.material.color = color3 = color;
			// soundonb equals 1 only on the first flagged frame, so the clip starts once per
			// activation instead of restarting every frame.
			if (soundonb == 1f)
			{
				base.audio.clip = sound1;
				base.audio.Play();
			}
			// Growth stops once scalee2 passes 4. Starting from the 0.1 set by the reset branch
			// and adding 0.1 per frame, that takes about 40 frames.
			if (!(scalee2 > 4f))
			{
				scalee2 += 0.1f;
				base.transform.localScale = new Vector3(scalee2, scalee2, scalee2);
				num2 = 13;
				vector = base.transform.position;
				float num8;
				vector.x = num8 = num2;
				Vector3 vector5;
				base.transform.position = vector5 = vector;
				num3 = -9;
				vector2 = base.transform.position;
				float num9;
				vector2.y = num9 = num3;
				Vector3 vector6;
				base.transform.position = vector6 = vector2;
			}
			return;
		}
		// Runs every frame the flag is clear. This keeps the object parked, tiny and transparent,
		// and rearms soundonb for the next activation.
		if (!ball.B1_num)
		{
			scalee2 = 0.1f;
			num4 = ball4.transform.position.x;
			vector3 = base.transform.position;
			float num10;
			vector3.x = num10 = num4;
			Vector3 vector7;
			base.transform.position = vector7 = vector3;
			num5 = ball4.transform.position.y;
			vector4 = base.transform.position;
			float num11;
			vector4.y = num11 = num5;
			Vector3 vector8;
			base.transform.position = vector8 = vector4;
			base.transform.localScale = new Vector3(scalee2, scalee2, scalee2);
			num6 = 0f;
			color2 = base.renderer.material.color;
			float num12;
			color2.a = num12 = num6;
			Color color4;
			base.renderer.material.color = color4 = color2;
			soundonb = 0f;
		}
	}

	public virtual void Main()
	{
	}
}
