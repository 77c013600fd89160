/*
 * Drives one pitched ball through a scoring cycle. Trigger volumes switch its forward push on and
 * off, mark a no-ball and count it as bowled. After a bat hit sets the static run flag, triggers
 * pick a scoring zone by the entered object's name. Update handles one zone per frame: it swaps
 * that zone's number texture for its glow, adds points once, and restores the textures after a set
 * frame count.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ball : MonoBehaviour
{
	public bool shoot;

	public bool shooton;

	public float speed;

	public float timer2;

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
	/// Static mirrors of A1..E1, true while that zone's display runs. b reads B1_num and c reads
	/// A1_num to show their popups.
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

	/// <summary>
	/// Static flag set on contact with batpoint; zone triggers in OnTriggerEnter award points only
	/// while it is true.
	/// </summary>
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

	public ball()
	{
		shooton = true;
	}

	static ball()
	{
	}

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
		// Every zone starts with its number texture opaque and its glow transparent. Update
		// inverts this while a zone is active and restores it when the zone ends.
		Color color = texture1.renderer.material.color;
		color.a = 1f;
		texture1.renderer.material.color = color;
		color = glow1.renderer.material.color;
		color.a = 0f;
		glow1.renderer.material.color = color;
		color = texture2.renderer.material.color;
		color.a = 1f;
		texture2.renderer.material.color = color;
		color = glow2.renderer.material.color;
		color.a = 0f;
		glow2.renderer.material.color = color;
		color = texture3.renderer.material.color;
		color.a = 1f;
		texture3.renderer.material.color = color;
		color = glow3.renderer.material.color;
		color.a = 0f;
		glow3.renderer.material.color = color;
		color = texture4.renderer.material.color;
		color.a = 1f;
		texture4.renderer.material.color = color;
		color = glow4.renderer.material.color;
		color.a = 0f;
		glow4.renderer.material.color = color;
		color = texture6.renderer.material.color;
		color.a = 1f;
		texture6.renderer.material.color = color;
		color = glow6.renderer.material.color;
		color.a = 0f;
		glow6.renderer.material.color = color;
	}

	public virtual void Update()
	{
		A = GameObject.Find("6");
		B = GameObject.Find("4");
		C = GameObject.Find("3");
		D = GameObject.Find("2");
		E = GameObject.Find("1");
		if (shoot)
		{
			// Scaled by Time.deltaTime, so the push per second does not depend on frame rate.
			base.rigidbody.AddForce(new Vector3(speed, 0f, 0f) * Time.deltaTime);
		}
		// A no-ball adds one run and destroys this ball. The rest of Update still runs this frame,
		// because Destroy takes effect only after the current frame's updates.
		if (noball)
		{
			umpire = true;
			score += 1f;
			UnityEngine.Object.Destroy(base.gameObject);
		}
		// Each zone branch returns early, so only the first set flag in the order A, B, C, D, E is
		// handled in a frame. Each branch also clears the other four flags.
		if (A1)
		{
			B1 = false;
			C1 = false;
			D1 = false;
			E1 = false;
			// Only the A and B branches pause shooter.shooting during their display and turn it
			// back on at the end.
			shooter.shooting = false;
			A1_num = true;
			Color color = texture6.renderer.material.color;
			color.a = 0f;
			texture6.renderer.material.color = color;
			color = glow6.renderer.material.color;
			color.a = 1f;
			glow6.renderer.material.color = color;
			runtimerA += 1f;
			// The counter reaches 2 on the second active frame, so the 6 points and the clip come
			// once per activation.
			if (runtimerA == 2f)
			{
				score += 6f;
				base.audio.clip = homerun;
				base.audio.Play();
			}
			// The counter must exceed 100, so the 6 and 4 displays last 101 frames. The 3, 2 and 1
			// displays use a limit of 10 and last 11 frames.
			if (!(runtimerA <= 100f))
			{
				color = texture6.renderer.material.color;
				color.a = 1f;
				texture6.renderer.material.color = color;
				color = glow6.renderer.material.color;
				color.a = 0f;
				glow6.renderer.material.color = color;
				shooter.shooting = true;
				A1_num = false;
				runtimerA = 0f;
				A1 = false;
			}
			return;
		}
		if (B1)
		{
			A1 = false;
			C1 = false;
			D1 = false;
			E1 = false;
			shooter.shooting = false;
			B1_num = true;
			Color color = texture4.renderer.material.color;
			color.a = 0f;
			texture4.renderer.material.color = color;
			color = glow4.renderer.material.color;
			color.a = 1f;
			glow4.renderer.material.color = color;
			runtimerB += 1f;
			if (runtimerB == 2f)
			{
				score += 4f;
				base.audio.clip = magic;
				base.audio.Play();
			}
			if (!(runtimerB <= 100f))
			{
				color = texture4.renderer.material.color;
				color.a = 1f;
				texture4.renderer.material.color = color;
				color = glow4.renderer.material.color;
				color.a = 0f;
				glow4.renderer.material.color = color;
				shooter.shooting = true;
				runtimerB = 0f;
				B1 = false;
				B1_num = false;
			}
			return;
		}
		if (C1)
		{
			A1 = false;
			B1 = false;
			D1 = false;
			E1 = false;
			C1_num = true;
			Color color = texture3.renderer.material.color;
			color.a = 0f;
			texture3.renderer.material.color = color;
			color = glow3.renderer.material.color;
			color.a = 1f;
			glow3.renderer.material.color = color;
			runtimerC += 1f;
			if (runtimerC == 2f)
			{
				score += 3f;
				base.audio.clip = magic;
				base.audio.Play();
			}
			if (!(runtimerC <= 10f))
			{
				color = texture3.renderer.material.color;
				color.a = 1f;
				texture3.renderer.material.color = color;
				color = glow3.renderer.material.color;
				color.a = 0f;
				glow3.renderer.material.color = color;
				runtimerC = 0f;
				C1 = false;
				C1_num = false;
			}
			return;
		}
		if (D1)
		{
			A1 = false;
			B1 = false;
			C1 = false;
			E1 = false;
			D1_num = true;
			Color color = texture2.renderer.material.color;
			color.a = 0f;
			texture2.renderer.material.color = color;
			color = glow2.renderer.material.color;
			color.a = 1f;
			glow2.renderer.material.color = color;
			runtimerD += 1f;
			if (runtimerD == 2f)
			{
				score += 2f;
				base.audio.clip = magic;
				base.audio.Play();
			}
			if (!(runtimerD <= 10f))
			{
				color = texture2.renderer.material.color;
				color.a = 1f;
				texture2.renderer.material.color = color;
				color = glow2.renderer.material.color;
				color.a = 0f;
				glow2.renderer.material.color = color;
				runtimerD = 0f;
				D1 = false;
				D1_num = false;
			}
			return;
		}
		if (E1)
		{
			A1 = false;
			B1 = false;
			C1 = false;
			D1 = false;
			E1_num = true;
			Color color = texture1.renderer.material.color;
			color.a = 0f;
			texture1.renderer.material.color = color;
			color = glow1.renderer.material.color;
			color.a = 1f;
			glow1.renderer.material.color = color;
			runtimerE += 1f;
			if (runtimerE == 2f)
			{
				score += 1f;
				base.audio.clip = magic;
				base.audio.Play();
			}
			if (!(runtimerE <= 10f))
			{
				color = texture1.renderer.material.color;
				color.a = 1f;
				texture1.renderer.material.color = color;
				color = glow1.renderer.material.color;
				color.a = 0f;
				glow1.renderer.material.color = color;
				runtimerE = 0f;
				E1 = false;
				E1_num = false;
			}
		}
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		// Bat contact plays the hit sound and sets run, which lets later zone triggers score.
		// Ground contact records a bounce.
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
		// While shooton is true, entering hit starts the push and entering any other trigger stops
		// it. Entering break turns shooton off, so later triggers leave shoot alone.
		if (shooton)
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
		if (col.gameObject.name == "wall")
		{
			groundhit = false;
			timrun = 0f;
			// Clears the bounce and the bowled counter, then schedules this ball's removal 150
			// seconds later.
			UnityEngine.Object.Destroy(base.gameObject, 150f);
		}
		if (col.gameObject.name == "wall1")
		{
			// timrun counts wall1 entries, so shooter.balllcount rises only on the first entry. It
			// is reset when the ball enters wall.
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
		if (run)
		{
			if (col.gameObject.name == "6")
			{
				// The 6 zone scores only if the ball reaches it before touching ground. The other
				// zones score whether or not it bounced.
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
