/*
 * Animates a menu element in one of two modes. As a level button, a click pulses it up by 0.5 and
 * back over 0.15 s each way. At the end of the pulse it loads the level through LevelSelector and,
 * if the string is non-empty, clears the selection screen and sets Main.loadlvl. As a window, a
 * click slides it between Startpos and Endpos over Speed seconds, scaling to 20×10 when
 * ChangeScale is set, and reports progress through Main.zvecuj, Main.zmensuj and
 * Main.VybranyLevel.
 */
using UnityEngine;

public class Hupacka : MonoBehaviour {
Vector3 Startpos;
public Vector3 Endpos = new Vector3(0, 0, -5);
public bool ChangeScale = true;
Vector3 Overpos;
Vector3 Startscale;
Vector3 Overscale;
Vector3 BEndscale;
Vector3 Endscale = new Vector3(20, 10, 1);
int stav;
public float Speed = 2;
bool Zvec;
bool Zmensi;
float startTimex;
public float Rozsah = 0.2f;
	public bool Okno = true;
	public bool Button;
	public int SomLevel;
	public int SomButton;
	public bool Cislo;
	public bool HideAfterMinimize;
	private AudioSource audioButton;
	// Use this for initialization
	void Start () {
		if(SomLevel != 0){
			audioButton = GetComponents<AudioSource>()[0];
		}
		Startpos = transform.position;
		Overpos = Startpos;
		
		Startscale = transform.localScale;
		Overscale = Startscale;
		
		BEndscale = new Vector3(Startscale.x+0.5F,Startscale.y+0.5F,Startscale.z);
	}
	
	// Update is called once per frame
	void Update () {
	
	
	// The button pulse runs only when this button's entry in Main.Lvl for the selected level is
	// nonzero.
	if(Button == true && Main.Lvl[Main.VybranyLevel-1,SomButton] != 0){
		if(Zvec == true)
		{
		float percVzdialenost = (Time.time - startTimex)/0.15F;
		Overscale = Vector3.Lerp(Startscale,BEndscale,percVzdialenost);
		if(percVzdialenost >= 1.0F){
			collider.enabled = true;
			Zvec = false;
			Zmensi = true;
			startTimex = Time.time;
			}
		transform.localScale = Overscale;
		}
		if(Zmensi == true)
		{
		float percVzdialenost = (Time.time - startTimex)/0.15F;
		Overscale = Vector3.Lerp(BEndscale,Startscale,percVzdialenost);
		if(percVzdialenost >= 1.0F)
		{
			Main main = GameObject.Find("Main Camera").GetComponent<Main>();
			main.NewButtonLevel();
			collider.enabled = true;
			Zmensi = false;
			Main.stlvl = LevelSelector.LoadLevel(Main.VybranyLevel,SomButton);

			if(Main.stlvl !=  string.Empty)
			{
				GameObject.Find("Plane_Clear").renderer.enabled = false;
				GameObject.Find("Plane_Clear").collider.enabled = false;
				GameObject.Find("Button_close_vyber").renderer.enabled = false;
				GameObject.Find("Button_close_vyber").collider.enabled = false;
				// Removes the selection grid objects Lvl_0..Lvl_14 and Cislo_0..Cislo_14 before
				// the level starts.
				for (int i = 0; i < 15; i++ )
				{
					Destroy(GameObject.Find("Lvl_"+i));
					Destroy(GameObject.Find("Cislo_"+i));
				}
				Main.HramLevel = SomButton;
				Main.loadlvl = 1;
			}
		}
		transform.localScale = Overscale;
		}
	}
	
	if(Okno == true){
		if(Zvec == true)
		{
		
		float percVzdialenost = (Time.time - startTimex)/Speed;
		Overpos = Vector3.Lerp(Startpos,Endpos,percVzdialenost);
			Overscale = Vector3.Lerp(Startscale,Endscale,percVzdialenost);
		
		if(ChangeScale){
		Main.zvecuj = SomLevel;
		}
		
		if(percVzdialenost >= 1.0F)
		{
		Zvec = false;
		
		if(ChangeScale){
		// The window becomes the selected level only when the slide finishes; zvecuj holds
		// SomLevel only during the slide.
		Main.VybranyLevel = SomLevel;
		}
		if(ChangeScale){
		Main.zvecuj = 0;
		}
		}
		transform.position = Overpos;
		
		if(ChangeScale){
		transform.localScale = Overscale;
		}
		}
		if(Zmensi == true)
		{
		if(ChangeScale){
		Main.zmensuj = SomLevel;
		}
		
		float percVzdialenost = (Time.time - startTimex)/Speed;
		Overpos = Vector3.Lerp(Endpos,Startpos,percVzdialenost);
		Overscale = Vector3.Lerp(Endscale,Startscale,percVzdialenost);
		
		if(percVzdialenost >= 1.0F)
		{
			collider.enabled = true;
		Zmensi = false;
		
		if(ChangeScale){
		Main.zmensuj = 0;
		}
		
		if(HideAfterMinimize){
			renderer.enabled = false;
		}
		}
		transform.position = Overpos;
		
		if(ChangeScale){
		transform.localScale = Overscale;
		}
		}
	}
	}
	/// <summary>
	/// Vysun and Zasun start a slide without changing stav or the collider, unlike OnMouseDown.
	/// </summary>
	public void Vysun()
	{
	startTimex = Time.time;
	Zvec = true;
	}
	public void Zasun()
	{
	startTimex = Time.time;
	Zmensi = true;
	}
	public void OnMouseDown()
	{
		if(Main.locklevel[SomLevel] == 1 || Button == true)
		{
			if(ChangeScale){
				if(Button){
				// Every button except button 0 of level 1 needs at least 2 Golds; otherwise the
				// Main.need warning is raised and the click ends.
				if(SomButton != 0 || Main.VybranyLevel != 1){
				if(Main.Golds < 2){
					if(Main.need == 0){
						Main.need = 1;
						if(Main.SETTING_Sound == true)
						{
							Main.audioNeed.Play();
						}
					}
				return;
				}
				}
				}
				// audioButton is assigned in Start only when SomLevel is nonzero, hence this
				// check.
				if(SomLevel != 0){
					if(Main.SETTING_Sound == true)
					{
						audioButton.Play();
					}
				}
				
				if(stav == 0){
					stav = 1;
					startTimex = Time.time;
					Zvec = true;
					collider.enabled = false;
				}else{
					startTimex = Time.time;
					stav = 0;
					Zmensi = true;
					collider.enabled = false;
					if(Okno)
					{
						Main.VybranyLevel = 0;
					}
				}
				return;
			}
		}
		// A click on a locked window raises Main.need2 unless that warning is already playing.
		if(Main.locklevel[SomLevel] != 1 && Okno && Main.need2 == 0){
			Main.need2 = 1;
			if(Main.SETTING_Sound == true)
			{
				Main.audioNeed2.Play();
			}
		}
	}
}
