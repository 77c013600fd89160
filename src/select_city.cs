/*
 * Keeps one of eight scene objects, found by name, at x = 0 and the other seven at x = 300, chosen
 * by the static city index. Nothing happens until the static arcadeoon is true; from then on
 * Update looks the objects up and rewrites all eight x positions every frame. Nothing in this
 * class writes either static, so both have to be set from outside for anything to move, and
 * shooter reads city to build its arcade score key.
 */
using UnityEngine;

public class select_city : MonoBehaviour
{

		/// <summary>
		/// Selected index, expected to be a whole number from 0 to 7; it is a float and the
		/// comparisons below are exact, so 3.0 matches a branch but 3.5 matches none. Its default
		/// of 0 selects the first object once active.
		/// </summary>
		[System.NonSerialized]
		public static float city;
		/// <summary>
		/// Not cached in a Start method; Update refills these every frame with GameObject.Find,
		/// costing one scene search per name per frame.
		/// </summary>
		GameObject city0;
		GameObject city1;
		GameObject city2;
		GameObject city3;
		GameObject city4;
		GameObject city5;
		GameObject city6;
		GameObject city7;
		/// <summary>
		/// Master switch read at the top of Update; it defaults to false, so the layout is left
		/// alone until it is set true.
		/// </summary>
		[System.NonSerialized]
		public static bool arcadeoon;
		/// <summary>
		/// Because positions are written every frame, any other script or animation that moves
		/// these eight objects is overridden on the next Update, and a new city value shows on the
		/// next Update too.
		/// </summary>
		public void  Update ()
		{
				// yea is simply true, so this is the same as testing arcadeoon.
				var yea = true;
				if (arcadeoon == yea) {
						// Logs city once per frame while active.
						Debug.Log (city);
						// Find matches only active objects with exactly this name and gives null
						// otherwise; every branch reads all eight transforms, so all eight must
						// exist under these names and be active, or the transform access below
						// throws.
						city0 = GameObject.Find ("Banglore");
						city1 = GameObject.Find ("chennai");
						city2 = GameObject.Find ("delhi");
						city3 = GameObject.Find ("Hyderabad");
						city4 = GameObject.Find ("KOLKATA");
						city5 = GameObject.Find ("Mumbai");
						city6 = GameObject.Find ("punjab");
						city7 = GameObject.Find ("Rajasthan");
						// The branches differ only in which object gets x = 0. Example: city 4
						// puts city4 at 0 and city0 to city3 plus city5 to city7 at 300. A value
						// outside 0 to 7 matches no branch and the previous positions stay.
						if (city == 0) {
								// position returns a Vector3 copy, so x is edited on the copy and
								// the whole vector assigned back, keeping y and z.
								var startposb = 0;
								var moveb = city0.transform.position;
								moveb.x = startposb;
								city0.transform.position = moveb;
			
				// 300 is the shared value for unselected entries; changing it means editing it in
				// all 56 places across the eight branches.
				var startposc=300;
				var movec=city1.transform.position;
				movec.x=startposc;
				city1.transform.position=movec;
			
				var startposd=300;
				var moved=city2.transform.position;
				moved.x=startposd;
				city2.transform.position=moved;
			
				var startpose=300;
				var movee=city3.transform.position;
				movee.x=startpose;
				city3.transform.position=movee;
			
				var startposf=300;
				var movef=city4.transform.position;
				movef.x=startposf;
				city4.transform.position=movef;
			
				var startposg=300;
				var moveg=city5.transform.position;
				moveg.x=startposg;
				city5.transform.position=moveg;
			
				var startposh=300;
				var moveh=city6.transform.position;
				moveh.x=startposh;
				city6.transform.position=moveh;
			
				var startposi=300;
				var movei=city7.transform.position;
				movei.x=startposi;
				city7.transform.position=movei;
			
                } else if (city == 1) {
								// city1 at 0; city0 now joins the group sent to 300.
								var startposj = 0;
								var movej = city1.transform.position;
								movej.x = startposj;
								city1.transform.position = movej;
			
				var startposk=300;
				var movek=city0.transform.position;
				movek.x=startposk;
				city0.transform.position=movek;
			
				var startposl=300;
				var movel=city2.transform.position;
				movel.x=startposl;
				city2.transform.position=movel;
			
				var startposm=300;
				var movem=city3.transform.position;
				movem.x=startposm;
				city3.transform.position=movem;
			
				var startposn=300;
				var moven=city4.transform.position;
				moven.x=startposn;
				city4.transform.position=moven;
			
				var startposo=300;
				var moveo=city5.transform.position;
				moveo.x=startposo;
				city5.transform.position=moveo;
			
				var startposp=300;
				var movep=city6.transform.position;
				movep.x=startposp;
				city6.transform.position=movep;
			
				var startposq=300;
				var moveq=city7.transform.position;
				moveq.x=startposq;
				city7.transform.position=moveq;
                } else if (city == 2) {
								// city2 at 0, with city0 and city1 sent to 300 along with the
								// rest.
								var startposr = 0;
								var mover = city2.transform.position;
								mover.x = startposr;
								city2.transform.position = mover;
			
				var startposs=300;
				var moves=city1.transform.position;
				moves.x=startposs;
				city1.transform.position=moves;
			
				var startpost=300;
				var movet=city0.transform.position;
				movet.x=startpost;
				city0.transform.position=movet;
			
				var startposu=300;
				var moveu=city3.transform.position;
				moveu.x=startposu;
				city3.transform.position=moveu;
			
				var startposv=300;
				var movev=city4.transform.position;
				movev.x=startposv;
				city4.transform.position=movev;
			
				var startposw=300;
				var movew=city5.transform.position;
				movew.x=startposw;
				city5.transform.position=movew;
			
				var startposx=300;
				var movex=city6.transform.position;
				movex.x=startposx;
				city6.transform.position=movex;
			
				var startposy=300;
				var movey=city7.transform.position;
				movey.x=startposy;
				city7.transform.position=movey;
                } else if (city == 3) {
								// city3 at 0; the order of assignments within a branch does not
								// matter, since each touches a different object.
								var startposz = 0;
								var movez = city3.transform.position;
								movez.x = startposz;
								city3.transform.position = movez;
			
				var startposaa=300;
				var moveaa=city1.transform.position;
				moveaa.x=startposaa;
				city1.transform.position=moveaa;
			
				var startposab=300;
				var moveab=city2.transform.position;
				moveab.x=startposab;
				city2.transform.position=moveab;
			
				var startposac=300;
				var moveac=city0.transform.position;
				moveac.x=startposac;
				city0.transform.position=moveac;
			
				var startposad=300;
				var movead=city4.transform.position;
				movead.x=startposad;
				city4.transform.position=movead;
			
				var startposae=300;
				var moveae=city5.transform.position;
				moveae.x=startposae;
				city5.transform.position=moveae;
			
				var startposaf=300;
				var moveaf=city6.transform.position;
				moveaf.x=startposaf;
				city6.transform.position=moveaf;
			
				var startposag=300;
				var moveag=city7.transform.position;
				moveag.x=startposag;
				city7.transform.position=moveag;
                } else if (city == 4) {
								// city4 at 0, every other object at 300.
								var startposah = 0;
								var moveah = city4.transform.position;
								moveah.x = startposah;
								city4.transform.position = moveah;
			
				var startposai=300;
				var moveai=city1.transform.position;
				moveai.x=startposai;
				city1.transform.position=moveai;
			
				var startposaj=300;
				var moveaj=city2.transform.position;
				moveaj.x=startposaj;
				city2.transform.position=moveaj;
			
				var startposak=300;
				var moveak=city3.transform.position;
				moveak.x=startposak;
				city3.transform.position=moveak;
			
				var startposal=300;
				var moveal=city0.transform.position;
				moveal.x=startposal;
				city0.transform.position=moveal;
			
				var startposam=300;
				var moveam=city5.transform.position;
				moveam.x=startposam;
				city5.transform.position=moveam;
			
				var startposan=300;
				var moveann=city6.transform.position;
				moveann.x=startposan;
				city6.transform.position=moveann;
			
				var startposao=300;
				var moveao=city7.transform.position;
				moveao.x=startposao;
				city7.transform.position=moveao;
                } else if (city == 5) {
								// city5 at 0; city0 takes city5's usual place among those moved
								// aside.
								var startposap = 0;
								var moveap = city5.transform.position;
								moveap.x = startposap;
								city5.transform.position = moveap;
			
				var startposaq=300;
				var moveaq=city1.transform.position;
				moveaq.x=startposaq;
				city1.transform.position=moveaq;
			
				var startposar=300;
				var movear=city2.transform.position;
				movear.x=startposar;
				city2.transform.position=movear;
			
				var startposas=300;
				var moveas=city3.transform.position;
				moveas.x=startposas;
				city3.transform.position=moveas;
			
				var startposat=300;
				var moveat=city4.transform.position;
				moveat.x=startposat;
				city4.transform.position=moveat;
			
				var startposau=300;
				var moveau=city0.transform.position;
				moveau.x=startposau;
				city0.transform.position=moveau;
			
				var startposav=300;
				var moveav=city6.transform.position;
				moveav.x=startposav;
				city6.transform.position=moveav;
			
				var startposaw=300;
				var moveaw=city7.transform.position;
				moveaw.x=startposaw;
				city7.transform.position=moveaw;
                } else if (city == 6) {
								// city6 at 0, the others at 300.
								var startposax = 0;
								var moveax = city6.transform.position;
								moveax.x = startposax;
								city6.transform.position = moveax;
			
				var startposay=300;
				var moveay=city1.transform.position;
				moveay.x=startposay;
				city1.transform.position=moveay;
			
				var startposaz=300;
				var moveaz=city2.transform.position;
				moveaz.x=startposaz;
				city2.transform.position=moveaz;
			
				var startposba=300;
				var moveba=city3.transform.position;
				moveba.x=startposba;
				city3.transform.position=moveba;
			
				var startposbb=300;
				var movebb=city4.transform.position;
				movebb.x=startposbb;
				city4.transform.position=movebb;
			
				var startposbc=300;
				var movebc=city5.transform.position;
				movebc.x=startposbc;
				city5.transform.position=movebc;
			
				var startposbd=300;
				var movebd=city0.transform.position;
				movebd.x=startposbd;
				city0.transform.position=movebd;
			
				var startposbe=300;
				var movebe=city7.transform.position;
				movebe.x=startposbe;
				city7.transform.position=movebe;
                } else if (city == 7) {
								// city7, the last index, at 0; any index above 7 falls through
								// with no change.
								var startposbf = 0;
								var movebf = city7.transform.position;
								movebf.x = startposbf;
								city7.transform.position = movebf;
			
				var startposbg=300;
				var movebg=city1.transform.position;
				movebg.x=startposbg;
				city1.transform.position=movebg;
			
				var startposbh=300;
				var movebh=city2.transform.position;
				movebh.x=startposbh;
				city2.transform.position=movebh;
			
				var startposbi=300;
				var movebi=city3.transform.position;
				movebi.x=startposbi;
				city3.transform.position=movebi;
			
				var startposbj=300;
				var movebj=city4.transform.position;
				movebj.x=startposbj;
				city4.transform.position=movebj;
			
				var startposbk=300;
				var movebk=city5.transform.position;
				movebk.x=startposbk;
				city5.transform.position=movebk;
			
				var startposbl=300;
				var movebl=city6.transform.position;
				movebl.x=startposbl;
				city6.transform.position=movebl;
			
				var startposbm=300;
				var movebm=city0.transform.position;
				movebm.x=startposbm;
				city0.transform.position=movebm;
                }
        }
		}


}
