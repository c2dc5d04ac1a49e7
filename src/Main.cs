using UnityEngine;
using com.soomla.unity;

/// <summary>
/// Game controller on "Main Camera": settings and progress, the level buttons of the chosen world, the
/// board of a level with its falls, runs, score and clock, the power-ups and the editor board.
/// </summary>
public class Main : MonoBehaviour {
	/// <summary>
	/// 0 menu, 5 play, 10 editor.
	/// </summary>
	public static int stavhry;
	public static bool SETTING_Sound = true;
	public static bool SETTING_Music = true;
	public static bool SETTING_ADS = true;
	public static int toggleAds;
	public static bool Zobrazscore;
	public static int Golds;
	public static int Helpik;
	public static int need;
	public static int need2;
	public static AudioSource audioFrozen;
	public static AudioSource audioNeed;
	public static AudioSource audioNeed2;
	public static AudioSource audioTiktak;

	// Progress: Lvl is 0 locked, 1 open, 1 + stars once played.
	public static int[,] Lvl = new int[4,15];
	public static int[] locklevel = new int[5];
	public static int pocet_hviezd;
	public static int mam_hviezd;
	public static int VybranyLevel;
	public static int HramLevel;
	public static int zvecuj;
	public static int zmensuj;
	public static int loadlvl;
	public static string stlvl = "";
	public static string levelString = "";

	// The board: floor, item id, item type and motion (0 still, 1 moving, 2 clearing) per cell.
	public static int stlpec = 9;
	public static int riadok = 7;
	public static byte[,] pole_podlaha;
	public static int[,] pole_itemy;
	public static byte[,] pole_typ;
	public static int[,] pole_pohyb;
	public static float[,] pole_time;
	/// <summary>
	/// Per type the items cleared this frame and their box: min x, min y, max x, max y.
	/// </summary>
	public static float[,] pocet_typov = new float[10,5];
	public static int[] Markers = new int[8];
	public static int MarkCount;
	public static int oznacene1;
	public static int oznacene1i;
	public static int oznacene1j;
	public static int klikbut;
	public static int zahrajswift;
	public static int boltah;
	public static int bumovia;
	public static bool syp;
	public static bool zhasni;
	public static bool jepause;
	public static bool lvlend;
	public static int pokladam;

	// Power-ups: charges, seconds left of the running one, and the double-score bonus.
	public static int cas;
	public static float cassec;
	public static bool casActive;
	public static int mana;
	public static float manasec;
	public static bool manaActive;
	public static Vector3 rotpoint;
	public static int bom;
	public static bool klikbomb;
	public static int flameitem;
	public static bool bx2;
	public static bool bx2d;
	public static float bx2Time;
	public static int bx2x;
	public static int bx2y;

	public static bool TutOnOff;
	public static int Tutorial;
	public static int Tutitem;

	public GameObject hexPrefab;
	public GameObject testPrefab;
	public GameObject itemPrefab;
	public GameObject blastPrefab;
	public GameObject scorePrefab;
	public GameObject buttonPrefab;
	public GameObject cisloPrefab;

	AudioSource audioKlik;
	AudioSource audioSwap;
	AudioSource audioMusic;
	float cashry;
	int skore;
	int hviezdy;
	int pocetItemov;
	bool ulozit;
	bool[] typy = new bool[10];
	int tutPartner;
	float tutCas;

	void Start () {
		SETTING_Sound = PlayerPrefs.GetInt("SOUND", 1) == 1;
		SETTING_Music = PlayerPrefs.GetInt("MUSIC", 1) == 1;
		SETTING_ADS = PlayerPrefs.GetInt("ADS", 1) == 1;
		if(!SETTING_Sound){GameObject.Find("Switch_sound").GetComponent<AnimButton>().Boff();}
		if(!SETTING_Music){GameObject.Find("Switch_music").GetComponent<AnimButton>().Boff();}
		AudioSource[] zvuky = GetComponents<AudioSource>();
		audioFrozen = zvuky[0];
		audioNeed = zvuky[1];
		audioNeed2 = zvuky[2];
		audioTiktak = zvuky[3];
		audioKlik = zvuky[4];
		audioSwap = zvuky[5];
		audioMusic = zvuky[6];
		// The width-11 layouts need a wide screen.
		stlpec = Screen.width >= 1.6f * Screen.height ? 11 : 9;
		StoreController.Initialize(new TSInAppAssets());
		Golds = StoreInventory.GetItemBalance(TSInAppAssets.GOLD_CURRENCY_ITEM_ID);
		for(int w = 0; w < 4; w++){
			for(int l = 0; l < 15; l++){
				Lvl[w,l] = PlayerPrefs.GetInt("LVL"+(w+1)+"_"+l, l == 0 ? 1 : 0);
			}
		}
		Prepocitaj();
		NewButtonLevel();
	}

