/*
 * Plays a one-shot warning effect when Main.need (typ 0) or Main.need2 (typ 1) is set to 1, which
 * Hupacka does for a refused click. On the first frame it resets the scale to 10×2, sets alpha to
 * 1.3 and shows itself. For 1.1 s it then widens and fades before clearing the flag; on the
 * following frame it hides and rearms stav.
 */
using UnityEngine;

public class GoodBadScript : MonoBehaviour {
	int stav;
	float mojcas;
	public int typ;
	Color zalcolor;
	
	// Use this for initialization
	void Start () {
		renderer.enabled = false;
		zalcolor = renderer.material.color;
	}
	
	// Update is called once per frame
	void Update () {
		if(Main.need2 == 1 && typ == 1)
		{
			if(stav == 0)
			{
				Vector3 polomery = transform.localScale;
				polomery.x = 10;
				polomery.y = 2;
				transform.localScale = polomery;
				zalcolor.a = 1.3F;
				renderer.material.color = zalcolor;
				renderer.enabled = true;
				stav = 1;
				mojcas = Time.time;
			}
			if(stav == 1){
				float perc = (Time.time - mojcas)/1.1F;
				if(perc <= 1.0F)
				{
					Vector3 polomery = transform.localScale;
					// perc is added every frame, so total growth depends on the frame count. Alpha
					// starts at 1.3, so about 0.33 s of fading at 0.9 per second passes before it
					// falls below 1.
					polomery.x += perc;
					polomery.y += perc/5;
					transform.localScale = polomery;
					Color farba = renderer.material.color;
					if(farba.a > 0.01F){
					farba.a -= 0.9F* Time.deltaTime;
					renderer.material.color = farba;
					}
				}else{
				Main.need2 = 0;
				}
			}
		}else if(typ == 1){
			if(stav != 0){
			stav = 0;
			renderer.enabled = false;
			}
		}
		if(Main.need == 1 && typ == 0)
		{
			if(stav == 0)
			{
				Vector3 polomery = transform.localScale;
				polomery.x = 10;
				polomery.y = 2;
				transform.localScale = polomery;
				zalcolor.a = 1.3F;
				renderer.material.color = zalcolor;
				renderer.enabled = true;
				stav = 1;
				mojcas = Time.time;
			}
			if(stav == 1){
				float perc = (Time.time - mojcas)/1.1F;
				if(perc <= 1.0F)
				{
					Vector3 polomery = transform.localScale;
					polomery.x += perc;
					polomery.y += perc/5;
					transform.localScale = polomery;
					Color farba = renderer.material.color;
					if(farba.a > 0.01F){
					farba.a -= 0.9F* Time.deltaTime;
					renderer.material.color = farba;
					}
				}else{
				Main.need = 0;
				}
			}
		}else if(typ == 0){
			if(stav != 0){
			stav = 0;
			renderer.enabled = false;
			}
		}
	}
}
