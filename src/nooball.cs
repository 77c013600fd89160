/*
 * Starts transparent. While ball.umpire is true, it shows the texture and counts frames, playing
 * the clip on the first frame. At 40 frames it hides the texture, resets the counter and clears
 * ball.umpire.
 */
using UnityEngine;

public class nooball : MonoBehaviour {
public AudioClip sound;
public float soundon;
void Start () {
		float j = 0;

	
		Color k = guiTexture.color;
		k.a = j;
		guiTexture.color = k;
}

void Update () {if(ball.umpire == true){
soundon+=1;
if(soundon==1){
audio.clip = sound;
audio.Play();
}
float z = 1;

	
		Color i = guiTexture.color;
		i.a = z;
		guiTexture.color = i;
}
	if (soundon>=40){
	float j = 0;

	
		Color k = guiTexture.color;
		k.a = j;
		guiTexture.color = k;
		soundon=0;
		ball.umpire=false;
}
}
}