	void Update () {
		if(stavhry == 0 && loadlvl == 0 && VybranyLevel != 0 && GameObject.Find("Lvl_0") == null){
			for(int i = 0; i < 15; i++){
				Vector3 poz = new Vector3(-7 + (i % 8) * 2, 1 - (i / 8) * 2.5f, -6);
				GameObject tlacidlo = (GameObject)Instantiate(buttonPrefab, poz, Quaternion.identity);
				tlacidlo.name = "Lvl_"+i;
				tlacidlo.GetComponent<Hupacka>().SomButton = i;
				poz.z = -7;
				GameObject cislo = (GameObject)Instantiate(cisloPrefab, poz, Quaternion.identity);
				cislo.name = "Cislo_"+i;
				cislo.GetComponent<LevelButtonSkript>().stav = i % 8;
				cislo.GetComponent<LevelButtonSkript>().druh = i / 8;
			}
		}
		// The buttons read Lvl[VybranyLevel-1, ...], so they go before a frame without a world.
		if(VybranyLevel == 0 && GameObject.Find("Lvl_0") != null){
			for(int i = 0; i < 15; i++){
				Destroy(GameObject.Find("Lvl_"+i));
				Destroy(GameObject.Find("Cislo_"+i));
			}
		}
		if(loadlvl == 1){
			loadlvl = 0;
			PostavPlochu(stlvl);
			ulozit = true;
			stavhry = 5;
			syp = true;
			TutOnOff = VybranyLevel == 1 && HramLevel == 0 && PlayerPrefs.GetInt("TUTORIAL", 0) != 1;
		}
		if(klikbut == 1){
			klikbut = 0;
			if(SETTING_Sound){audioKlik.Play();}
		}
		if(zahrajswift == 1){
			zahrajswift = 0;
			if(SETTING_Sound){audioSwap.Play();}
		}
		if(SETTING_Music && !audioMusic.isPlaying){audioMusic.Play();}
		if(!SETTING_Music && audioMusic.isPlaying){audioMusic.Stop();}
		if(stavhry == 5 && !jepause && !lvlend){
			Hraj();
		}
	}

	void Hraj () {
		if(casActive){
			cassec -= Time.deltaTime;
			if(cassec <= 0){
				cassec = 0;
				casActive = false;
				GameObject.Find("Button_hotoc1").renderer.enabled = false;
			}
		}else{
			cashry -= Time.deltaTime;
		}
		if(manaActive){
			manasec -= Time.deltaTime;
			if(manasec <= 0){
				manasec = 0;
				manaActive = false;
				GameObject.Find("Button_hotoc2").renderer.enabled = false;
				Anim animacia_bodu = GameObject.Find("Hex2_").GetComponent<Anim>();
				animacia_bodu.loopAnim = false;
				animacia_bodu.StopAnim();
			}
		}
		if(bx2){
			bx2 = false;
			SpawnBlast2(Pozicia(bx2x, bx2y));
		}
		Padaj();
		if(!Pohyb()){
			Zhody();
		}
		Tutor();
		if(cashry <= 0){
			Koniec();
		}
	}

	void OnGUI () {
		if(stavhry != 5){return;}
		GUI.Label(new Rect(10, 10, 200, 30), "Time " + Mathf.RoundToInt(cashry));
		if(Zobrazscore){GUI.Label(new Rect(10, 40, 200, 30), "Score " + skore);}
		if(jepause){GUI.Label(new Rect(10, 70, 200, 30), "Pause");}
		if(lvlend){GUI.Label(new Rect(10, 100, 200, 30), "Stars " + hviezdy);}
	}

