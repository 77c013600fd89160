/*
 * On a click, moves showscreen to x = 0 and the three hide screens to x = hide1 + 100, + 200 and +
 * 300, changing only x; with the default hide1 of 100 they land at 200, 300 and 400.
 */
using UnityEngine;

public class scrrenchange : MonoBehaviour
{
	public GameObject showscreen;
	public GameObject hidescreen1;
	public GameObject hidescreen2;
	public GameObject hidescreen3;
	public float hide1=100;
	public float show;
	public void  OnMouseDown ()
	{
		var startpos=0;
		var move=showscreen.transform.position;
		move.x=startpos;
		showscreen.transform.position=move;
		
		var startpos2=hide1+100;
		var move2=hidescreen1.transform.position;
		move2.x=startpos2;
		hidescreen1.transform.position=move2;
		
		var startpos3=hide1+200;
		var move3=hidescreen2.transform.position;
		move3.x=startpos3;
		hidescreen2.transform.position=move3;
		
		var startpos4=hide1+300;
		var move4=hidescreen3.transform.position;
		move4.x=startpos4;
		hidescreen3.transform.position=move4;
	}
}
