/*
 * Each frame, sets the material alpha to 1 while the static day flag is true and to 0 while it is
 * false. A click plays a sound and flips the flag.
 */
using UnityEngine;

public class daynight : MonoBehaviour {
public static bool day; //it is set to false by default
public AudioClip sound;

void Update () {
		if(day==true){				

	float a = 1;

	
		Color i = renderer.material.color;
		i.a = a;
		renderer.material.color = i;}
	else if(day==false){
	
		float j = 0;

	
		Color k = renderer.material.color;
		k.a = j;
		renderer.material.color = k;}
			
			}

void OnMouseDown () { 
			audio.clip=sound;
			audio.Play();
			// day is static, so a click here changes the alpha of every object carrying this
			// script on its next frame.
			if (day==true) day=false;
				else if(day==false) day=true;
			
						}
}
