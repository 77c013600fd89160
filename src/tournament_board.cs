/*
 * Each frame, shows its GUI texture fully opaque when mode.arcade is true; otherwise moves itself
 * to x = 3 and makes the texture fully transparent.
 */
using UnityEngine;

public class tournament_board : MonoBehaviour
{

	public void Start ()
	{
	
	}
	public void Update ()
	{
		if (mode.arcade==true) {
				var alpha=1.0f;
				var col=guiTexture.color;
				col.a=alpha;
				guiTexture.color=col;
		}
		else if(mode.arcade==false){
		 var startpos=3;
                var move=transform.position;
                move.x=startpos;
                transform.position=move;
			
				var alpha=0.0f;
				var col=guiTexture.color;
				col.a=alpha;
				guiTexture.color=col;
		}
		
	}
}
