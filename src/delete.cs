/*
 * Defines empty Start and Update methods, so attaching it adds no behaviour.
 */
using UnityEngine;

public class delete : MonoBehaviour {

void Start () {
}

void Update(){

}
}
