/*
 * Starts opaque. Clicking dims its material to alpha 0.1, plays a sound and loads the scene named
 * in lev.
 */
using UnityEngine;

public class playteam : MonoBehaviour {
public string lev;

public AudioClip sound;
void Start () { float z = 1;

	
		Color i = renderer.material.color;
		i.a = z;
		renderer.material.color = i;

}

void OnMouseDown () { float z = 0.1f;

	
		Color i = renderer.material.color;
		i.a = z;
		renderer.material.color = i;

			audio.clip=sound;
			audio.Play();
	Application.LoadLevel (lev);
			}
}
