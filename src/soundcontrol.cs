/*
 * Each frame, applies the saved volumeint to the global listener volume and to the icon alpha, so
 * 0.5 gives alpha 0.7. Meanwhile vol steps by 0.1 per frame toward about 0.1 while soundon is
 * true, or about 0.9 while false. A click flips soundon and saves the current vol.
 */
using UnityEngine;

public class soundcontrol : MonoBehaviour
{
	public bool soundon;
	public float vol=0;
	public float timer1=0;
	public float timer2=0;


	[System.NonSerialized]
	public static float vol2;
	 

	public void Start ()
	{
		AudioListener.volume=PlayerPrefs.GetFloat("volumeint");
		var col=guiTexture.color;
		col.a=PlayerPrefs.GetFloat("volumeint")+0.2f;
		guiTexture.color=col;
	}
	public void Update ()
	{
		AudioListener.volume=PlayerPrefs.GetFloat("volumeint");
		var col=guiTexture.color;
		col.a=PlayerPrefs.GetFloat("volumeint")+0.2f;
		guiTexture.color=col;
		if (soundon==true) {
			if (vol > 0.1f) {
				vol -= 0.1f;
			}

		}
		else if(soundon==false){
			if(vol<0.9f){
			vol+=0.1f;
			}
		}
	}
	public void OnMouseDown ()
	{
		if (soundon==true) {
						soundon=false;
			
            	
			PlayerPrefs.SetFloat("volumeint",vol);
			PlayerPrefs.Save();
				}
		else if(soundon==false){
			PlayerPrefs.SetFloat("volumeint",vol);
			PlayerPrefs.Save();
			
			soundon=true;
		}
	}
}
