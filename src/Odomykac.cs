/*
 * Counts up to Main.pocet_hviezd at one step per 0.1 seconds, publishes the count to
 * Main.mam_hviezd and shows a matching sprite-sheet frame; once the frame index passes the last
 * cell, the object destroys itself.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Odomykac : MonoBehaviour
{
	private int ind1;
	private int ind2;
	public int colCount = 8;
	public int rowCount = 1;
	public int rowNumber;
	public int colNumber;
	public int totalCells = 8;
	public int fps = 1;
	public bool playAnim;
	public int lockednum=15;
	private bool dalsi = true;
	AudioSource audioCink;
	
	// Use this for initialization
	void Start () {

		AudioSource[] audioSources = GetComponents<AudioSource>();
		audioCink = audioSources[0];


	}
	
	/// <summary>
	/// Closes the step gate for 0.1 seconds, so Update advances ind2 at most once per interval
	/// whatever the frame rate.
	/// </summary>
	IEnumerator dalsia() {
		dalsi = false;
		yield return new WaitForSeconds(.1f);
		dalsi = true;
	}


	// Update is called once per frame
	void Update () {	

		if (renderer.enabled == false) return;
				

		Main.mam_hviezd = ind2;
		
		if (ind1 < Main.pocet_hviezd && dalsi == true)
		{
			ind2++;
			if (lockednum == 70 && Main.SETTING_Sound == true) audioCink.Play();

			StartCoroutine (dalsia());
			
			// With lockednum 15 the divisor is 15/7 ≈ 2.14, so ind2 = 5 gives 2.33, which rounds
			// to frame 2.
			float round = Mathf.Round(ind2 / (lockednum/7f));
			int round2 = (int)round;
			
			if (round2<0) round2=0;
			
			if (ind1 != ind2)
			{
				
				ind1=ind2;
				
				SetSpriteAnimation(colCount,rowCount,rowNumber,colNumber,totalCells,round2); 
			}
			
		}

	}
	
	void SetSpriteAnimation(int colCount,int rowCount,int rowNumber,int colNumber,int totalCells,int index)
	{ 
		// Destroy is deferred, so the wrapped frame below is still applied this frame.
		if (index >= totalCells) 
		{
			playAnim=false;
			Destroy(this.gameObject);
		}
		
		index = index % totalCells;
		float sizeX = 1.0f / colCount; 
		float sizeY = 1f / rowCount; 
		Vector2 size = new Vector2(sizeX,sizeY); 
		
		int u = index % colCount; 
		int v = index / colCount; 
		
		// Rows are counted down from the texture's top; with 8 columns, 1 row and index 3, the
		// size is (0.125, 1) and the offset is (0.375, 0).
		float offsetX = (u+colNumber)*size.x; 
		float offsetY = (1.0f - size.y) - (v+rowNumber) * size.y; 
		Vector2 offset = new Vector2(offsetX,offsetY);
		renderer.material.SetTextureOffset ("_MainTex", offset); 
		renderer.material.SetTextureScale ("_MainTex", size); 
		
	}
}
