/*
 * Copies the static ball.score into the attached text every frame.
 */
using UnityEngine;

public class scoretext : MonoBehaviour {
void Update () {guiText.text = ""+ball.score;
}
}
