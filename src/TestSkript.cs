/*
 * A board cell at (i, j) that handles clicks against the grids in Main. A first click selects the
 * cell's item and marks the cell and its six neighbours that pass Testni. A click on a marked item
 * swaps the two items, a click on the same item deselects it, and any other valid click reselects.
 * VygenerujZnacky fills Main.Markers and Main.MarkCount, TestniVyber reads them and ZrusZnacky
 * clears them.
 */
using UnityEngine;

public class TestSkript : MonoBehaviour
{
	public int i;
	public int j;
	public GameObject markPrefab;
	private GameObject atachedMark;

	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{

	}

	/// <summary>
	/// Returns true only if the cell is inside the stlpec × riadok grid, its pole_podlaha value is
	/// neither 0 nor 4, pole_itemy is not 0 and pole_pohyb is not 1.
	/// </summary>
	public static bool Testni(int x,int y)
	{
		
		
		bool navrat=true;
		
		if (x<0) navrat=false;
		if (x>Main.stlpec-1) navrat=false;
		if (y<0) navrat=false;
		if (y>Main.riadok-1) navrat=false;
		
		// The arrays are read only after the bounds checks pass, so out-of-grid coordinates never
		// index them.
		if (navrat==true)
		{
			if (Main.pole_podlaha[x,y]==4) navrat=false;
			if (Main.pole_podlaha[x,y]==0) navrat=false;
			if (Main.pole_itemy[x,y]==0) navrat=false;
			if (Main.pole_pohyb[x,y]==1) navrat=false;
		}
		
		return navrat;
		
	}

	public static bool Testni2(int x,int y)
	{
		
		
		bool navrat=true;
		
		if (x<0) navrat=false;
		if (x>Main.stlpec-1) navrat=false;
		if (y<0) navrat=false;
		if (y>Main.riadok-1) navrat=false;
		
		if (navrat==true)
		{
			if (Main.pole_podlaha[x,y]==4) navrat=false;
			if (Main.pole_podlaha[x,y]==0) navrat=false;
			if (Main.pole_itemy[x,y]==0) navrat=false;
			if (Main.pole_pohyb[x,y]==1) navrat=false;
		}
		
		return navrat;
		
	}


	/// <summary>
	/// Same checks as Testni, except that a pole_podlaha value of 4 is accepted.
	/// </summary>
	public static bool Testni3(int x,int y)
		{
						bool navrat = true;
		
						if (x < 0)
								navrat = false;
						if (x > Main.stlpec - 1)
								navrat = false;
						if (y < 0)
								navrat = false;
						if (y > Main.riadok - 1)
								navrat = false;

						if (navrat == true) {
								if (Main.pole_podlaha [x, y] == 0)
										navrat = false;
								if (Main.pole_itemy [x, y] == 0)
										navrat = false;
								if (Main.pole_pohyb [x, y] == 1)
										navrat = false;
						}
		
						return navrat;
		
				}
		
	
	/// <summary>
	/// Scans Markers slots 1 through MarkCount, because VygenerujZnacky writes from slot 1; with
	/// MarkCount 3 it checks slots 1, 2 and 3, and with MarkCount 0 it returns false.
	/// </summary>
	public static bool TestniVyber(int x,int y)
	{
		
		
		bool navrat=false;
		int x2;
		x2=1;
		while (x2<Main.MarkCount+1)
		{
			
			if (Main.pole_itemy[x,y]==Main.Markers[x2] ) 
			{
				navrat=true; 
			}
			x2++;
		}

		
		return navrat;
		
	}
	