	/// <summary>
	/// Clears the board and every flag of the last level, with a full clock and one charge of each
	/// power-up.
	/// </summary>
	public void NewButtonLevel () {
		foreach(System.Type typ in new System.Type[]{typeof(HexSkript), typeof(TestSkript), typeof(ItemSkript)}){
			foreach(Component c in FindObjectsOfType(typ)){
				Destroy(c.gameObject);
			}
		}
		TestSkript.ZrusZnacky();
		pole_podlaha = new byte[stlpec,riadok];
		pole_itemy = new int[stlpec,riadok];
		pole_typ = new byte[stlpec,riadok];
		pole_pohyb = new int[stlpec,riadok];
		pole_time = new float[stlpec,riadok];
		for(int t = 0; t < 10; t++){
			Vynuluj(t);
		}
		skore = 0;
		hviezdy = 0;
		cashry = 60;
		cas = 1;
		mana = 1;
		bom = 1;
		cassec = 0;
		manasec = 0;
		casActive = false;
		manaActive = false;
		klikbomb = false;
		bx2 = false;
		bx2d = false;
		bx2Time = 0;
		flameitem = 0;
		lvlend = false;
		jepause = false;
		zhasni = false;
		syp = false;
		oznacene1 = 0;
		bumovia = 0;
		boltah = 0;
		pocetItemov = 0;
		TutOnOff = false;
		Tutorial = 0;
		Tutitem = 0;
		for(int n = 1; n <= 3; n++){
			GameObject.Find("Button_hotoc"+n).renderer.enabled = false;
		}
		Anim animacia_bodu = GameObject.Find("Hex2_").GetComponent<Anim>();
		animacia_bodu.loopAnim = false;
		animacia_bodu.StopAnim();
	}

	/// <summary>
	/// Builds the board from a layout: a leading "1", then a character a cell, columns outer and rows
	/// inner. 0-3 are floors, A-J an item on floor 1, a-j an item on a spawner.
	/// </summary>
	void PostavPlochu (string s) {
		typy = new bool[10];
		for(int i = 0; i < stlpec; i++){
			for(int j = 0; j < riadok; j++){
				char c = s[1 + i * riadok + j];
				byte podlaha = (byte)(c >= 'a' ? 2 : c >= 'A' ? 1 : c - '0');
				pole_podlaha[i,j] = podlaha;
				GameObject hex = (GameObject)Instantiate(hexPrefab, Pozicia(i, j), Quaternion.identity);
				hex.name = "Hex_"+i+"_"+j;
				hex.GetComponent<HexSkript>().i = i;
				hex.GetComponent<HexSkript>().j = j;
				hex.GetComponent<HexSkript>().stav = podlaha;
				GameObject test = (GameObject)Instantiate(testPrefab, Pozicia(i, j), Quaternion.identity);
				test.name = "Test_"+i+"_"+j;
				test.GetComponent<TestSkript>().i = i;
				test.GetComponent<TestSkript>().j = j;
				if(c >= 'A'){
					int typ = c - (c >= 'a' ? 'a' : 'A');
					typy[typ] = true;
					NewSpawn(i, j, typ);
				}
			}
		}
		// A board without items, as the editor's, spawns types A-G.
		if(System.Array.IndexOf(typy, true) < 0){
			for(int t = 0; t < 7; t++){
				typy[t] = true;
			}
		}
	}

