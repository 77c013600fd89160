/*
 * Clicking plays a sound. When daynight.day is false, it sets day true, moves this button to x 250
 * and moves the linked daybut to x 32.05155.
 */
using UnityEngine;

public class nightbut : MonoBehaviour {
public AudioClip sound;
public GameObject daybut;

void OnMouseDown () {
      audio.clip = sound;
      audio.Play();
      
// When day is already true, the click only plays the sound.
if(daynight.day==false){
daynight.day=true;
					int z = 250;
					float q = 32.05155f;

					Vector3 pos = transform.position;                                   // get its transform
   
      				pos.x =z;                                  // set the x component
			    	transform.position = pos;
      				// write it back
      				Vector3 pos1 = daybut.transform.position;
      				pos1.x = q;
 					 daybut.transform.position = pos1; 
               }
}
}