	/// <summary>
	/// Places up to seven marks, one on this cell and one on each of six neighbours, named Mark_1,
	/// Mark_2 and so on in creation order, and stores each marked item id in Markers at the same
	/// index.
	/// </summary>
	void VygenerujZnacky ()
	{

		if (Main.MarkCount>0)
		{
			ZrusZnacky ();
			Main.MarkCount=0;
		}
		// The first mark uses this object's own position; neighbours are found by their Test_x_y
		// object names.
		Vector3 piece=transform.position;

		// The selected cell's own mark records its own item, so no slot keeps an id from an
		// earlier selection.
		if (Testni (i,j) == true)
		{
			piece.z=-2;
			atachedMark = (GameObject)Instantiate(markPrefab, piece, Quaternion.identity);
			Main.MarkCount=Main.MarkCount+1;
			atachedMark.name = "Mark_"+Main.MarkCount;
			Main.Markers[Main.MarkCount]=Main.pole_itemy[i,j];

		}
		if (Testni (i,j+1) == true)
		{
			piece=GameObject.Find ("Test_"+i+"_"+(j+1)).transform.position;
			
			piece.z=-2;
			atachedMark = (GameObject)Instantiate(markPrefab, piece, Quaternion.identity);
			Main.MarkCount=Main.MarkCount+1;
			atachedMark.name = "Mark_"+Main.MarkCount;
			Main.Markers[Main.MarkCount]=Main.pole_itemy[i,j+1];

		}
		if (Testni (i,j-1) == true)
		{
			piece=GameObject.Find ("Test_"+i+"_"+(j-1)).transform.position;
			
			piece.z=-2;
			atachedMark = (GameObject)Instantiate(markPrefab, piece, Quaternion.identity);
			Main.MarkCount=Main.MarkCount+1;
			atachedMark.name = "Mark_"+Main.MarkCount;
			Main.Markers[Main.MarkCount]=Main.pole_itemy[i,j-1];
		}
		if (Testni (i+1,j) == true)
		{
			piece=GameObject.Find ("Test_"+(i+1)+"_"+j).transform.position;
			
			piece.z=-2;
			atachedMark = (GameObject)Instantiate(markPrefab, piece, Quaternion.identity);
			Main.MarkCount=Main.MarkCount+1;
			atachedMark.name = "Mark_"+Main.MarkCount;
			Main.Markers[Main.MarkCount]=Main.pole_itemy[i+1,j];
		}
		
		// Diagonal neighbours depend on the parity of i: odd i uses j+1 and even i uses j-1, so
		// from (3, 4) it is (4, 5) and from (2, 4) it is (3, 3).
		if (i%2==1)
		{
			if (Testni (i+1,j+1) == true)
			{
				piece=GameObject.Find ("Test_"+(i+1)+"_"+(j+1)).transform.position;
				
				piece.z=-2;
				atachedMark = (GameObject)Instantiate(markPrefab, piece, Quaternion.identity);
				Main.MarkCount=Main.MarkCount+1;
				atachedMark.name = "Mark_"+Main.MarkCount;
				Main.Markers[Main.MarkCount]=Main.pole_itemy[i+1,j+1];
			}
		}
		else
			
		{
			if (Testni (i+1,j-1) == true)
			{
				piece=GameObject.Find ("Test_"+(i+1)+"_"+(j-1)).transform.position;
				
				piece.z=-2;
				atachedMark = (GameObject)Instantiate(markPrefab, piece, Quaternion.identity);
				Main.MarkCount=Main.MarkCount+1;
				atachedMark.name = "Mark_"+Main.MarkCount;
				Main.Markers[Main.MarkCount]=Main.pole_itemy[i+1,j-1];
			}
		}
		if (Testni (i-1,j) == true)
		{
			piece=GameObject.Find ("Test_"+(i-1)+"_"+j).transform.position;
			
			piece.z=-2;
			atachedMark = (GameObject)Instantiate(markPrefab, piece, Quaternion.identity);
			Main.MarkCount=Main.MarkCount+1;
			atachedMark.name = "Mark_"+Main.MarkCount;
			Main.Markers[Main.MarkCount]=Main.pole_itemy[i-1,j];
		}
		
		if (i%2==1)
		{
			if (Testni (i-1,j+1) == true)
			{
				piece=GameObject.Find ("Test_"+(i-1)+"_"+(j+1)).transform.position;
				
				piece.z=-2;
				atachedMark = (GameObject)Instantiate(markPrefab, piece, Quaternion.identity);
				Main.MarkCount=Main.MarkCount+1;
				atachedMark.name = "Mark_"+Main.MarkCount;
				Main.Markers[Main.MarkCount]=Main.pole_itemy[i-1,j+1];
			}
		}
		else
			
		{
			if (Testni (i-1,j-1) == true)
			{
				piece=GameObject.Find ("Test_"+(i-1)+"_"+(j-1)).transform.position;
				
				piece.z=-2;
				atachedMark = (GameObject)Instantiate(markPrefab, piece, Quaternion.identity);
				Main.MarkCount=Main.MarkCount+1;
				atachedMark.name = "Mark_"+Main.MarkCount;
				Main.Markers[Main.MarkCount]=Main.pole_itemy[i-1,j-1];
			}
		}
		
	}
	
