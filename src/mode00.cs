/*
 * Copies the static mainscreenonn flag, set by mode, into the mainscreenon animator bool each
 * frame. Start clears the bool first.
 */
using UnityEngine;

public class mode00 : MonoBehaviour {
public static bool mainscreenonn;
public Animator animator;
void Start() {
animator.SetBool("mainscreenon",false);
}

void Update () {
if(mainscreenonn == true)
animator.SetBool("mainscreenon",true);
else
animator.SetBool("mainscreenon",false);
}
}
