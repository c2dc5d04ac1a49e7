/*
 * Shows or hides the renderer by level selection and game state in Main. While Main.stavhry is 5,
 * a GameType 50 object parks on a random valid item and a GameType 100 object orbits
 * Main.rotpoint. zalstav keeps the last value seen, so visibility changes only on transitions.
 */
using UnityEngine;

public class ParticleSkript : MonoBehaviour 
{

	private int zalstav;
	public bool SelectLevelReaction=true;
	public bool PlayGameReaction;
	public int GameType;
	public Vector3 pozicia;
	
	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{
		if (SelectLevelReaction == true) {
						if (Main.VybranyLevel != 0 && zalstav == 0) {
								zalstav = Main.VybranyLevel; 
								renderer.enabled = false; 
						}
						if (Main.VybranyLevel == 0 && zalstav != 0) {
								zalstav = Main.VybranyLevel; 
								renderer.enabled = true;
						}
				}
				
				if (PlayGameReaction == true) {
						if (Main.stavhry !=5 && zalstav != Main.stavhry) {
								zalstav = Main.stavhry; 
								renderer.enabled = false; 
						}
						
						if (Main.stavhry==5 && zalstav != 5 && Main.VybranyLevel==GameType ) {
								zalstav = Main.stavhry; 
								renderer.enabled = true;
						}
				}
				
				if (Main.stavhry==5 && Main.zhasni==false && Main.lvlend==false ) {
						if (GameType==50 && Main.flameitem==0)
						{

							// The integer Random.Range excludes its upper bound, so the cell is
							// always inside the grid; if Testni3 rejects it, the pick is tried
							// again on the next frame.
							int randomX=Random.Range(0,Main.stlpec);
							int randomY=Random.Range(0,Main.riadok);
							if (TestSkript.Testni3(randomX,randomY)==true)
							{
								Main.flameitem=Main.pole_itemy[randomX,randomY];
								Vector3 zalitempoz=GameObject.Find("Item_"+Main.flameitem).transform.position;
								zalitempoz.z=-2;
								transform.position=zalitempoz;
								renderer.enabled = true;
							}

						}
						if (GameType==100 && Main.manaActive==true) {

							// Orbits at 180 degrees per second about an axis through rotpoint
							// parallel to z.
							transform.RotateAround (new Vector3(Main.rotpoint.x,Main.rotpoint.y,0), Vector3.back, 180 * Time.deltaTime);
							renderer.enabled = true;
						}
						if (GameType==100 && Main.manaActive==false) {
							
							renderer.enabled = false;
						}
				}

				if (Main.stavhry!=5 || Main.zhasni==true || Main.lvlend == true   ) {
						if (GameType==100 || GameType==50) {
							renderer.enabled = false;
							// Clearing flameitem lets the GameType 50 pick run again the next time
							// play resumes.
							Main.flameitem=0;
						}
				}
    

	}
}
