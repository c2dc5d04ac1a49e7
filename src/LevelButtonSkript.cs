/*
 * Animates a button sprite. It fades in from zero alpha and shows the sprite-sheet frame picked by
 * stav (column) and druh (row). With hitscore set, it grows, shrinks back, then rises while fading
 * slowly, and destroys itself.
 */
using UnityEngine;

public class LevelButtonSkript : MonoBehaviour {
	public int colCount = 8;
	public int rowCount = 2;
	public int i = 0;
	public int stav = 0;
	public int druh = 1;
	/// <summary>
	/// Because jestav starts at 255, the first Update sets the frame unless stav is also 255.
	/// </summary>
	private int jestav = 255;
	public bool hitscore =false;
	private Color startcolor;
	private float odpocet = 0;
	private int tiktak=0;
	private float trvanlivost = 4f;
	private float rychl = 0.01f;

	// Use this for initialization
	void Start () {
		startcolor = renderer.material.color;
		startcolor.a= 0f;
		renderer.material.color = startcolor;
	}

	void Update () {
		if (hitscore) {
				// Phase 0 grows for 2/12, about 0.17 s, adding about 3 to each scale axis. Phase 1
				// undoes this over the same time.
				if (odpocet < 2 && tiktak==0) {
						odpocet += 12f * Time.deltaTime;
						if (odpocet >= 2) {tiktak=1;}
						Vector3 size = transform.localScale;
						size.x += 18f * Time.deltaTime;
						size.y += 18f * Time.deltaTime;
						transform.localScale = size;
				}
				if (odpocet > 0 && tiktak==1) {
						odpocet -= 12f * Time.deltaTime;
						if (odpocet <= 0) {tiktak=2;}
						Vector3 size2 = transform.localScale;
						size2.x -= 18f * Time.deltaTime;
						size2.y -= 18f * Time.deltaTime;
						transform.localScale = size2;
				}
				// Phase 2 lasts 4/2 = 2 s. Alpha drops only about 0.2 in that time, while rychl
				// speeds up the rise by 16 per second.
				if (trvanlivost >0 && tiktak==2) {
						trvanlivost -= 2f*Time.deltaTime;
						if (trvanlivost<=0) {tiktak = 3;}
						Color farba = renderer.material.color;
						farba.a -= 0.1f*Time.deltaTime;
						renderer.material.color = farba;
						Vector3 zal = transform.position;
						rychl += 16f*Time.deltaTime;
						zal.y += rychl*Time.deltaTime;
						transform.position = zal;
				}
		}

		if (tiktak == 3) {
		    print("Destroy");
			DestroyObject(this.gameObject);
		}



		if (startcolor.a != 1f) {
			startcolor.a += 4f*Time.deltaTime;
			if(startcolor.a>1f){startcolor.a=1f;}
			renderer.material.color = startcolor;
		}

		if(jestav != stav) {	SetFrame(stav,druh); jestav = stav; }
	}
	
	void SetFrame(int colNumber, int rowNumber)
	{
				float sizeX = 1.00f / colCount;
				float sizeY = 1.00f / rowCount;
				Vector2 size = new Vector2(sizeX, sizeY);
				float x = colNumber * size.x;
				// Texture v counts from the bottom, so row 0 is the top strip. With rowCount 2,
				// row 1 gives y = 1 - 0.5 - 0.5 = 0.
				float y = 1.0f - size.y - (rowNumber * size.y);
				Vector2 offset = new Vector2(x, y);
				renderer.material.SetTextureOffset("_MainTex", offset);
				renderer.material.SetTextureScale("_MainTex", size);
	}

}
