/*
 * Each frame, destroys its own object once the saved float under the key in score exceeds
 * limitscore.
 */
using UnityEngine;

public class @lock : MonoBehaviour {
public float limitscore;
public string score;

void Update () {
if(PlayerPrefs.GetFloat(score)>limitscore){
	Destroy(gameObject);
	}
}
}