	/// <summary>
	/// Deletes objects named Mark_1 to Mark_7, matching the seven marks VygenerujZnacky can make,
	/// then resets the count.
	/// </summary>
	public static void ZrusZnacky ()
	{
		int n;
		n=0;
		while (n<7)
		{
			if (GameObject.Find ("Mark_"+(n+1))!=null)
				
			{
				DestroyObject (GameObject.Find ("Mark_"+(n+1)));
				
			}
			
			n++;
		}
		
		Main.MarkCount=0;
	}
	
	
	void OnMouseDown()
	{
		if (Main.lvlend==false)
			
		{
		
			// Drops the first four characters of the name, so a name such as Test_3_2 becomes _3_2
			// and the hex looked up is Hex_3_2.
			string name=this.name.Substring(4, this.name.Length-4);
			
			if (Main.stavhry==10)
			{
				
				HexSkript hex1;
				
				hex1= GameObject.Find ("Hex"+name).GetComponent<HexSkript>();	
				
				hex1.Klik();		
			}
			
			ItemSkript item1;
			if (Main.pole_itemy[i,j]!=0)
			{
				item1= GameObject.Find ("Item_"+Main.pole_itemy[i,j]).GetComponent<ItemSkript>();	
				
				print ("x:"+i+" y:"+j+" pohyb:"+Main.pole_pohyb[i,j]+" itmx:"+item1.somx+" itmy:"+item1.somy );
			}
			
			
			if (Main.stavhry==5 && Main.pole_podlaha[i,j]!=0 && Main.pole_itemy[i,j]!=0 && Main.zhasni==false)
				
			{
				if (Main.TutOnOff==true)
				{
					// Clicking the item stored in Main.Tutitem advances Main.Tutorial by one; any
					// other item sets it to 3.
					if (Main.pole_itemy[i,j]==Main.Tutitem) Main.Tutorial=Main.Tutorial+1;
					else Main.Tutorial=3;
					
				}

				// A pending bomb click is spent on this cell: Flup and a blast here, one fewer bom
				// and the Button_hotoc3 renderer hidden. No selection happens.
				if (Main.klikbomb ==true)
				{
					
					Main HlavKomp;
					HlavKomp=GameObject.Find("Main Camera").GetComponent<Main>();
					HlavKomp.Flup (i,j);
					HlavKomp.SpawnBlast2(transform.position);
					Main.klikbomb=false;
					Main.bom=Main.bom-1;
					GameObject.Find("Button_hotoc3").renderer.enabled=false;
				}
				else
				{
				
				if (Main.oznacene1==0)	
				{
					
					Main.klikbut=1;
					Main.oznacene1=Main.pole_itemy[i,j];
					Main.oznacene1i=i;
					Main.oznacene1j=j;
					
					VygenerujZnacky ();
				}
				else
					
				{
					Main.klikbut=1;
					
					// Clicking the selected item again deselects it and removes its marks.
					if (Main.oznacene1==Main.pole_itemy[i,j])
					{
						Main.oznacene1=0;
						ZrusZnacky ();
						
					}
					else
					{
						
						// A marked neighbour's item swaps places with the selected item, each
						// moved to the other's cell, and then the marks are cleared.
						if (TestniVyber(i,j)==true)
						{
							
							
							
							ItemSkript item2;
							item2= GameObject.Find ("Item_"+Main.oznacene1).GetComponent<ItemSkript>();	
							item2.MoveTo(i,j);
							
							ItemSkript item3;
							item3= GameObject.Find ("Item_"+Main.pole_itemy[i,j]).GetComponent<ItemSkript>();	
							item3.MoveTo(Main.oznacene1i,Main.oznacene1j);
							
							
							ZrusZnacky ();
							
						}
						else
						{
							
							// Any other valid cell drops the old selection and its marks and
							// becomes the new selection.
							Main.oznacene1=0;
							
							ZrusZnacky ();
							
							Main.oznacene1=Main.pole_itemy[i,j];
							Main.oznacene1i=i;
							Main.oznacene1j=j;
							
							VygenerujZnacky ();					
						}
					}
				}
				}
			}
			
		}
	}
}
