// Stand-in for the engine: sound is not played, only which clip was asked for and how often.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		internal AudioClip(string name) { objectName = name; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		internal int plays;

		public void Play() { plays++; }
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}
}
