/*
 * Drives eight animator bools, one for each selece_lev.levelnumber value from 1 to 8. Each frame,
 * only the bool matching the current number is true, and any other number leaves all eight false.
 * Start restores normal time and clears every bool.
 */
using UnityEngine;

public class play_transition : MonoBehaviour {
public Animator PSanimator1;
public Animator PSanimator2;
public Animator PSanimator3;
public Animator PSanimator4;
public Animator PSanimator5;
public Animator PSanimator6;
public Animator PSanimator7;
public Animator PSanimator8;
public static bool screenback;
public string lev;

public AudioClip sound;
void Start()
{
Time.timeScale = 1;
// All eight fields get the same Animator from this object, so inspector assignments are replaced
// and all eight bools are set on that one controller.
PSanimator1 = GetComponent<Animator>();
PSanimator2 = GetComponent<Animator>();
PSanimator3 = GetComponent<Animator>();
PSanimator4 = GetComponent<Animator>();
PSanimator5 = GetComponent<Animator>();
PSanimator6 = GetComponent<Animator>();
PSanimator7 = GetComponent<Animator>();
PSanimator8 = GetComponent<Animator>();
PSanimator1.SetBool("MoveBan",false);
PSanimator2.SetBool("Moveche",false);
PSanimator3.SetBool("Movedel",false);
PSanimator4.SetBool("Movehyd",false);
PSanimator5.SetBool("Movekol",false);
PSanimator6.SetBool("Movemum",false);
PSanimator7.SetBool("Movepun",false);
PSanimator8.SetBool("Moveraj",false);
}

void Update () {
// The level checks below run after this block in the same frame, so the final bool values are
// decided by levelnumber alone.
if (screenback==true)
{
PSanimator1.SetBool("MoveBan",false);
PSanimator2.SetBool("Moveche",false);
PSanimator3.SetBool("Movedel",false);
PSanimator4.SetBool("Movehyd",false);
PSanimator5.SetBool("Movekol",false);
PSanimator6.SetBool("Movemum",false);
PSanimator7.SetBool("Movepun",false);
PSanimator8.SetBool("Moveraj",false);

}
       


// Example: levelnumber 3 leaves Movedel true and the other seven bools false.
if (selece_lev.levelnumber==1)
{
PSanimator1.SetBool("MoveBan",true);
}
else PSanimator1.SetBool("MoveBan",false);


if (selece_lev.levelnumber==2)
{
PSanimator2.SetBool("Moveche",true);
}
else PSanimator2.SetBool("Moveche",false);

if (selece_lev.levelnumber==3)
{
PSanimator3.SetBool("Movedel",true);
}
else PSanimator3.SetBool("Movedel",false);

if (selece_lev.levelnumber==4)
{
PSanimator4.SetBool("Movehyd",true);
}
else PSanimator4.SetBool("Movehyd",false);

if (selece_lev.levelnumber==5)
{
PSanimator5.SetBool("Movekol",true);
}
else PSanimator5.SetBool("Movekol",false);

if (selece_lev.levelnumber==6)
{
PSanimator6.SetBool("Movemum",true);
}
else PSanimator6.SetBool("Movemum",false);

if (selece_lev.levelnumber==7)
{
PSanimator7.SetBool("Movepun",true);
}
else PSanimator7.SetBool("Movepun",false);

if (selece_lev.levelnumber==8)
{
PSanimator8.SetBool("Moveraj",true);
}
else PSanimator8.SetBool("Moveraj",false);



}
}
