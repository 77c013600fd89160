/*
 * Copies the static crtonn flag, set by mode, into the crton animator bool each frame, after Start
 * clears it.
 */
using UnityEngine;

public class mode22 : MonoBehaviour {
public static bool crtonn;
public Animator animator;
void Start() {
animator.SetBool("crton",false);
}

void Update () {
if(crtonn == true)
animator.SetBool("crton",true);
else
animator.SetBool("crton",false);
}
}
