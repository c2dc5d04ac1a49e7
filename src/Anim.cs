/*
 * Plays a sprite-sheet animation by shifting and scaling the material's main texture each frame.
 * The shown cell comes from the time since StartAnim or StopAnim last set timexPrefix. Start saves
 * the object's scale and begins playback, and Update advances cells while playAnim is set. With
 * starter set, the object regrows from zero to its saved scale whenever the shown cell changes.
 */
using UnityEngine;

public class Anim : MonoBehaviour
{

//animatior assigner 

public int rowNumber; //Zero Indexed	
public int colNumber; //Zero Indexed
public int colCount = 6;
public int rowCount = 3;
public bool loopAnim;
public bool killhim = true;
public int totalCells = 18;
public int fps = 18;
public bool starter; //for lvl1 sprites

private bool playAnim;
public AudioClip[] blipAudio;
private int zalindex = -1;
 	

private float timexPrefix;
private Vector2 offset;

private Vector3 Startscale = new Vector3 (0, 0, 0);
private Vector3 Overscale;
private Vector3 Endscale;
private float startTimex;

//======
//sprite anim calc

void Start () {
 	
 	Endscale = transform.localScale;
 	playAnim = loopAnim;

 	StartAnim();

 	if (starter) {transform.localScale = Startscale;};
 	
 }
public void StopAnim (){

	playAnim = false;
	timexPrefix = Time.time;

	if (blipAudio.Length != 0) {
			AudioSource.PlayClipAtPoint(blipAudio[0],transform.position);
		}

}
public void StartAnim (){

	playAnim = true;
	timexPrefix = Time.time;

	if (blipAudio.Length != 0) {
			AudioSource.PlayClipAtPoint(blipAudio[0],transform.position);
		}

}

void Update () {
	
	if (starter) {
	// Reaches 1 after 0.5 s, and Lerp clamps, so the scale then holds at Endscale.
	float timer1 =((Time.time - startTimex)/0.5f); 
	Overscale = Vector3.Lerp(Startscale,Endscale,timer1);
 		transform.localScale = Overscale;
	}


    if (playAnim){SetSpriteAnimation( colCount,  rowCount,  rowNumber,  colNumber,  totalCells,  fps);}

}
///=============================================
void SetSpriteAnimation(int colCount ,int rowCount ,int rowNumber ,int colNumber ,int totalCells, int fps){
	// Cell index from elapsed time, for example 0.5 s at 18 fps gives 9.
	int index  = (int)((Time.time-timexPrefix) * fps);

	if (!loopAnim) {
		// With 18 cells, playback stops once the index reaches 17.
		if(index >= totalCells-1) {
			playAnim = false;
			if (killhim == true) {
				Destroy(this.gameObject);
			}
		}
	}

	if (Main.stavhry != 5) {
		if (killhim == true && starter == true) {
			Destroy(this.gameObject);
		}
	}

	index = index % totalCells;

	if((zalindex != index) && (starter == true)){
		startTimex = Time.time;
		transform.localScale = Startscale;
		zalindex = index;
	}





	float sizeU = 1.0f / colCount;
	float sizeV = 1.0f / rowCount;
	Vector2 size =  new Vector2(sizeU, sizeV);

	    // Index 9 with 6 columns gives column 3 and row 1, so offset U is (3 + colNumber) / 6.
	    int u = index % colCount;
        int v = index / colCount;

        float offsetU = (u + colNumber) * size.x;
        // V counts from the bottom of the texture, so row 0 sits at the top.
        float offsetV = (1.0f - size.y) - (v + rowNumber) * size.y;

        Vector2 offset = new Vector2(offsetU, offsetV);

	    renderer.material.SetTextureOffset ("_MainTex", offset);
        renderer.material.SetTextureScale  ("_MainTex", size);
}

}
