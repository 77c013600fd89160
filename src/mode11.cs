/*
 * Copies the static arcadeonn flag, set by mode, into the arcademodeon animator bool each frame.
 * Start clears the bool first.
 */
using UnityEngine;

public class mode11 : MonoBehaviour {
public static bool arcadeonn;
public Animator animator;
void Start() {
animator.SetBool("arcademodeon",false);
}

void Update () {
if(arcadeonn == true)
animator.SetBool("arcademodeon",true);
else
animator.SetBool("arcademodeon",false);
}
}
