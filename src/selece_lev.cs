/*
 * A level button that acts only when the best score saved under the key held in score exceeds
 * limitscore. It then copies levnum into the shared level statics, dims itself to 0.7 alpha and
 * plays its sound; releasing restores full opacity.
 */
using UnityEngine;

public class selece_lev : MonoBehaviour
{

	public float limitscore=0;
	public string score="";
	public AudioClip sound;
	public float levnum=0;
	[System.NonSerialized]
	public static float levelnumber;
    public void  Start ()
    {
		var alpha=1.0f;
		var col=renderer.material.color;
		col.a=alpha;
		renderer.material.color=col;
    }
    public void  OnMouseDown ()
    {
        // A missing key reads as 0, so with limitscore 0 the button does nothing until a score
        // above 0 has been saved.
        if (PlayerPrefs.GetFloat(score) > limitscore)
        {
            ball.B1_num = false;
            ball.A1_num = false;
            levelnumber = levnum;
            shooter.levnumer = levnum;
			var alpha=0.7f;
			var col=renderer.material.color;
			col.a=alpha;
			renderer.material.color=col;
		
            audio.clip = sound;
            audio.Play();
            play_transition.screenback = false;
        }
    }
	
    public void  OnMouseUp ()
    {
		var alpha=1.0f;
		var col=renderer.material.color;
		col.a=alpha;
		renderer.material.color=col;
    }

}
