using UnityEngine;

public class nextlevel : MonoBehaviour {
private GameObject controls;
private GameObject finishmenu;
void Start () {
      controls = GameObject.Find("screenmenu");   
      finishmenu = GameObject.Find("finishmenu");                        // find the game object
      
      // timeScale is global and stays 0 after a pause, so it is reset here.
      Time.timeScale = 1;
      	float z1 = 0;

	
		Vector3 pos = controls.transform.position;
		float q = 3;

	
		Vector3 pos2 = finishmenu.transform.position;
		// Same layout as pause and resume: x 0 brings a menu in, x 3 parks it away.
		pos.x = z1;
		controls.transform.position = pos; 
		pos2.x = q;                              // set the x component to 3
		finishmenu.transform.position = pos2; 
		
		}
void OnMouseDown(){

// Once overs.h reaches 4, the fifth over, saves the score under Lev and goes to gameover.
if(overs.h>=4){
        PlayerPrefs.SetFloat("Lev",ball.score);
      PlayerPrefs.Save();
      shooter.balllcount=0;
      overs.h=0;
       ball.A1_num=false;
       float z3 = 0;

	
		Vector3 pos3 = controls.transform.position;
		float q3 = 3;

	
		Vector3 pos4 = finishmenu.transform.position;
		pos3.x = z3;
		controls.transform.position = pos3; 
		pos4.x = q3;                              // set the x component to 3
		finishmenu.transform.position = pos4; 
 		 Application.LoadLevel ("gameover");
}
else {
// Otherwise one more over is counted and the ball count starts again.
shooter.balllcount=0;
	overs.h=overs.h+1;
	
	 ball.A1_num=false;
	 float z2 = 0;

	
		Vector3 pos1 = controls.transform.position;
		float q2 = 3;

	
		Vector3 pos2 = finishmenu.transform.position;
		pos1.x = z2;
		controls.transform.position = pos1; 
		pos2.x = q2;                              // set the x component to 3
		finishmenu.transform.position = pos2; 
       	 // Reloading this scene resets the field, while the static counters carry over.
       	 int bak = Application.loadedLevel;
	        Application.LoadLevel (bak);
 
	}}
}
