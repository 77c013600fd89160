/*
 * Shows one more than overs.h as a whole over out of five, e.g. h of 2 shows 3.0/5.
 */
using UnityEngine;

public class finalover : MonoBehaviour {

public float e;
void Update () {
		e = overs.h +1;
	guiText.text = "" + e+".0"+"/5";

}
}
