/*
 * Handles a clickable sprite-sheet button. A push button shows its pressed frame for PauseLength
 * seconds through pauza2, then pokracuj runs the action chosen by typ. A switch (switchik) flips
 * jestlacene, updates the matching Main setting and PlayerPrefs key, and redraws through Stlacene.
 * Most actions write Main's static state or call the Main component on "Main Camera". Switch
 * presses also drive Main.toggleAds, a press-order counter that flips the ad banner once a fixed
 * sequence is entered.
 */
using UnityEngine;
using System.Collections;

public class AnimButton : MonoBehaviour {
	
	/// <summary>
	/// Sheet layout read by Stlacene: rowNumber is the base row, and the 0/1 state is added to it.
	/// </summary>
	public int rowNumber;
	public int rowCount = 2;
	public int collCount = 1;
	public float PauseLength = 0.3f;
	public int colNumber;
	public bool switchik;
	public int SwitchType;
	
	static byte[] levelData;
	
	/// <summary>
	/// Switch state, also used as the frame row offset; 0 is shown while pressed or switched off.
	/// </summary>
	private int jestlacene = 1; //true
	public int typ;
	
	public AudioClip[] blipAudio;
	private Vector2 offset;
	public void Boff()
	{
		jestlacene = 0;
		Stlacene(jestlacene);
	}
	public void Bon()
	{
		jestlacene = 1;
		Stlacene(jestlacene);
	}
	void Start () {
		Stlacene(1);
	}
	
	void Update () {
		
	}
	
	void OnMouseDown()
	{
		if(switchik == false){
			if(Main.SETTING_Sound == true && blipAudio.Length > 0)
			{
				AudioSource.PlayClipAtPoint(blipAudio[0],transform.position);
			}	
			StartCoroutine(pauza2());
		}else{
			// The blip checks the sound setting before the toggle below, so switching sound back
			// on with the sound switch plays no blip.
			if(Main.SETTING_Sound == true && blipAudio.Length > 0)
			{
				AudioSource.PlayClipAtPoint(blipAudio[0],transform.position);
			}
			if(jestlacene == 1){
			jestlacene= 0;
			}else {
			jestlacene= 1;
			}
			if(SwitchType == 1)
			{
				// toggleAds counts presses in a set order. Sound-switch presses are accepted at
				// counts 0,1,4,5,6, music at 2,3,7,8,9 and SwitchType 3 at 10,11,12; any other
				// press resets it to 0. So 2 sound, 2 music, 3 sound and 3 music presses, then 4
				// SwitchType 3 presses, reach 13 and flip the ad setting.
				if(Main.toggleAds == 0 || Main.toggleAds == 1 || Main.toggleAds == 4 || Main.toggleAds == 5 || Main.toggleAds == 6){
				Main.toggleAds++;
				}else{
				Main.toggleAds = 0;
				}
				// State 0 turns the option off; the 0/1 value is saved under "SOUND" so it
				// persists.
				if(jestlacene == 0)
				{
					Main.SETTING_Sound = false;
					PlayerPrefs.SetInt("SOUND", 0);
				}			
				if(jestlacene == 1)
				{
					Main.SETTING_Sound = true;
					PlayerPrefs.SetInt("SOUND", 1);
				}
			}
			if(SwitchType == 2)
			{
				if(Main.toggleAds == 2 || Main.toggleAds == 3 || Main.toggleAds == 7 || Main.toggleAds == 8 || Main.toggleAds == 9){
				Main.toggleAds++;
				}else{
				Main.toggleAds = 0;
				}
				if(jestlacene == 0)
				{
					Main.SETTING_Music= false;
					PlayerPrefs.SetInt("MUSIC", 0);
				}			
				if(jestlacene == 1)
				{
					Main.SETTING_Music= true;
					PlayerPrefs.SetInt("MUSIC", 1);
				}
			}
			if(SwitchType == 3)
			{
				if(Main.toggleAds == 10 || Main.toggleAds == 11 || Main.toggleAds == 12){
				Main.toggleAds++;
				}else if(Main.toggleAds == 13){
				Main.toggleAds = 0;
				// The press at count 13 inverts the ad setting, saves it under "ADS" and shows or
				// hides the banner to match.
				Main.SETTING_ADS = !Main.SETTING_ADS;
							
					if(Main.SETTING_ADS){
					PlayerPrefs.SetInt("ADS", 1);
					GoogleMobileAdsScript.bannerView.Show();
					}else{
					PlayerPrefs.SetInt("ADS", 0);
					GoogleMobileAdsScript.bannerView.Hide();
					}
				}else{
				Main.toggleAds = 0;
				}
				// For this switch, state 0 turns the score display on and makes Plane_Clear
				// visible and clickable; state 1 hides and disables it.
				if(jestlacene == 0)
				{
					Main.Zobrazscore = true;
					GameObject.Find("Plane_Clear").renderer.enabled = true;
					GameObject.Find("Plane_Clear").collider.enabled = true;
				}			
				if(jestlacene == 1)
				{
					Main.Zobrazscore = false;
					GameObject.Find("Plane_Clear").renderer.enabled = false;
					GameObject.Find("Plane_Clear").collider.enabled = false;
				}
			}
			Stlacene(jestlacene);
		}
	}
	IEnumerator pauza2()
	{
		Stlacene(0);
		yield return new WaitForSeconds(PauseLength);
		pokracuj();
	}
	void pokracuj()
	{
		Stlacene(1);
		if(typ == 1){
			Main.stavhry = 5;
			Main.syp = true;
		}
		
		if(typ == 2){
			string s = string.Empty;
			// Board export: "1" followed by one character per cell, i over stlpec outer and j over
			// riadok inner. Floor 0 and 3 give '0' and '3'. Floor 1 gives '1', or 'A'–'J' for an
			// item of type 0–9; floor 2 gives '2' or 'a'–'j'. Because s lives outside the loops, a
			// floor outside 0–3 repeats the previous character. A 2×1 board of floor 1 with a
			// type-2 item, then floor 0, gives "1C0".
			Main.levelString = "1";
			for (int i = 0; i < Main.stlpec; i++ )
			{
				for (int j = 0; j < Main.riadok; j++ )
				{
					if(Main.pole_podlaha[i,j] == 0){s = "0";}
					else if(Main.pole_podlaha[i,j] == 1){
						s = "1";
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 0){s = "A";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 1){s = "B";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 2){s = "C";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 3){s = "D";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 4){s = "E";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 5){s = "F";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 6){s = "G";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 7){s = "H";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 8){s = "I";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 9){s = "J";}
					}
					else if(Main.pole_podlaha[i,j] == 2){
						s = "2";
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 0){s = "a";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 1){s = "b";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 2){s = "c";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 3){s = "d";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 4){s = "e";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 5){s = "f";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 6){s = "g";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 7){s = "h";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 8){s = "i";}
						if(Main.pole_itemy[i,j] != 0 && Main.pole_typ[i,j] == 9){s = "j";}
					}
					else if(Main.pole_podlaha[i,j] == 3){ s = "3";}
					Main.levelString = Main.levelString + s;
				}
			}
			
