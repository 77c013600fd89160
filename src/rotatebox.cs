/*
 * Spins the object about its x axis at 100 degrees per second.
 */
using UnityEngine;

public class rotatebox : MonoBehaviour {
void Update(){

	   transform.Rotate(new Vector3(100, 0, 0) * Time.deltaTime);
}
}
