/*
 * Each frame, shows "You" when mode.arcade is true, and cityname otherwise.
 */
using UnityEngine;

public class yourname : MonoBehaviour
{

	public string cityname;

	public void Update ()
	{
		if(mode.arcade==true){
		guiText.text="You";
		}
		else if(mode.arcade==false){
			guiText.text=cityname;
		}
	}
}
