/*
 * Once ball.score exceeds scorelimit, moves along local -z at speed units per second while its
 * world z is below 1.
 */
using UnityEngine;

public class stars : MonoBehaviour
{
	public float speed=50;
	public float scorelimit=500;
	public void Update ()
	{
		if(ball.score>scorelimit){
			if(this.transform.position.z<1){
			transform.Translate(new Vector3(0,0,-speed)*Time.deltaTime);
		}
		}
	}
}
