/*
 * Moves the object along x at 2 units per second. It starts toward lower x and reverses when its
 * position reaches 15 or drops to 6.
 */
using UnityEngine;

public class randomx : MonoBehaviour {
public bool moveup;
public bool movedown;
void Start () {
movedown = true;
moveup = false;
}
void Update () {

if(moveup==true) transform.Translate(new Vector3(2, 0, 0) * Time.deltaTime);

if(movedown==true) transform.Translate(new Vector3(-2, 0, 0) * Time.deltaTime);

if(transform.position.x>=15){
movedown = true;
moveup = false;
}
else if(transform.position.x<=6){
moveup = true;
movedown = false;
}}
}
