/*
 * On a click, dims itself, resets the level number and score, plays a sound and loads the scene
 * named lev.
 */
using UnityEngine;

public class startplay : MonoBehaviour
{
	
	public string lev="";
	public AudioClip sound;
	 
	public void OnMouseDown ()
	{
		var alpha=0.2f;
		var col=renderer.material.color;
		col.a=alpha;
		renderer.material.color=col;
		
		selece_lev.levelnumber=0;
		ball.score=0;
		audio.clip=sound;
		audio.Play();
		Application.LoadLevel(lev);
	}
}
