/*
 * Declares ten private GameObject references and an empty Start, so the component performs no
 * work.
 */
using UnityEngine;

public class shuffel : MonoBehaviour
{
	GameObject box1;
	GameObject box2;
	GameObject box3;
	GameObject box4;
	GameObject box6;
	GameObject box1_box;
	GameObject box2_box;
	GameObject box3_box;
	GameObject box4_box;
	GameObject box6_box;
	 
	public void Start ()
	{
	}
}
