// Stand-in for the engine: no simulation; forces are summed and contacts come from the host.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		internal Vector3 force;

		public void AddForce(Vector3 f) { force = force + f; }
	}

	public class Collider : Component
	{
	}

	public class Collision
	{
		internal Collision(GameObject other) { gameObject = other; }

		public GameObject gameObject { get; }
	}
}
