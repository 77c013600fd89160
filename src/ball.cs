using System;
using Boo.Lang.Runtime;
using UnityEngine;

/// <summary>
/// Drives one bowled ball. It pushes the ball along x while inside the "hit" trigger, flags the
/// zone it enters after a bat contact, and awards that zone's runs with glow and sound.
/// </summary>
[Serializable]
public class ball : MonoBehaviour
{
	public bool shoot;

	public bool shooton;

	public float speed;

	public float timer2;

	/// <summary>
	/// Static, so the total outlives this ball and scene loads; Play.OnMouseDown zeroes it.
	/// </summary>
	[NonSerialized]
	public static float score;

	public bool groundhit;

	public AudioClip soundhit;

	public AudioClip magic;

	public AudioClip four;

	public AudioClip homerun;

	public AudioClip outsound;

	public ParticleEmitter particle;

	private GameObject A;

	private GameObject B;

	private GameObject C;

	private GameObject D;

	private GameObject E;

	public bool A1;

	public bool B1;

	public bool C1;

	public bool D1;

	public bool E1;

	/// <summary>
	/// Static mirrors of the zone flags. c reads A1_num and b reads B1_num to play the zone
	/// effects.
	/// </summary>
	[NonSerialized]
	public static bool A1_num;

	[NonSerialized]
	public static bool B1_num;

	[NonSerialized]
	public static bool C1_num;

	[NonSerialized]
	public static bool D1_num;

	[NonSerialized]
	public static bool E1_num;

	public float timrun;

	public float runtimerA;

	public float runtimerB;

	public float runtimerC;

	public float runtimerD;

	public float runtimerE;

	private GameObject img;

	private float balltime;

	public bool noball;

	[NonSerialized]
	public static bool umpire;

	[NonSerialized]
	public static bool run;

	private float timer;

	private GameObject texture1;

	private GameObject glow1;

	private GameObject texture2;

	private GameObject glow2;

	private GameObject texture3;

	private GameObject glow3;

	private GameObject texture4;

	private GameObject glow4;

	private GameObject texture6;

	private GameObject glow6;

	/// <summary>
	/// shooton must start true, or OnTriggerEnter could never set shoot.
	/// </summary>
	public ball()
	{
		shooton = true;
	}

	static ball()
	{
	}

	/// <summary>
	/// All ten objects must exist under these names, or the colour access below throws. Numbers
	/// start opaque and glows start hidden.
	/// </summary>
	public virtual void Start()
	{
		noball = false;
		umpire = false;
		texture1 = GameObject.Find("number1");
		glow1 = GameObject.Find("glow1");
		texture2 = GameObject.Find("number2");
		glow2 = GameObject.Find("glow2");
		texture3 = GameObject.Find("number3");
		glow3 = GameObject.Find("glow3");
		texture4 = GameObject.Find("number4");
		glow4 = GameObject.Find("glow4");
		texture6 = GameObject.Find("number6");
		glow6 = GameObject.Find("glow6");
		float num = 1f;
		Color color = texture1.renderer.material.color;
		float num2;
		Color color2;
		float num3;
		Color color3;
		float num4;
		Color color4;
		float num5;
		Color color5;
		float num6;
		Color color6;
		float num7;
		Color color7;
		float num8;
		Color color8;
		float num9;
		Color color9;
		float num10;
		Color color10;
		float num13;
		color.a = num13 = num;
		Color color14;
		texture1.renderer.material.color = color14 = color;
		num2 = 0f;
		color2 = glow1.renderer.material.color;
		float num14;
		color2.a = num14 = num2;
		Color color15;
		glow1.renderer.material.color = color15 = color2;
		num3 = 1f;
		color3 = texture2.renderer.material.color;
		float num15;
		color3.a = num15 = num3;
		Color color16;
		texture2.renderer.material.color = color16 = color3;
		num4 = 0f;
		color4 = glow2.renderer.material.color;
		float num16;
		color4.a = num16 = num4;
		Color color17;
		glow2.renderer.material.color = color17 = color4;
		num5 = 1f;
		color5 = texture3.renderer.material.color;
		float num17;
		color5.a = num17 = num5;
		Color color18;
		texture3.renderer.material.color = color18 = color5;
		num6 = 0f;
		color6 = glow3.renderer.material.color;
		float num18;
		color6.a = num18 = num6;
		Color color19;
		glow3.renderer.material.color = color19 = color6;
		num7 = 1f;
		color7 = texture4.renderer.material.color;
		float num19;
		color7.a = num19 = num7;
		Color color20;
		texture4.renderer.material.color = color20 = color7;
		num8 = 0f;
		color8 = glow4.renderer.material.color;
		float num20;
		color8.a = num20 = num8;
		Color color21;
		glow4.renderer.material.color = color21 = color8;
		num9 = 1f;
		color9 = texture6.renderer.material.color;
		float num21;
		color9.a = num21 = num9;
		Color color22;
		texture6.renderer.material.color = color22 = color9;
		num10 = 0f;
		color10 = glow6.renderer.material.color;
		float num22;
		color10.a = num22 = num10;
		Color color23;
		glow6.renderer.material.color = color23 = color10;
	}

