/*
 * Spawns copies of ball1 at this object's position on a frame count, and ends a round either after
 * the ball count passes 5 or when the score passes shooterlimit. Start finds four menu objects by
 * name and places them. Update then counts frames, spawns, and waits before either saving the best
 * score and loading the gameover scene, or showing the finish menu and freezing time. levnumer is
 * set by level buttons such as selece_lev and tourbanglevel.
 */
using UnityEngine;

public class shooter : MonoBehaviour
{
	public GameObject ball1;
	public float timer=0;
	[System.NonSerialized]
	public static float timerB;
	public float ballimit=5;
	GameObject controls;
	GameObject finishmenu;
	GameObject pausemenu;
	GameObject winmenu;
	[System.NonSerialized]
	public static float balllcount=0;
	[System.NonSerialized]
	public static bool shooting;
	[System.NonSerialized]
	public static float levnumer;
	public float shooterlimit=0;
	public float wintime=0;
	[System.NonSerialized]
	public static float scorelim;
	public AudioClip cheer;

	public void  Start ()
	{
		controls=GameObject.Find("screenmenu");
		finishmenu=GameObject.Find("finishmenu");
		pausemenu=GameObject.Find("pausemenu");
		winmenu=GameObject.Find("winmenu");
		balllcount=0;
		 var startpos=3;
         var move=finishmenu.transform.position;
         move.x=startpos;
         finishmenu.transform.position=move;
		
		 var startpos2=3;
         var move2=winmenu.transform.position;
         move2.x=startpos2;
         winmenu.transform.position=move2;
		timerB=0;
		shooting=true;
		wintime=0;
	}
	public void Update ()
	{
		if(shooting==true){
		if (balllcount < 6) {
			// timer counts frames, not seconds: it reaches 101 on the 101st frame, a copy is
			// spawned, and the check above 100.01 is then also true, so timer resets to 0. At 60
			// frames per second that is one spawn about every 1.7 seconds.
			timer+=1;
			if(timer>100){
			Instantiate(ball1,this.transform.position,this.transform.rotation);
			ball.A1_num=false;
			if(timer>100.01){
			if(balllcount>=6){
			balllcount=6;
			shooting=false;
			}
			timer=0;
			}
		}	
		}
		}
		// From 6 on, the count is clamped and spawning stops; timerB then resolves the round on
		// its 121st frame.
		if (balllcount > 5) {
			balllcount=6;
			timer=0;
			shooting=false;
			timerB+=1;
			if(timerB>120){
			timerB=0;
			if(overs.h>=4){
				if(mode.arcade==true){
				// Key example: levnumer 3 gives "score3". Only a higher ball.score replaces the
				// stored value.
				string scorename=string.Concat("score",levnumer);
				if(PlayerPrefs.GetFloat(scorename)<ball.score){
				PlayerPrefs.SetFloat(scorename,ball.score);
				PlayerPrefs.Save();
				}
			}
			else if(mode.arcade==false){
				// Here city 2 gives the key "ascore2".
				string scorenamearcade=string.Concat("ascore",select_city.city);
				if(PlayerPrefs.GetFloat(scorenamearcade)<ball.score){
				PlayerPrefs.SetFloat(scorenamearcade,ball.score);
				PlayerPrefs.Save();
				}				
				
			}
			balllcount=0;
			overs.h=0;
			ball.A1_num=false;
			 var startpos1=0;
             var move1=controls.transform.position;
             move1.x=startpos1;
             controls.transform.position=move1;
		
		     var startpos12=3;
             var move12=finishmenu.transform.position;
             move12.x=startpos12;
             finishmenu.transform.position=move12;
			Application.LoadLevel("gameover");
		}
		else{
		 var startpos=3;
         var move=controls.transform.position;
         move.x=startpos;
         controls.transform.position=move;
		
		    startpos=3;
         move=pausemenu.transform.position;
         move.x=startpos;
         pausemenu.transform.position=move;
		
		    var startpos2=0;
         var move2=finishmenu.transform.position;
         move2.x=startpos2;
         finishmenu.transform.position=move2;
		
		Time.timeScale=0;
		}
	}
	}
		// Checked every frame, whatever the ball count; shooterlimit is published in the static
		// scorelim.
		if(mode.arcade==true){
		scorelim=shooterlimit;	
		if(ball.score>shooterlimit){
		Time.timeScale=0;
		string scorename=string.Concat("score",levnumer);
		if(PlayerPrefs.GetFloat(scorename)<ball.score){
		PlayerPrefs.SetFloat(scorename,ball.score);
		PlayerPrefs.Save();
		}	
		balllcount=0;
		overs.h=0;
		ball.A1_num=false;
			 var startpos=3;
             var move=controls.transform.position;
             move.x=startpos;
             controls.transform.position=move;
		
		    startpos=3;
             move=finishmenu.transform.position;
             move.x=startpos;
             finishmenu.transform.position=move;
			// Update keeps running after Time.timeScale is 0, so wintime still counts frames; on
			// the 151st the gameover scene loads.
			wintime+=1;
			if(wintime>150)
			Application.LoadLevel("gameover");
	}
		}
	}
	
}
