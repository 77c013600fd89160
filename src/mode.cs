/*
 * Each frame, reads the static g and sets the static flags of mode00, mode11, mode22 and mode33,
 * so exactly one is on for g from 0 to 3. Other values change nothing. It also sets arcade, which
 * playonwin reads.
 */
using UnityEngine;

public class mode : MonoBehaviour {
public GameObject MS;
public GameObject AS;
public GameObject CS;
public GameObject TS;
public static float g;
public static bool arcade;
public float hide1 = 100;
public float show;
void Start(){
		// g of 0 and g of 2 leave arcade as it was, so its value comes from Start or from the last
		// g of 1 or 3.
		arcade = false;
select_city.arcadeoon = false;
}


void Update () {


if(g==0)

{

select_city.arcadeoon = false;
mode00.mainscreenonn = true;
mode11.arcadeonn = false;
mode22.crtonn = false;
mode33.Tmonn = false;
 
	}
else if(g==1)

{
arcade=false;
select_city.arcadeoon = true;
mode00.mainscreenonn = false;
mode11.arcadeonn = true;
mode22.crtonn = false;
mode33.Tmonn = false;
	}
	 
else if(g==2)
{

select_city.arcadeoon = false;
mode00.mainscreenonn = false;
mode11.arcadeonn = false;
mode22.crtonn = true;
mode33.Tmonn = false;
}
else if(g==3)
{
// arcade is static, so true survives scene loads until Start here or g of 1 clears it.
arcade=true;
select_city.arcadeoon = false;
mode00.mainscreenonn = false;
mode11.arcadeonn = false;
mode22.crtonn = false;
mode33.Tmonn = true;
}
}
}
