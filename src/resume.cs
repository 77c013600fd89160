/*
 * Clicking finds screenmenu and pausemenu, moves controls back to x 0 and the pause menu to x 3,
 * re-enables shooting and restores normal time, undoing pause's click.
 */
using UnityEngine;

public class resume : MonoBehaviour {
private GameObject controls;
private GameObject pausemenu;
void OnMouseDown () { controls = GameObject.Find("screenmenu");  
      pausemenu = GameObject.Find("pausemenu");
      float z1 = 0;

	
		Vector3 pos = controls.transform.position;
		float q = 3;

	
		Vector3 pos2 = pausemenu.transform.position;
		pos.x = z1;
		controls.transform.position = pos; 
		pos2.x = q;                              // set the x component to 3
		pausemenu.transform.position = pos2; 
		  
		shooter.shooting=true;
	Time.timeScale = 1;
}
}
