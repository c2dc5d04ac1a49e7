/*
 * Drives one grid piece. It fades and scales in, glides to cells named Test_x_y, and on removal
 * clears its entries in Main's shared grid arrays before destroying itself. MoveTo, FallTo and
 * FallTo2 only set up the glide, which Update carries out, writing somi and somtyp back into the
 * arrays on arrival. Zasviet and Zabi both start the pauza coroutine, and Main.zhasni fades every
 * piece out and back in.
 */
using UnityEngine;
using System.Collections;

public class ItemSkript : MonoBehaviour {
	 bool Presun = false;
	private Vector3 Odkial;
	private Vector3 Kam;
	private float startTimex = 0f;
	public int somx = 0;
	public int somy = 0;
	public int somi = 0;
	public byte somtyp = 0;
	private Color startcolor;
	public bool Oznacene = false;
	private Vector3 sizeItem;

	private Vector3 zalsize;
	private Quaternion zeroRotation;
	private int druhpohybu = 0;
	public bool zvec = false;
	private float zveckolko =0f;

	// Use this for initialization
	void Start () {
		// sizeItem keeps the prefab scale as the target. The piece starts at 1 by 1, and Update
		// eases zalsize toward sizeItem at 8 units per second.
		sizeItem = transform.localScale;
		zalsize = sizeItem;
		zalsize.x = 1;
		zalsize.y = 1;
		transform.localScale = zalsize;
		// Alpha starts at 0 so that Update fades the piece in.
		startcolor = renderer.material.color;
		startcolor.a= 0f;
		renderer.material.color = startcolor;
		zeroRotation = transform.rotation;
	}

	IEnumerator pauza() {
		// Marks the cell as clearing (2) and counts it in bumovia for the 0.2 s before the arrays
		// are zeroed; a selection of this item is dropped with its marks.
		Main.pole_pohyb[somx,somy]=2;
		Main.bumovia++;
		if (Main.oznacene1==somi) {
			Main.oznacene1 = 0;
			TestSkript.ZrusZnacky();
		}
		yield return new WaitForSeconds(0.2f);
		// The flame bonus starts only if this piece carried it and the level is still running;
		// bx2x and bx2y record the cell the piece was cleared from.
		if (Main.flameitem == somi && !Main.lvlend) {
			Main.flameitem = 0;
			Main.bx2 = true;
			Main.bx2d = true;
			Main.bx2Time = 10f;
			Main.bx2x = somx;
			Main.bx2y = somy;
		}

		Main.pole_itemy[somx,somy]=0;
		Main.pole_typ[somx,somy]=0;
		Main.pole_pohyb[somx,somy]=0;
		Main.bumovia--;
		DestroyObject(this.gameObject);		
	}

	public void Zasviet() {
		Oznacene = true;
		StartCoroutine(pauza());
		// Column 0 counts cleared pieces of this type. Columns 1 to 4 keep the min x, min y, max x
		// and max y of their world positions, so they only widen from the starting values Main
		// sets.
		Main.pocet_typov[somtyp,0]++;
		Vector3 poz = transform.position;
		if (poz.x < Main.pocet_typov[somtyp,1]) { Main.pocet_typov[somtyp,1] = poz.x; };
		if (poz.y < Main.pocet_typov[somtyp,2]) { Main.pocet_typov[somtyp,2] = poz.y; };
		if (poz.x > Main.pocet_typov[somtyp,3]) { Main.pocet_typov[somtyp,3] = poz.x; };
		if (poz.y > Main.pocet_typov[somtyp,4]) { Main.pocet_typov[somtyp,4] = poz.y; };
		}

	public void Zabi() {
		StartCoroutine(pauza());
		}
	
		
	public void Zhasni() {
		Oznacene = false;
	}
	
	public void MoveTo(int x,int y) {
		// druhpohybu records the kind of move (1 MoveTo, 2 FallTo, 3 FallTo2). On landing, only
		// kind 1 is checked, to clear Main.oznacene1.
		druhpohybu = 1;
		Main.zahrajswift = 1;
		Main.pole_pohyb[x,y]=1;
		Main.pole_time[x,y] = Time.time;
		Odkial = transform.position;
		Main.boltah = 1;
		Kam = GameObject.Find("Test_"+x+"_"+y).transform.position;
		// Keeping the piece's own depth means only x and y glide.
		Kam.z = Odkial.z;
		Presun = true;
		startTimex = Time.time;
		somx = x;
		somy = y;
	}

	public void FallTo2(int x,int y) {
		druhpohybu = 3;
		Main.pole_pohyb[x,y]=1;
		Main.pole_time[x,y] = Time.time;
		Odkial = transform.position;
		Kam = GameObject.Find("Test_"+x+"_"+y).transform.position;
		Kam.z = Odkial.z;
		Presun = true;
		startTimex = Time.time;
		somx = x;
		somy = y;
	}