	public virtual void Update()
	{
		bool gf = true;
		A = GameObject.Find("6");
		B = GameObject.Find("4");
		C = GameObject.Find("3");
		D = GameObject.Find("2");
		E = GameObject.Find("1");
		if (shoot == gf)
		{
			// Scaled by deltaTime, so about speed units of force are applied per second at any
			// frame rate.
			base.rigidbody.AddForce(new Vector3(speed, (float)0, (float)0) * Time.deltaTime);
		}
		// A no-ball adds one run and destroys the ball. Destroy only takes effect at the end of
		// the frame, so the zone handling below still runs this frame.
		if (noball == gf)
		{
			umpire = true;
			score += 1f;
			UnityEngine.Object.Destroy(base.gameObject);
		}
		float num;
		Color color;
		float num2;
		Color color2;
		float num3;
		Color color3;
		float num4;
		Color color4;
		float num5;
		Color color5;
		float num6;
		Color color6;
		float num7;
		Color color7;
		float num8;
		Color color8;
		float num9;
		Color color9;
		float num10;
		Color color10;
		float num11;
		Color color11;
		float num12;
		Color color12;
		float num13;
		Color color13;
		float num14;
		Color color14;
		float num15;
		Color color15;
		float num16;
		Color color16;
		float num17;
		Color color17;
		float num18;
		Color color18;
		float num19;
		Color color19;
		float num20;
		Color color20;
		// Only one zone is handled per frame: the first true flag clears the others and returns.
		// The order 6, 4, 3, 2, 1 decides which wins when several are set together.
		if (A1 == gf)
		{
			B1 = false;
			C1 = false;
			D1 = false;
			E1 = false;
			// 6 and 4 pause shooter.shooting until they finish; 3, 2 and 1 leave it untouched.
			shooter.shooting = false;
			A1_num = true;
			num = (float)0;
			color = texture6.renderer.material.color;
			float num29;
			color.a = num29 = num;
			Color color29;
			texture6.renderer.material.color = color29 = color;
			num2 = 1f;
			color2 = glow6.renderer.material.color;
			float num30;
			color2.a = num30 = num2;
			Color color30;
			glow6.renderer.material.color = color30 = color2;
			// The counter rises once per frame. Runs and sound come only on the frame it reaches
			// 2, so each award is counted once.
			runtimerA += 1f;
			if (runtimerA == 2f)
			{
				score += 6f;
				base.audio.clip = homerun;
				base.audio.Play();
			}
			// On frame 101 the number reappears, the glow hides, shooting resumes and the zone is
			// cleared.
			if (!(runtimerA <= 100f))
			{
				num3 = 1f;
				color3 = texture6.renderer.material.color;
				float num31;
				color3.a = num31 = num3;
				Color color31;
				texture6.renderer.material.color = color31 = color3;
				num4 = (float)0;
				color4 = glow6.renderer.material.color;
				float num32;
				color4.a = num32 = num4;
				Color color32;
				glow6.renderer.material.color = color32 = color4;
				shooter.shooting = true;
				A1_num = false;
				runtimerA = (float)0;
				A1 = false;
			}
			return;
		}
		if (B1 == gf)
		{
			A1 = false;
			C1 = false;
			D1 = false;
			E1 = false;
			shooter.shooting = false;
			B1_num = true;
			num5 = (float)0;
			color5 = texture4.renderer.material.color;
			float num33;
			color5.a = num33 = num5;
			Color color33;
			texture4.renderer.material.color = color33 = color5;
			num6 = 1f;
			color6 = glow4.renderer.material.color;
			float num34;
			color6.a = num34 = num6;
			Color color34;
			glow4.renderer.material.color = color34 = color6;
			runtimerB += 1f;
			if (runtimerB == 2f)
			{
				score += 4f;
				base.audio.clip = magic;
				base.audio.Play();
			}
			if (!(runtimerB <= 100f))
			{
				num7 = 1f;
				color7 = texture4.renderer.material.color;
				float num35;
				color7.a = num35 = num7;
				Color color35;
				texture4.renderer.material.color = color35 = color7;
				num8 = (float)0;
				color8 = glow4.renderer.material.color;
				float num36;
				color8.a = num36 = num8;
				Color color36;
				glow4.renderer.material.color = color36 = color8;
				shooter.shooting = true;
				runtimerB = (float)0;
				B1 = false;
				B1_num = false;
			}
			return;
		}
		if (C1 == gf)
		{
			A1 = false;
			B1 = false;
			D1 = false;
			E1 = false;
			C1_num = true;
			num9 = (float)0;
			color9 = texture3.renderer.material.color;
			float num37;
			color9.a = num37 = num9;
			Color color37;
			texture3.renderer.material.color = color37 = color9;
			num10 = 1f;
			color10 = glow3.renderer.material.color;
			float num38;
			color10.a = num38 = num10;
			Color color38;
			glow3.renderer.material.color = color38 = color10;
			runtimerC += 1f;
			if (runtimerC == 2f)
			{
				score += 3f;
				base.audio.clip = magic;
				base.audio.Play();
			}
			// Zones 3, 2 and 1 end on frame 11, not 101.
			if (!(runtimerC <= 10f))
			{
				num11 = 1f;
				color11 = texture3.renderer.material.color;
				float num39;
				color11.a = num39 = num11;
				Color color39;
				texture3.renderer.material.color = color39 = color11;
				num12 = (float)0;
				color12 = glow3.renderer.material.color;
				float num40;
				color12.a = num40 = num12;
				Color color40;
				glow3.renderer.material.color = color40 = color12;
				runtimerC = (float)0;
				C1 = false;
				C1_num = false;
			}
			return;
		}
		if (D1 == gf)
		{
			A1 = false;
			B1 = false;
			C1 = false;
			E1 = false;
			D1_num = true;
			num13 = (float)0;
			color13 = texture2.renderer.material.color;
			float num41;
			color13.a = num41 = num13;
			Color color41;
			texture2.renderer.material.color = color41 = color13;
			num14 = 1f;
			color14 = glow2.renderer.material.color;
			float num42;
			color14.a = num42 = num14;
			Color color42;
			glow2.renderer.material.color = color42 = color14;
			runtimerD += 1f;
			if (runtimerD == 2f)
			{
				score += 2f;
				base.audio.clip = magic;
				base.audio.Play();
			}
			if (!(runtimerD <= 10f))
			{
				num15 = 1f;
				color15 = texture2.renderer.material.color;
				float num43;
				color15.a = num43 = num15;
				Color color43;
				texture2.renderer.material.color = color43 = color15;
				num16 = (float)0;
				color16 = glow2.renderer.material.color;
				float num44;
				color16.a = num44 = num16;
				Color color44;
				glow2.renderer.material.color = color44 = color16;
				runtimerD = (float)0;
				D1 = false;
				D1_num = false;
			}
			return;
		}
		if (E1 == gf)
		{
			A1 = false;
			B1 = false;
			C1 = false;
			D1 = false;
			E1_num = true;
			num17 = (float)0;
			color17 = texture1.renderer.material.color;
			float num45;
			color17.a = num45 = num17;
			Color color45;
			texture1.renderer.material.color = color45 = color17;
			num18 = 1f;
			color18 = glow1.renderer.material.color;
			float num46;
			color18.a = num46 = num18;
			Color color46;
			glow1.renderer.material.color = color46 = color18;
			runtimerE += 1f;
			if (runtimerE == 2f)
			{
				score += 1f;
				base.audio.clip = magic;
				base.audio.Play();
			}
			if (!(runtimerE <= 10f))
			{
				num19 = 1f;
				color19 = texture1.renderer.material.color;
				float num47;
				color19.a = num47 = num19;
				Color color47;
				texture1.renderer.material.color = color47 = color19;
				num20 = (float)0;
				color20 = glow1.renderer.material.color;
				float num48;
				color20.a = num48 = num20;
				Color color48;
				glow1.renderer.material.color = color48 = color20;
				runtimerE = (float)0;
				E1 = false;
				E1_num = false;
			}
		}
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		// Only a bat contact sets the static run, which gates every zone award in OnTriggerEnter.
		if (col.gameObject.name == "batpoint")
		{
			base.audio.clip = soundhit;
			base.audio.Play();
			run = true;
		}
		if (col.gameObject.name == "ground")
		{
			groundhit = true;
		}
	}