	/// <summary>
	/// A new item on (x,y); typ 100 takes one of the types the board was built with.
	/// </summary>
	public void NewSpawn (int x, int y, int typ) {
		while(typ == 100 || !typy[typ]){
			typ = Random.Range(0, 10);
		}
		pocetItemov++;
		Vector3 poz = Pozicia(x, y);
		poz.z = -1;
		GameObject item = (GameObject)Instantiate(itemPrefab, poz, Quaternion.identity);
		item.name = "Item_"+pocetItemov;
		ItemSkript skript = item.GetComponent<ItemSkript>();
		skript.somi = pocetItemov;
		skript.somx = x;
		skript.somy = y;
		skript.somtyp = (byte)typ;
		item.renderer.material.SetTextureOffset("_MainTex", new Vector2(typ * 0.1f, 0));
		item.renderer.material.SetTextureScale("_MainTex", new Vector2(0.1f, 1));
		pole_itemy[x,y] = pocetItemov;
		pole_typ[x,y] = (byte)typ;
		pole_pohyb[x,y] = 0;
	}

	/// <summary>
	/// Odd columns stand half a cell higher.
	/// </summary>
	Vector3 Pozicia (int i, int j) {
		return new Vector3((i - (stlpec - 1) / 2f) * 1.3f, (j - 3) * 1.5f + (i % 2) * 0.75f, 0);
	}

	static bool Stoji (int x, int y) {
		return x >= 0 && x < stlpec && y >= 0 && y < riadok && pole_itemy[x,y] != 0 && pole_pohyb[x,y] == 0;
	}

	static bool Pohyb () {
		foreach(int p in pole_pohyb){
			if(p == 1){return true;}
		}
		return false;
	}

	/// <summary>
	/// Neighbour k of (x,y), clockwise from the one above: 0 up, 1 upper right, 2 lower right, 3 down,
	/// 4 lower left, 5 upper left; 6 is (x,y) itself.
	/// </summary>
	static void Sused (int x, int y, int k, out int sx, out int sy) {
		// Row of the upper diagonal neighbours: odd columns stand half a cell higher.
		int h = y + x % 2;
		sx = k == 0 || k == 3 || k == 6 ? x : k < 3 ? x + 1 : x - 1;
		sy = k == 0 ? y + 1 : k == 3 ? y - 1 : k == 6 ? y : k == 1 || k == 5 ? h : h - 1;
	}

	/// <summary>
	/// An empty still floor cell takes the still item above it, else one from an upper diagonal
	/// neighbour.
	/// </summary>
	void Padaj () {
		for(int i = 0; i < stlpec; i++){
			for(int j = 0; j < riadok; j++){
				if((pole_podlaha[i,j] != 1 && pole_podlaha[i,j] != 2) || pole_itemy[i,j] != 0 || pole_pohyb[i,j] != 0){continue;}
				// Above first, then the upper left and the upper right neighbour.
				for(int n = 0; n < 3; n++){
					int x, y;
					Sused(i, j, n == 0 ? 0 : n == 1 ? 5 : 1, out x, out y);
					if(Stoji(x, y)){
						Presun(x, y, i, j, n != 0);
						break;
					}
				}
			}
		}
	}

	void Presun (int zx, int zy, int x, int y, bool sikmo) {
		ItemSkript item = GameObject.Find("Item_"+pole_itemy[zx,zy]).GetComponent<ItemSkript>();
		pole_itemy[zx,zy] = 0;
		pole_typ[zx,zy] = 0;
		pole_pohyb[zx,zy] = 0;
		if(sikmo){item.FallTo2(x, y);}else{item.FallTo(x, y);}
	}

	/// <summary>
	/// Marks every still item in a straight run of three or more of one type along the three hex
	/// axes: up, upper right and lower right.
	/// </summary>
	static bool Najdi (bool[,] zhoda) {
		bool je = false;
		for(int i = 0; i < stlpec; i++){
			for(int j = 0; j < riadok; j++){
				for(int smer = 0; smer < 3; smer++){
					int x1, y1, x2, y2;
					Sused(i, j, smer, out x1, out y1);
					Sused(x1, y1, smer, out x2, out y2);
					if(Stoji(i, j) && Stoji(x1, y1) && Stoji(x2, y2) && pole_typ[x1,y1] == pole_typ[i,j] && pole_typ[x2,y2] == pole_typ[i,j]){
						zhoda[i,j] = true;
						zhoda[x1,y1] = true;
						zhoda[x2,y2] = true;
						je = true;
					}
				}
			}
		}
		return je;
	}