	public void FallTo(int x,int y) {
		druhpohybu = 2;
		Main.pole_pohyb[x,y]=1;
		Main.pole_time[x,y] = Time.time;
		Odkial = transform.position;
		Kam = GameObject.Find("Test_"+x+"_"+y).transform.position;
		Kam.z = Odkial.z;
		Presun = true;
		startTimex = Time.time;
		somx = x;
		somy = y;
	}
		
	/// <summary>
	/// svieti records whether the piece is fully visible, so each fade driven by Main.zhasni runs
	/// once to its end. At 4 per second a fade takes 0.25 s.
	/// </summary>
	private bool svieti = true;
	void Update () {
		if (Main.zhasni==true && svieti==true) {
			Color farba = renderer.material.color;
			farba.a -= 4f*Time.deltaTime;
			if(farba.a<0f){farba.a=0f; svieti = false;}
			renderer.material.color = farba;
		}
		if (Main.zhasni==false && svieti==false) {
			Color farba = renderer.material.color;
			farba.a += 4f*Time.deltaTime;
			if(farba.a>1f){farba.a=1f; svieti = true;}
			renderer.material.color = farba;
		}
		if (zvec) {
			zveckolko += 10f*Time.deltaTime;
			Vector3 zal = transform.localScale;
			zal.x += 4f*Time.deltaTime;
			zal.y += 4f*Time.deltaTime;
			// zveckolko rises by 10 per second, so the pulse lasts about 0.1 s and adds about 0.4
			// to the x and y scale. Storing the result in zalsize lets the easing below shrink the
			// piece back to sizeItem.
			if (zveckolko>1f) { zveckolko =0f; zalsize = zal; zvec = false; }
			transform.localScale = zal;
		}

		if (startcolor.a != 1f && !Main.zhasni) {
			startcolor.a += 4f*Time.deltaTime;
			if(startcolor.a>1f){startcolor.a=1f;}
			renderer.material.color = startcolor;
		}


		// Shrinking is driven by x alone. y is clamped separately, so for a non-square sizeItem y
		// may stop short of its target once x matches.
		if (zalsize.x>sizeItem.x) {
			zalsize.x -= 8f*Time.deltaTime;
			if(zalsize.x<sizeItem.x){ zalsize.x = sizeItem.x; }
			zalsize.y -= 8f*Time.deltaTime;
			if(zalsize.y<sizeItem.y){ zalsize.y = sizeItem.y; }
			transform.localScale = zalsize;
		}
		if (zalsize.x<sizeItem.x) {
			zalsize.x += 8f*Time.deltaTime;
			if(zalsize.x>sizeItem.x){ zalsize.x = sizeItem.x; }
			zalsize.y += 8f*Time.deltaTime;
			if(zalsize.y>sizeItem.y){ zalsize.y = sizeItem.y; }
			transform.localScale = zalsize;
		}


		// A piece marked by Zasviet stops moving, and pauza removes it.
		if(Presun==true && Oznacene==false) {

			// Any fade-in or scale ease still running is snapped to its end, so a moving piece
			// shows at full size and alpha.
			if (startcolor.a != 1f) {
				startcolor.a = 1f;
				renderer.material.color = startcolor;
			}
			if (zalsize != sizeItem) {
				zalsize.x = sizeItem.x;
				zalsize.y = sizeItem.y;
				transform.localScale = zalsize;
			}

			if (Main.oznacene1==somi) {
				Main.oznacene1 = 0;
				TestSkript.ZrusZnacky();
			}

			float trvanie = 0.15f;
			// Normalised progress over 0.15 s, held at 1 so a late frame lands exactly on Kam with no
			// spin left.
			float dlzka = (Time.time - startTimex) / trvanie;
			if (dlzka > 1f) { dlzka = 1f; }
			transform.position = Vector3.Lerp (Odkial, Kam, dlzka);
			if (Main.flameitem == somi) {
				Vector3 zal = transform.position;
				zal.z = -2;
				GameObject.Find("FireItem").transform.position = zal;
			}
			transform.rotation = zeroRotation;
			// The piece spins one full turn that unwinds to zero on arrival, in a direction set by
			// horizontal travel. Purely vertical moves do not spin.
			if (Odkial.x > Kam.x) { transform.Rotate(0,0,(1f-dlzka)*360f); }
			if (Odkial.x < Kam.x) { transform.Rotate(0,0,(-1f+dlzka)*360f); }

			if(dlzka>=1){
				if (Main.boltah == 1) {
					Main.boltah = 2;
				}
				collider.enabled = true;
				Presun = false;
				if (Main.oznacene1 != 0 && druhpohybu == 1) {
					Main.oznacene1 = 0;
				}
				// Only on arrival does the piece claim its cell in the grid arrays and clear the
				// moving mark.
				Main.pole_itemy[somx,somy] = somi;
				Main.pole_pohyb[somx,somy]=0;
				Main.pole_typ[somx,somy]= somtyp;
			}
		}

	}


}
