/*
 * Moves the object along y at 5 units per second. It starts downward and reverses when its
 * position reaches 0 or drops to -6.
 */
using UnityEngine;

public class randomy : MonoBehaviour {
public bool moveup;
public bool movedown;
void Start () {
movedown = true;
moveup = false;
}
void Update () {

if(moveup==true) transform.Translate(new Vector3(0, 5, 0) * Time.deltaTime);

if(movedown==true) transform.Translate(new Vector3(0, -5, 0) * Time.deltaTime);

if(transform.position.y>=0){
movedown = true;
moveup = false;
}
else if(transform.position.y<=(-6)){
moveup = true;
movedown = false;
}}
}
