// Stand-in for the engine: what is drawn is only stored (colours, texts, animator flags).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }

		/// <summary>
		/// Unity prints RGBA(...) with three decimals; this stub prints (r, g, b, a) in full, which
		/// the tests expect.
		/// </summary>
		public override string ToString() { return FormattableString.Invariant($"({r}, {g}, {b}, {a})"); }
	}

	public class Material : Object
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class Renderer : Component
	{
		public Material material = new Material();

		internal override Component CloneFor(GameObject clone)
		{
			Renderer c = (Renderer)base.CloneFor(clone);
			c.material = new Material { color = material.color };
			return c;
		}
	}

	public class GUIText : Behaviour
	{
		public string text = "";

		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class GUITexture : Behaviour
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class Animator : Behaviour
	{
		internal readonly SortedDictionary<string, bool> bools = new SortedDictionary<string, bool>();

		public void SetBool(string name, bool value) { bools[name] = value; }
	}

	public class ParticleEmitter : Component
	{
	}
}
