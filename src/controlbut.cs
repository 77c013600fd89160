/*
 * Clicking sets the static mode value g to 2 and plays the button clip.
 */
using UnityEngine;

public class controlbut : MonoBehaviour {
public AudioClip button;

	void OnMouseDown () { mode.g=2;
		audio.clip=button;
		audio.Play();
	}
}
