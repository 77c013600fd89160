/*
 * Sets up the end screen once at start. In arcade mode it compares ball.score with
 * shooter.scorelim. A loss plays the lose clip and brings loosebox to x 0, while a win plays the
 * win clip and brings winbox to x 0. In both cases the other box moves to x 3 and the gameover
 * texture is hidden. Outside arcade mode, both boxes go to x 3 and the texture is shown.
 */
using UnityEngine;

public class playonwin : MonoBehaviour {
public AudioClip win;
public AudioClip loose;
public GameObject winbox;
public GameObject loosebox;
public GUITexture gameoverbox;
void Start () {

// A score equal to the limit counts as a loss, e.g. score 50 with limit 50 plays the lose clip.
if (mode.arcade==true) { if(ball.score<=shooter.scorelim){
audio.clip=loose;
			audio.Play();
float z1 = 3;

	
		Vector3 pos1 = winbox.transform.position;
		float q1 = 0;

	
		Vector3 pos2 = loosebox.transform.position;
		pos1.x = z1;                              // set the x component to 3
		winbox.transform.position = pos1; 
		pos2.x = q1;
		loosebox.transform.position = pos2; 
float z3 = 0;
	
		Color i = gameoverbox.guiTexture.color;
		i.a = z3;
		gameoverbox.guiTexture.color = i;
// Each branch clears the attached text.
guiText.text="";

}
else{
audio.clip=win;
			audio.Play();
float z = 0;

	
		Vector3 pos = winbox.transform.position;
		float q = 3;

	
		Vector3 pos2 = loosebox.transform.position;
		pos.x = z;
		winbox.transform.position = pos; 
		pos2.x = q;                              // set the x component to 3
		loosebox.transform.position = pos2; 
float z3 = 0;
	
		Color i = gameoverbox.guiTexture.color;
		i.a = z3;
		gameoverbox.guiTexture.color = i;

guiText.text="";
}}

else if (mode.arcade==false){


float z2 = 3;

	
		Vector3 pos3 = winbox.transform.position;
		float q2 = 3;

	
		Vector3 pos4 = loosebox.transform.position;
		pos3.x = z2;                              // set the x component to 3
		winbox.transform.position = pos3; 
		pos4.x = q2;                              // set the x component to 3
		loosebox.transform.position = pos4; 
	float z4 = 1;
	
		Color j = gameoverbox.guiTexture.color;
		j.a = z4;
		gameoverbox.guiTexture.color = j;



guiText.text="";
}
}
}
