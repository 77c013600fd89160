/*
 * Clicking resets level and score to zero, plays the clip and sets the play_transition flag; the
 * object shows 0.7 alpha while held and full opacity on release.
 */
using UnityEngine;

[System.Serializable]
public class back2 : MonoBehaviour {
	public AudioClip sound;
	
	public void OnMouseDown() 
	{
		float myalpha = 0.2f;
		Color mycolor = renderer.material.color;
		mycolor .a = myalpha;
		renderer.material.color = mycolor;
		selece_lev.levelnumber = 0;
		ball.score = 0;
		audio.clip = sound;
		audio.Play ();
		play_transition.screenback = true;
		
		// This overwrites the 0.2 alpha in the same frame, so 0.2 is never drawn.
		myalpha = 0.7f;
		mycolor = renderer.material.color;
		mycolor .a = myalpha;
	     renderer.material.color = mycolor;
	}
	
	public void OnMouseUp() 
	{
		float myalpha = 1f;
		Color mycolor = renderer.material.color;
		mycolor .a = myalpha;
		renderer.material.color = mycolor;
	}
	
	
}
