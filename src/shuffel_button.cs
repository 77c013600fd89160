/*
 * Every frame, resets ball.score to 0 and draws randompos as an integer from 1 to 4.
 */
using UnityEngine;

public class shuffel_button : MonoBehaviour
{
	public shuffel_button ()
	{
	}


	[System.NonSerialized]
	public static float randompos=1;

	public void Update ()
	{
		ball.score=0;
		randompos=Random.Range(1,5);
		Debug.Log(randompos);
	}

}