	/// <summary>
	/// Clears the runs, scores 10 an item (20 while the bonus lasts) and shows a score popup per type.
	/// </summary>
	void Zhody () {
		bool[,] zhoda = new bool[stlpec,riadok];
		if(!Najdi(zhoda)){return;}
		for(int i = 0; i < stlpec; i++){
			for(int j = 0; j < riadok; j++){
				if(zhoda[i,j]){GameObject.Find("Item_"+pole_itemy[i,j]).GetComponent<ItemSkript>().Zasviet();}
			}
		}
		for(int t = 0; t < 10; t++){
			int pocet = (int)pocet_typov[t,0];
			if(pocet == 0){continue;}
			skore += pocet * (bx2d ? 20 : 10);
			Vector3 stred = new Vector3((pocet_typov[t,1] + pocet_typov[t,3]) / 2, (pocet_typov[t,2] + pocet_typov[t,4]) / 2, -3);
			GameObject popup = (GameObject)Instantiate(scorePrefab, stred, Quaternion.identity);
			popup.GetComponent<LevelButtonSkript>().stav = pocet > 10 ? 7 : pocet - 3;
			Vynuluj(t);
		}
	}

	static void Vynuluj (int t) {
		pocet_typov[t,0] = 0;
		pocet_typov[t,1] = 1000;
		pocet_typov[t,2] = 1000;
		pocet_typov[t,3] = -1000;
		pocet_typov[t,4] = -1000;
	}

	/// <summary>
	/// The clock ran out: stars by score; a level from the tables keeps its best, opens the next one
	/// with a star and saves the progress.
	/// </summary>
	void Koniec () {
		cashry = 0;
		lvlend = true;
		hviezdy = skore >= 900 ? 3 : skore >= 600 ? 2 : skore >= 300 ? 1 : 0;
		if(!ulozit){return;}
		int w = VybranyLevel - 1;
		if(Lvl[w,HramLevel] < hviezdy + 1){Lvl[w,HramLevel] = hviezdy + 1;}
		if(hviezdy > 0 && HramLevel < 14 && Lvl[w,HramLevel+1] == 0){Lvl[w,HramLevel+1] = 1;}
		for(int l = 0; l < 15; l++){
			PlayerPrefs.SetInt("LVL"+VybranyLevel+"_"+l, Lvl[w,l]);
		}
		PlayerPrefs.Save();
		Prepocitaj();
	}

	/// <summary>
	/// All stars won, and the worlds they open: 2 at 15, 3 at 40, 4 at 70.
	/// </summary>
	static void Prepocitaj () {
		pocet_hviezd = 0;
		foreach(int l in Lvl){
			if(l > 1){pocet_hviezd += l - 1;}
		}
		locklevel[1] = 1;
		locklevel[2] = pocet_hviezd >= 15 ? 1 : 0;
		locklevel[3] = pocet_hviezd >= 40 ? 1 : 0;
		locklevel[4] = pocet_hviezd >= 70 ? 1 : 0;
	}

	public void RestartLevel () {
		NewButtonLevel();
		stlvl = LevelSelector.LoadLevel(VybranyLevel, HramLevel);
		if(stlvl != string.Empty){loadlvl = 1;}
	}

	/// <summary>
	/// The next level, when it is open and past the same gold check as the level buttons.
	/// </summary>
	public void NewLevel () {
		if(VybranyLevel == 0 || Lvl[VybranyLevel-1,HramLevel+1] == 0){return;}
		if(Golds < 2){
			if(need == 0){
				need = 1;
				if(SETTING_Sound){audioNeed.Play();}
			}
			return;
		}
		HramLevel++;
		RestartLevel();
	}

	public void BackToMenu () {
		NewButtonLevel();
		stavhry = 0;
		GameObject.Find("Button_close_vyber").renderer.enabled = true;
		GameObject.Find("Button_close_vyber").collider.enabled = true;
		if(Zobrazscore){
			GameObject.Find("Plane_Clear").renderer.enabled = true;
			GameObject.Find("Plane_Clear").collider.enabled = true;
		}
	}

	public void PauseMenu () {
		jepause = !jepause;
		zhasni = jepause;
	}

