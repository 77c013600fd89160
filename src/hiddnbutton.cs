/*
 * An invisible GUI texture that loads the main scene and plays a sound when it is clicked or while
 * Escape is held.
 */
using UnityEngine;

public class hiddnbutton : MonoBehaviour {
public AudioClip sound;
void Start () { 

		float z = 0;

	
		Color i = guiTexture.color;
		i.a = z;
		guiTexture.color = i;
}
void Update(){
     	// GetKey is true on every frame the key is held, not only on the frame it goes down.
     	if (Input.GetKey (KeyCode.Escape)){
				float z = 0;

	
		Color i = guiTexture.color;
		i.a = z;
		guiTexture.color = i;
		
	Application.LoadLevel ("main");
		
					audio.clip=sound;
			audio.Play();
		
  }
}

void OnMouseDown () { 
				float z = 0;

	
		Color i = guiTexture.color;
		i.a = z;
		guiTexture.color = i;
	Application.LoadLevel ("main");
					audio.clip=sound;
			audio.Play();
					}
}