				// Puts the export on the system clipboard: load the text into a TextEditor, select
				// all, copy.
				TextEditor te = new TextEditor();
				te.content = new GUIContent(Main.levelString);
				te.SelectAll();
				te.Copy();
			
			}
			// Brush for HexSkript.Klik: 1 toggles plain floor, while 2 and 3 toggle floor 2 or
			// floor 3 against floor 1.
			if(typ == 10){
				Main.pokladam = 1;
			}
			if(typ == 11){
				Main.pokladam = 2;
			}
			if(typ == 14){
				Main.pokladam = 3;
			}
			if(typ == 12){
			if(Main.syp == true){Main.syp = false ;}else{Main.syp = true;}
			}
			// Timer power-up, only while unpaused and before the level ends. It needs cas or
			// cassec above 0. When cassec is 0, one cas is spent and cassec is set to 10, so cas
			// 2, cassec 0 becomes cas 1, cassec 10. Pressing again while active turns it off.
			if(typ == 20 && Main.jepause == false && Main.lvlend == false){
					if((Main.cas > 0 || Main.cassec > 0) && Main.casActive == false){	
							if(Main.cassec == 0){
								Main.cas--;
								Main.cassec = 10;
							}
							Main.casActive = true;
							if(Main.SETTING_Sound == true)
							{
								Main.audioFrozen.Play();
							}
							GameObject PBcas = GameObject.Find("Button_hotoc1");
							Vector3 Locator2 = gameObject.transform.position;
							
							Locator2.z = -6.1f;
							PBcas.transform.position = Locator2;
							PBcas.renderer.enabled = true;
					}else{
							if(Main.casActive == true){
							GameObject.Find("Button_hotoc1").renderer.enabled = false;
							Main.casActive = false;
							}
					}
			}
			if(typ == 20 && Main.jepause == true){
				if(Main.casActive == true){
				GameObject.Find("Button_hotoc1").renderer.enabled = false;
				Main.casActive = false;
				}			
			}
			// Same scheme for mana/manasec. It also stores the Hex2_ position in Main.rotpoint and
			// loops the Anim on Hex2_ while the power-up is active.
			if(typ ==21 && Main.jepause == false && Main.lvlend == false){
				if((Main.mana > 0 || Main.manasec > 0) && Main.manaActive == false){	
							if(Main.manasec == 0){
								Main.mana--;
								Main.manasec = 10.0f;
							}
							Main.manaActive = true;
							GameObject PBmana = GameObject.Find("Button_hotoc2");
							Vector3 Locator2 = gameObject.transform.position;
							
							GameObject zaklad = GameObject.Find("Hex2_");
							Locator2.z = -6.1f;
							PBmana.transform.position = Locator2;
							Main.rotpoint = zaklad.transform.position;
							PBmana.renderer.enabled = true;
							Anim animacia_bodu = GameObject.Find("Hex2_").GetComponent<Anim>();
							animacia_bodu.loopAnim = true;
							animacia_bodu.StartAnim();
					}else{
							if(Main.manaActive == true){
							GameObject.Find("Button_hotoc2").renderer.enabled = false;
							Main.manaActive = false;
							Anim animacia_bodu = GameObject.Find("Hex2_").GetComponent<Anim>();
							animacia_bodu.loopAnim = false;
							animacia_bodu.StopAnim();
							}
					}
			}
			if(typ == 21 && Main.jepause == true){
				if(Main.manaActive == true){
				GameObject.Find("Button_hotoc2").renderer.enabled = false;
				Main.manaActive = false;
				Anim animacia_bodu = GameObject.Find("Hex2_").GetComponent<Anim>();
				animacia_bodu.loopAnim = false;
				animacia_bodu.StopAnim();
				}			
			}
			// Bomb mode only toggles Main.klikbomb and its highlight; bom must be above 0 to
			// switch it on but is not reduced here.
			if(typ ==22 && Main.jepause == false && Main.lvlend == false){
				if(Main.bom > 0 && Main.klikbomb == false){	
							GameObject PBbom= GameObject.Find("Button_hotoc3");
							Vector3 Locator2 = gameObject.transform.position;
							
							Locator2.z = -6.1f;
							PBbom.transform.position = Locator2;
							PBbom.renderer.enabled = true;
							Main.klikbomb = true;
				}else{
							if(Main.klikbomb == true){
							GameObject.Find("Button_hotoc3").renderer.enabled = false;
							Main.klikbomb = false;

							}
						}
			}
			if(typ == 22 && Main.jepause == true){
				if(Main.klikbomb == true){
				GameObject.Find("Button_hotoc3").renderer.enabled = false;
				Main.klikbomb = false;
				}			
			}
			// The remaining codes call the Main component or set flags: 100 replays a click on the
			// selected level's "Vyber" Hupacka, 503 does nothing when HramLevel is 14, and 512
			// starts the HelpScript chain at panel 1.
			if(typ == 200){
			Main VLoad = GameObject.Find("Main Camera").GetComponent<Main>();
			VLoad.LoadLevelClear();
				Main.stavhry = 10;
			}
			if(typ == 100){
			Hupacka skriptik = GameObject.Find("Vyber"+Main.VybranyLevel).GetComponent<Hupacka>();
			skriptik.OnMouseDown();
			}
			if(typ == 501){
			Main NLoad = GameObject.Find("Main Camera").GetComponent<Main>();
			NLoad.RestartLevel();
			}
			if(typ == 503){
				if(Main.HramLevel != 14){
					Main LLoad = GameObject.Find("Main Camera").GetComponent<Main>();
					LLoad.NewLevel();
				}
			}
			if(typ == 500){
				Main Back2Menu = GameObject.Find("Main Camera").GetComponent<Main>();
				Back2Menu.BackToMenu();
			}
			if(typ == 510){
				Main Pausemenu = GameObject.Find("Main Camera").GetComponent<Main>();
				Pausemenu.PauseMenu();
			}
			if(typ == 511){
				Main ESCmenu = GameObject.Find("Main Camera").GetComponent<Main>();
				ESCmenu.PauseMenu();
			}
			if(typ == 512){
			Main.Helpik = 1;
			}
			
	}
	/// <summary>
	/// Sets the texture scale to one cell of a collCount × rowCount sheet and the offset to that
	/// cell's corner. With the defaults, rowNumber 0 and colNumber 0, stav 1 gives offset (0, 0.5)
	/// and scale (1, 0.5), and stav 0 gives offset (0, 0).
	/// </summary>
	void Stlacene( int stav)
	{
		float sizeU = 1f / collCount;
		float sizeV = 1f / rowCount;
		var size = new Vector2(sizeU, sizeV);

		var uPlace = colNumber * size.x;
		var vPlace = (stav + rowNumber) * size.y;
		var offset = new Vector2(uPlace, vPlace);
		
		renderer.material.SetTextureOffset("_MainTex", offset);
		renderer.material.SetTextureScale("_MainTex", size);
	}
}
