/*
 * Copies the static ball.score into the attached text every frame.
 */
using UnityEngine;

public class finalscore : MonoBehaviour {
public float f;
void Update () {guiText.text = ""+ball.score;
	
	}
}
