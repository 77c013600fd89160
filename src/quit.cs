/*
 * Quits the application on an Escape key press or on a click on this object.
 */
using UnityEngine;

public class quit : MonoBehaviour {
void Update() { if (Input.GetKeyDown(KeyCode.Escape)) Application.Quit();
}
void OnMouseDown() {
Application.Quit();}
}
