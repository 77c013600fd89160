/*
 * A GUI texture kept fully transparent. Clicking loads the main scene, sets mode.g to this
 * instance's modenum and plays a sound.
 */
using UnityEngine;

public class hidden2 : MonoBehaviour {
public float modenum;

public AudioClip sound;
void Start () {
		float z = 0;

	
		Color i = guiTexture.color;
		i.a = z;
		guiTexture.color = i;
}

void OnMouseDown () { float z = 0;

	
		Color i = guiTexture.color;
		i.a = z;
		guiTexture.color = i;
Application.LoadLevel ("main");
mode.g=modenum;
audio.clip=sound;
			audio.Play();
					}
}
