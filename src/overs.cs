/*
 * Displays overs as h.balls/5. At six or more balls it shows the finished over as h+1, e.g. h of 2
 * with 6 balls shows 3.0/5.
 */
using UnityEngine;

public class overs : MonoBehaviour {
public static float h;
public float timcount;
private string completed_over;
void Update () {

if(shooter.balllcount>=6)
{	if(h==0){ completed_over = "1"; }	if(h==1){ completed_over = "2"; }
		if(h==2){ completed_over = "3"; }	if(h==3){ completed_over = "4"; }
		if(h==4){ completed_over = "5"; }
guiText.text = "" + completed_over +".0"+"/5";
}else{
guiText.text = "" + h+"."+shooter.balllcount+"/5";}

}
}