	public virtual void OnTriggerEnter(Collider col)
	{
		bool a = true;
		// Until "break" is entered, any trigger other than "hit" stops the push; after that, shoot
		// stays false.
		if (shooton == a)
		{
			if (col.gameObject.name == "hit")
			{
				shoot = true;
			}
			else
			{
				shoot = false;
			}
		}
		// Clears groundhit and timrun and removes the ball after 150 seconds.
		if (col.gameObject.name == "wall")
		{
			groundhit = false;
			timrun = (float)0;
			UnityEngine.Object.Destroy(base.gameObject, (float)150);
		}
		if (col.gameObject.name == "wall1")
		{
			// timrun counts "wall1" entries since the last "wall"; only the first one adds to
			// shooter.balllcount.
			timrun += 1f;
			if (timrun == 1f)
			{
				shooter.balllcount += 1f;
			}
		}
		if (col.gameObject.name == "break")
		{
			shoot = false;
			shooton = false;
		}
		if (col.gameObject.name == "foul")
		{
			noball = true;
		}
		// Zones count only after a bat contact. 6 also requires no ground contact since the last
		// "wall"; 4, 3, 2 and 1 count either way.
		if (run == a)
		{
			if (col.gameObject.name == "6")
			{
				if (!groundhit)
				{
					A1 = true;
				}
			}
			else if (col.gameObject.name == "4")
			{
				B1 = true;
			}
			else if (col.gameObject.name == "3")
			{
				C1 = true;
			}
			else if (col.gameObject.name == "2")
			{
				D1 = true;
			}
			else if (col.gameObject.name == "1")
			{
				E1 = true;
			}
		}
	}

	public virtual void Main()
	{
	}
}
