/*
 * Each frame, writes shooter.balllcount, a dot, overs.h and "/5" into the attached text.
 */
using UnityEngine;

public class compleover : MonoBehaviour {


	void Update () {
	guiText.text = ""+shooter.balllcount+"."+overs.h+"/5";
	}
}
