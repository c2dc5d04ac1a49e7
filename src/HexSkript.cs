/*
 * Board cell at (i, j) whose stav picks one of eight texture columns and its behavior. It fades
 * out while Main.zhasni is set and fades back in when it clears. A stav-2 cell asks Main to spawn
 * into it while Main.syp is on and the cell is empty and still. A stav-3 cell calls Main.Otacka
 * about once a second while mana is active.
 */
using UnityEngine;

public class HexSkript : MonoBehaviour {
public int i;
public int j;
/// <summary>
/// Starts at 255, which no stav uses, so the first Update always draws the frame.
/// </summary>
byte jestav = 255;

public int colCount = 8;
public byte stav;
float sekundax;

	bool svieti = true;
	void Start () {
	}
	
	void Update () {
		if(Main.zhasni && svieti == true){
		Color farba = renderer.material.color;
		farba.a -= 4F* Time.deltaTime;
			if(farba.a < 0){
			farba.a = 0;
			svieti = false;
			}
		renderer.material.color = farba;
		}
		if(Main.zhasni == false && svieti == false){
		Color farba = renderer.material.color;
		farba.a += 4F* Time.deltaTime;
			if(farba.a > 1){
			farba.a = 1;
			svieti = true;
			}
		renderer.material.color = farba;
		}
	if(jestav != stav){
	SetFrame(stav);
	jestav = stav;
	}
	if(stav == 2)
	{
	if(Main.syp && Main.pole_itemy[i,j] == 0 && Main.pole_pohyb[i,j] == 0){
	Main script = GameObject.Find("Main Camera").GetComponent<Main>();
	script.NewSpawn(i,j,100);
		
	}
	}
	if(stav == 3){
	if(Main.manaActive){
		sekundax += 1 * Time.deltaTime;
		if(sekundax >= 1){
			// While bumovia is nonzero, sekundax keeps growing, so the call fires on the first
			// frame it returns to 0.
			if(Main.bumovia == 0){
			sekundax = 0;
			if(Main.SETTING_Sound == true)
			{
				Main.audioTiktak.Play();
			}
			Main script = GameObject.Find("Main Camera").GetComponent<Main>();
			script.Otacka(i,j);
			}
		}
	}
	}
	}

	/// <summary>
	/// Brush 1 turns 0 into 1 and any other value into 0; the new value is copied into pole_podlaha
	/// for export.
	/// </summary>
	public void Klik(){
	if(Main.pokladam == 1){
		stav++;
		if(stav >= 2){stav = 0;}
		Main.pole_podlaha[i,j] = stav;
	}
	if(Main.pokladam == 2){
		if(stav != 2){stav = 2;}else{stav = 1;}
		Main.pole_podlaha[i,j] = stav;
	}
		if(Main.pokladam == 3){
		if(stav != 3){stav = 3;}else{stav = 1;}
		Main.pole_podlaha[i,j] = stav;
	}
	}
	void SetFrame(int colNumber)
	{
		var size = new Vector2(0.125F, 1);
		var uPlace = colNumber * size.x;
		var offset = new Vector2(uPlace, 0);
		renderer.material.SetTextureOffset("_MainTex", offset);
		renderer.material.SetTextureScale("_MainTex", size);
	}
}
