/*
 * Shows the text while ball.A1_num is true and hides it otherwise. The sound plays once per
 * showing.
 */
using UnityEngine;

public class onsix : MonoBehaviour {
public AudioClip sound;
public float soundon;
void Start () {
		float j = 0;

	
		Color k = guiText.color;
		k.a = j;
		guiText.color = k;
}

void Update () {if(ball.A1_num == true){
soundon+=1;
// soundon is 1 only on the first frame after a reset, so the clip starts once rather than every
// frame.
if(soundon==1){
audio.clip = sound;
audio.Play();
}

float z = 1;

	
		Color i = guiText.color;
		i.a = z;
		guiText.color = i;
}
else{
	float j = 0;

	
		Color k = guiText.color;
		k.a = j;
		guiText.color = k;
		soundon=0;
}
}
}