	/// <summary>
	/// The editor's board: floor 1 everywhere, no items, spawning off, the floor tool picked.
	/// </summary>
	public void LoadLevelClear () {
		NewButtonLevel();
		PostavPlochu("1" + new string('1', stlpec * riadok));
		ulozit = false;
		pokladam = 1;
	}

	/// <summary>
	/// The still items around (x,y) move one step clockwise round it, when nothing there moves.
	/// </summary>
	public void Otacka (int x, int y) {
		// The floor 1 and 2 cells of the ring, in order.
		int[] kx = new int[6];
		int[] ky = new int[6];
		int pocet = 0;
		for(int k = 0; k < 6; k++){
			Sused(x, y, k, out kx[pocet], out ky[pocet]);
			if(kx[pocet] < 0 || kx[pocet] >= stlpec || ky[pocet] < 0 || ky[pocet] >= riadok){continue;}
			if(pole_podlaha[kx[pocet],ky[pocet]] != 1 && pole_podlaha[kx[pocet],ky[pocet]] != 2){continue;}
			if(pole_pohyb[kx[pocet],ky[pocet]] != 0){return;}
			pocet++;
		}
		int[] idy = new int[pocet];
		for(int n = 0; n < pocet; n++){
			idy[n] = pole_itemy[kx[n],ky[n]];
			pole_itemy[kx[n],ky[n]] = 0;
			pole_typ[kx[n],ky[n]] = 0;
		}
		for(int n = 0; n < pocet; n++){
			if(idy[n] == 0){continue;}
			int dalsi = (n + 1) % pocet;
			GameObject.Find("Item_"+idy[n]).GetComponent<ItemSkript>().FallTo2(kx[dalsi], ky[dalsi]);
		}
	}

	/// <summary>
	/// The bomb: the item on (x,y) and its six neighbours are cleared.
	/// </summary>
	public void Flup (int x, int y) {
		for(int k = 0; k < 7; k++){
			int sx, sy;
			Sused(x, y, k, out sx, out sy);
			if(Stoji(sx, sy)){GameObject.Find("Item_"+pole_itemy[sx,sy]).GetComponent<ItemSkript>().Zabi();}
		}
	}

	public void SpawnBlast2 (Vector3 p) {
		p.z = -3;
		Instantiate(blastPrefab, p, Quaternion.identity);
		Shake.shakeInt = 1;
	}

	/// <summary>
	/// The first level's tutorial pulses the item of a swap that makes a run each second, then its
	/// partner once it is clicked; a swap or any other click (Tutorial 2 or more) ends it for good.
	/// </summary>
	void Tutor () {
		if(!TutOnOff){return;}
		if(Tutorial >= 2){
			TutOnOff = false;
			PlayerPrefs.SetInt("TUTORIAL", 1);
			PlayerPrefs.Save();
			return;
		}
		if(Tutitem == 0){
			if(bumovia == 0 && !Pohyb()){NajdiTah();}
			return;
		}
		if(Tutorial == 1){Tutitem = tutPartner;}
		if(Time.time - tutCas >= 1){
			tutCas = Time.time;
			GameObject item = GameObject.Find("Item_"+Tutitem);
			if(item != null){item.GetComponent<ItemSkript>().zvec = true;}
		}
	}

	void NajdiTah () {
		for(int i = 0; i < stlpec; i++){
			for(int j = 0; j < riadok; j++){
				for(int k = 0; k < 6; k++){
					int sx, sy;
					Sused(i, j, k, out sx, out sy);
					if(!Stoji(i, j) || !Stoji(sx, sy)){continue;}
					byte typ = pole_typ[i,j];
					pole_typ[i,j] = pole_typ[sx,sy];
					pole_typ[sx,sy] = typ;
					bool je = Najdi(new bool[stlpec,riadok]);
					pole_typ[sx,sy] = pole_typ[i,j];
					pole_typ[i,j] = typ;
					if(je){
						Tutitem = pole_itemy[i,j];
						tutPartner = pole_itemy[sx,sy];
						return;
					}
				}
			}
		}
	}
}
