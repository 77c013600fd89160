/*
 * Copies the static Tmonn flag, set by mode, into the Tmon animator bool each frame, after Start
 * clears it.
 */
using UnityEngine;

public class mode33 : MonoBehaviour {
public static bool Tmonn;
public Animator animator;
void Start() {
animator.SetBool("Tmon",false);
}

void Update () {
if(Tmonn == true)
animator.SetBool("Tmon",true);
else
animator.SetBool("Tmon",false);
}
}
