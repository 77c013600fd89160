/*
 * A level button with no score check: every click copies levnum into selece_lev.levelnumber and
 * shooter.levnumer, dims to 0.7 alpha and plays sound. Releasing restores alpha 1.
 */
using UnityEngine;

public class tourbanglevel : MonoBehaviour
{

	public float limitscore=0;
	public AudioClip sound;
	public float levnum=0;
    public void  Start ()
    {
		var alpha=1.0f;
		var col=renderer.material.color;
		col.a=alpha;
		renderer.material.color=col;
    }
    public void  OnMouseDown ()
    {
            selece_lev.levelnumber = levnum;
            shooter.levnumer = levnum;
			var alpha=0.7f;
			var col=renderer.material.color;
			col.a=alpha;
			renderer.material.color=col;
		
            audio.clip = sound;
            audio.Play();
            
    }
	
    public void  OnMouseUp ()
    {
		var alpha=1.0f;
		var col=renderer.material.color;
		col.a=alpha;
		renderer.material.color=col;
    }
}
