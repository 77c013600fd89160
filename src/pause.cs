/*
 * Finds screenmenu and pausemenu at start, puts controls at x 0 and the pause menu at x 3, and
 * resets time. A click swaps their positions, stops shooting and freezes time. resume reverses
 * these steps.
 */
using UnityEngine;

public class pause : MonoBehaviour {
private GameObject controls;
private GameObject pausemenu;
void Start () {
      controls = GameObject.Find("screenmenu");  
      pausemenu = GameObject.Find("pausemenu");                          // find the game object
      float z1 = 0;

	
		Vector3 pos = controls.transform.position;
		float q = 3;

	
		Vector3 pos2 = pausemenu.transform.position;
		pos.x = z1;
		controls.transform.position = pos; 
		pos2.x = q;                              // set the x component to 3
		pausemenu.transform.position = pos2; 
		  
	
	// timeScale persists across scene loads, so this undoes a pause left at 0 before the scene was
	// loaded.
	Time.timeScale = 1;
}

void OnMouseDown () {
	// Pausing is refused while ball.A1_num is true, the flag onsix shows its text for.
	if (ball.A1_num==false){
		float q1 = 3;

	
		Vector3 pos1 = controls.transform.position;
		float z = 0;

	
		Vector3 pos2 = pausemenu.transform.position;
		pos1.x = q1;                              // set the x component to 3
		controls.transform.position = pos1; 
		pos2.x = z;
		pausemenu.transform.position = pos2; 
		shooter.shooting=false;
		  // At timeScale 0, Time.deltaTime is 0, so movement scaled by it, as in randomx and
		  // randomy, stops while Update still runs.
		  Time.timeScale = 0;
        }
}
}
