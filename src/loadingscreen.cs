/*
 * Counts frames. After 300 frames it shows a prompt and loads the main scene on a left click.
 */
using UnityEngine;

public class loadingscreen : MonoBehaviour {
public float timer;

void Start () {
	timer=0;
}

void Update () {
soundcontrol.vol2 = PlayerPrefs.GetFloat("volumeint");
	
	timer +=1;
	
if (timer<300) {
}
else{
// Pinning the counter at 301 keeps it from growing while the prompt waits.
timer=301;
	guiText.text="Click Here...";
if (Input.GetMouseButtonDown (0))
{
Application.LoadLevel ("main");
}
}
}
}
