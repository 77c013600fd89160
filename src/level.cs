/*
 * A level button that starts opaque. Clicking dims it to alpha 0.2, clears the score, over count,
 * mode and both ball flags, then loads the scene named in lev.
 */
using UnityEngine;

public class level : MonoBehaviour {
public string lev;

void Start () {
		float z = 1;

	
		Color i = guiTexture.color;
		i.a = z;
		guiTexture.color = i;
}

void OnMouseDown () { float z = 0.2f;

	
		Color i = guiTexture.color;
		i.a = z;
		guiTexture.color = i;
	ball.score=0;
	overs.h=0;
	mode.g=0;
	ball.B1_num=false;
	ball.A1_num=false;
	Application.LoadLevel (lev);
			}
}
