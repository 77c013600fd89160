/*
 * When an object named ball(Clone) hits this one while ball.run is true, this script plays a sound
 * and spawns particles every frame for 11 frames, then adds runcount to ball.score once.
 */
using UnityEngine;

public class run : MonoBehaviour {
public float runcount;

public AudioClip sound;
public bool runtime;


public float runtimer;
public ParticleEmitter particle;


void Update () {
if(runtime==true){
      audio.clip = sound;
      audio.Play();
         Instantiate(particle, transform.position, transform.rotation);
// Example: on frames 1 to 10 the timer only counts up. On frame 11 it is 11, so the score rises
// and the flag clears.
runtimer+=1;
if(runtimer<=10)
		{}
		else{
      ball.score = ball.score + runcount;
      runtimer=0;
      runtime = false;
		}
}
}

void OnCollisionEnter (Collision col) {
// Unity appends (Clone) to the names of instantiated copies, so only spawned balls match.
if(col.gameObject.name == "ball(Clone)"){
if(ball.run==true){runtime = true;
}}}
}
