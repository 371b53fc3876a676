/*
 * Runs one round of a four-column falling-tile piano game on Android. Awake loads or reuses the
 * native piano samples. Start picks a song table, builds the per-row tap counts with Init,
 * rewrites every row into two-digit sample indices with CharToNum and places the four starting
 * black tiles. Each of the twenty ButtonNClick handlers checks a tap against its tile's sprite and
 * sets a column flag; once a row has all its required taps, it calls ChuyenMau, which plays that
 * row's samples and advances the shared row pointer BienChay. Every failure path zeroes Speed,
 * sets KetThuc, picks a tile to blink and calls PlayFail. Update then settles the score once and
 * runs the blink, wait-canvas, ad, game-over and two-tap timers from the failure time, while the
 * remaining handlers cover pause, replay, menu, quit, sharing, rating and the leaderboard screen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms; 
using GooglePlayGames; 

/// <summary>
/// Start reads four AudioSource components from this object by index, so the object must carry at
/// least four of them in the order click, finish, fail, new best. The scene must also contain
/// objects named Button1 to Button20 and Button100, and the canvases and texts that Start and Awake
/// look up by name.
/// </summary>
public class Play3Script : MonoBehaviour {

	/// <summary>
	/// The sprites double as tile state. BlackS marks a tile still to be tapped, BlueS a tapped
	/// tile and WhiteS an empty cell, and the handlers compare Image.sprite against these exact
	/// references instead of keeping a separate grid. RedS and GreenS are used for the blink and
	/// the game-over image.
	/// </summary>
	public Sprite BlackS;
	public Sprite WhiteS;
	public Sprite TranS;
	public Sprite BlueS;
	public Sprite RedS;
	public Sprite GreenS;
	
	/// <summary>
	/// Starts high so that Awake's comparisons can lower it to the row count of the shortest of
	/// Bai1 to Bai7.
	/// </summary>
	private int DoDaiMin = 9999;
	/// <summary>
	/// Seconds allowed between the first and second tap of a row that needs two taps; Update ends
	/// the round when the gap from TGPhim1 grows past this.
	/// </summary>
	private float TGGiuaHaiPhim = 0.2f;
	public int BienChayMau = 3;
	
	/// <summary>
	/// bti and imi are set by BlinkB and by the game-over image code in Start and Update; imj and
	/// btj are not touched by the shown methods.
	/// </summary>
	private GameObject bti;
	private GameObject btj;
	private GameObject ImageGO;
	private GameObject TextGO;
	private GameObject EasyGO;
	private GameObject HardGO;
	private GameObject ScoreGO;
	private Image imi;
	private Image imj;
	/// <summary>
	/// Scratch references reused by Start, Awake, every click handler and Update. Their values only
	/// mean something inside the call that set them, because the next lookup overwrites them.
	/// </summary>
	private GameObject gox;
	private GameObject gox1;
	private Image imx;
	private Image imx1;

	/// <summary>
	/// Assigned in Start from Au in component order: index 0 is the click sound, 1 the finish
	/// sound, 2 the fail sound and 3 the new-best sound.
	/// </summary>
	private AudioSource ClickS;
	private AudioSource FinishS;
	private AudioSource FailS;
	private AudioSource HSS;
	
	private Text textSong;

	private float TGChuyenMau;

	/// <summary>
	/// Start shows CanvasPlay and CanvasGuide and hides the others. Button6Click hides the guide,
	/// the Escape key toggles CanvasQuit, and Update swaps CanvasPlay for CanvasGO once the failure
	/// blink has run for tgblink seconds.
	/// </summary>
	private Canvas CanGO;
	private Canvas CanPlay;
	private Canvas CanGuide;
	private Canvas CanQuit;
	private Canvas CanWait;

	/// <summary>
	/// Filled in Start by GetComponents before the four named sources are taken from it.
	/// </summary>
	private AudioSource[] Au;
	
	
	/// <summary>
	/// True between the first and second tap of a row that needs two taps. TGPhim1 holds the time
	/// of that first tap, and Update fails the round when the second tap is too late.
	/// </summary>
	private bool KTPhim1 = false;
	private float TGPhim1;
	/// <summary>
	/// Set in Update on a new best score; from then on Update pulses the alpha of the best-score
	/// text every frame.
	/// </summary>
	private bool KTHighScore = false;
	
	/// <summary>
	/// Taps needed per row, indexed like BaiDuocChon: 2 for a multi-note row in hard mode,
	/// otherwise 1. Init builds it, and the handlers compare the number of set column flags against
	/// MotHai[BienChay].
	/// </summary>
	public int[] MotHai;
	
	/// <summary>
	/// Row count of the chosen song, set by Init and used as the upper bound when BienChay advances
	/// or skips empty rows.
	/// </summary>
	public int DoDaiBai;
	/// <summary>
	/// Index of the row the next correct tap belongs to. ChuyenMau wraps it to 0 after the last
	/// row, so the song repeats for as long as the player keeps going.
	/// </summary>
	public int BienChay;
	
	private float DemBlink;
	/// <summary>
	/// Time.time at the moment of failure. Update measures the blink, the wait canvas, the
	/// interstitial and the game-over switch from this value.
	/// </summary>
	public float BDDemBlink;
	private bool KTBlink = false;
	/// <summary>
	/// Name of the button BlinkB flashes after a failure, and the sprite it alternates with red:
	/// WhiteS when an empty cell was tapped, BlackS when a black tile was missed.
	/// </summary>
	public string ButtonBiBlink;
	public Sprite MauBiBlink;
	
	/// <summary>
	/// Grows by one for every black tile tapped, so a two-tile row adds 2. Update adds it to the
	/// stored diamonds and compares it with the stored best.
	/// </summary>
	public int CrScore;
	/// <summary>
	/// BatDau is set only by Button6Click while BienChay is 0. KetThuc is set by every failure
	/// path, and nothing in this class sets it back to false; a new round comes from reloading the
	/// scene.
	/// </summary>
	public bool BatDau = false;
	public bool KetThuc = false;
	
	public float TongTG;
	
	/// <summary>
	/// When set, the next Update runs the shift-and-fail block once and clears it again.
	/// </summary>
	public bool KTChuyenNguoc = false;

	/// <summary>
	/// One flag per column: Kt5 for the first button of each group of four, Kt6 the second, Kt7 the
	/// third and Kt8 the fourth. A correct tap sets its column's flag and ChuyenMau clears all four
	/// when the row is complete.
	/// </summary>
	public bool Kt5 = false;
	public bool Kt6 = false;
	public bool Kt7 = false;
	public bool Kt8 = false;
	
	/// <summary>
	/// Awake sets kcc to Button20's y minus Button100's y, and kc to Button5's y minus Button1's y.
	/// The shift block in Update moves every tile up by kc.
	/// </summary>
	public float kcc;
	private float kc;

	/// <summary>
	/// Column (1 to 4) per generated row. Awake fixes the first four to 2, 3, 2 and 4, which match
	/// the starting tiles Button6, Button11, Button14 and Button20: the second, third, second and
	/// fourth button of their groups. PosRD starts at 3, the last fixed entry.
	/// </summary>
	public int[] RanDArray;
	public int PosRD = 3;
	private Text textnewbest;
	Vector3 Vt3Tam1;
	Vector3 Vt3Tam;
	
	private Text TextDM;

	/// <summary>
	/// Number of set Buy1 to Buy19 flags, counted by Start when the song is picked at random.
	/// </summary>
	int SoBaiUnlock;
	/// <summary>
	/// Each of these guards runs once per round. kthienqc stops the interstitial from being
	/// requested again, and kthiencanwait records that the wait canvas is showing so Update can
	/// hide it later.
	/// </summary>
	private bool kthienqc = false;
	private bool kthiencanwait = false;
	
	/// <summary>
	/// Copied from the EasyMode preference in Awake; Start and Init read the preference directly.
	/// </summary>
	public bool EasyM;
	
	/// <summary>
	/// PlayerPrefs key for this mode's best score. Start sets HighScorePlay5 for hard mode and
	/// HighScorePlay4 for easy mode, and Update reads and writes the key at the end of a round.
	/// </summary>
	private string HIGHSCORE = "HighScorePlay4";
	/// <summary>
	/// Refers to the chosen BaiN array itself, so Start's conversion rewrites that song array in
	/// place. Each scene load creates a new component, so the field initializers restore the raw
	/// tables.
	/// </summary>
	public string[] BaiDuocChon;
	public int ktint;

	public bool KTDiChuyen;
	/// <summary>
	/// Set by Start from the mode and screen height and set to 0 by every failure path.
	/// </summary>
	public float Speed;
	/// <summary>
	/// Keeps the end-of-round block in Update to a single run, so diamonds and the best score are
	/// updated once.
	/// </summary>
	private bool KTSetKetThuc;
	/// <summary>
	/// Button1's position, recorded in Awake before any tile moves; the shift block uses its y as
	/// the target height.
	/// </summary>
	private Vector3 Vt3Day1;
	/// <summary>
	/// s holds the native sample ids of the 61 loaded piano sounds. p holds the ids returned by the
	/// latest play call, indexed by the same sample index.
	/// </summary>
	public int[] s;
	public int[] p;

	
	/// <summary>
	/// Each song is a display name plus a row table. Each string is one row. Each character in it
	/// names one sample through CharToNum, and several characters in one row sound together. An
	/// empty string is a row without a tile, which FixBienChaySpace skips. In hard mode Init turns
	/// rows of two or more characters into two-tap rows.
	/// </summary>
	private string TenBai1 = "That's What I Like";
	private string[] Bai1 = new string[] {
		"@Dg","g","g","g","S","P","@","","Dg","g","g","g","S","P","",
		"%Dg","g","g","g","S","P","%","","Dg","g","g","g%","WS","WP",
		"Q","q","4g","","S","","qS","","4D","S","Dg","","S","(","qS","q",
		"q","","^Dg","","S","","ES","S","^D","S","Dg","","S","W","ES","E",
		"E","","@H","","g","","(S","S","4O","","O","O","O","O","qD","","S",
		"S","%","","H","H",
		"Wg","g","$S","","O","O","O","O","qD","","$S","S",
		"@g","H","g","S","(D","S","4g","H","g","S","D","S","qSgH","","","",
		"^J","J","J","%k","J","H","g","qH","q","gH","","DG","","Sg","",
		"@PD","","OS","","iP","@","Sg","","","",
		"gH","","DG","","Sg","","%PD","","OS","","gH","","%sD","","",
		"g","g","g","g","g","S","P","4g","","","g","S","P","4g","","",
		"g","g","g","g","g","S","P","^g","","","g","S","P","^g","","","",
		"gH","","DG","","Sg","","@PD","","OS","","iP","","@Sg","","","",
		"gH","","DG","","Sg","","%PD","","OS","","gH","","%sD","","",
		"g","g","g","g","g","S","P","4g","","","g","S","P","4g","","",
		"g","g","g","g","g","S","P","^g","","","g","%S","P","g","",
		"$","","","S","4S","D","g","G","$QH","","","","","",
		"@(H","","","","","","","","","g","4qg","H","J","","D",
		"","^ES","","g","H","J","","D","","S","","$QH","","H","H","G","",
		"@(G","G","g","","g","g","D","","S","","4qD","","","","S","",
		"G","","%W","","","","!*g","","","",
		"$Q","","J","J","J","J","4q","","l","","J","j","j",
		"","J","","4qj","","5wJ","","6el","","^El","","","","","J","L","","","",
		"@(","","J","J","J","J","@(","","J","","J","H","^EH","","J","",
		"^E","","H","J",
		"%WL","J","L","","4q","4q","gH","","DG","","Sg",
		"","@PD","","OS","","iP","@","Sg","","","",
		"gH","","DG","","Sg","","%PD","","OS","","gH","","%sD","",""
	};

	/// <summary>
	/// Second table, used when BaiChon is 2 or when the random pick lands on the second bought
	/// song.
	/// </summary>
	private string TenBai2 = "24K Magic";
	private string[] Bai2 = new string[] {
		"4Yo","","","P","","","8(W","","","","","","8","(","W","",
		"^qETiO","","","TiO","","","","","^iO","","iO","","iO","","","",
		"4Yo","","","P","","","8(W","","","","","","8","(","W","",
		"^qEY","Y","Y","","Y","","Y","","^qEY","","Y","","Y","","i","",
		"4o","","","Y","","","8(E","","","","","",
		"8Yo","","Ti","","^qE","","","","","","^qY","","Os","","Os",
		"iO","^","","iO","","4oP","","","","","",
		"8(EY","","","","","","8","","^q","","OsD","","","","","","","",
		"^OsD","","","","OsD","","","","4iOsD","","8iOsD","",
		"WiO","","8iO","","iO","","4iO","","8ti","","Wti","",
		"^iOPS","","qiOPS","","WiOPS","","EiOPS","iOPS","","","","",
		"sD","sD","sD","sD","4","Os","8","","W","sD",
		"4sD","sD","sD","","4Os","","8","i","Wi","i","^i","i","qi","i","WTi",
		"Ti","E","Tio","","","","","","i","i","i","4O","O","8O","W",
		"i","4i","i","O","O","4","O","8","","W","","6O","O","qO","O",
		"EP","Ti","E","Ti","","","","","","",
		"iO","","4iO","","8iO","","WiO","","4iO","","P","",
		"4ti","ti","8","Wti","ti","^ti","ti","ti","ti","^O","","Wt","Wt",
		"4","","","","4","","","","^EiO","","","","","",
		"4qtP","","","","","","8qW","","","","","","9s","g",
		"J","","","","(","","q","","W","","","","^EiO","","","","","",
		"48qtP","","","","","","8(qW","","","","sgJ","","W","","","",
		"gH","","q","","","","","","","","^qEiO","","","t","","",
		"48qtP","","","","","","8W","","","","sgJ","","","l","","",
		"WgH","","","","","","","","*EiP","","","^","","",
		"4qts","","","","","","8qE","",
		"iP","iP","","","is","is","","","iS","iS","","","iPS","iPS","",""
	};

	/// <summary>
	/// Third table; like the first seven, its length also takes part in Awake's DoDaiMin
	/// comparison.
	/// </summary>
	private string TenBai3 = "Mary You";
	private string[] Bai3 = new string[] {
		"4p","p","p","p","","p","p","p","o","i","i","5o","p","y","","",
		"p","o","^","i","i","","i","i","i","i","i","o","i","i",
		"4","","","t","t","t",
		"4p","p","p","p","","p","p","p","o","i","i","5o","p","y","","",
		"p","o","^","i","i","","i","i","i","i","i","o","i","i",
		"4","","","t","y","u","i","t","t","y","u","i","i","o","p","o",
		"i","y","","9i","i","i","o","p","o","i","y","9","","","o",
		"i","","","8t","","","t","8y","y","u","i","t","t","t","8y",
		"y","u","i","i","o","p","o","i",
		"9i","","i","i","9i","o","p","o","i","y","9","","","o",
		"i","8","","t","",
		"8t","t","p","o","i","48u","i","","4t","i",
		"P","p","o","i","5y","","y","i","P","^p","o","i","y",
		"","^y","y","o","p","","4y","u","o","p","","t","t","t"
	};

	/// <summary>
	/// Fourth table, chosen by BaiChon 4 or by the random pick at Buy4.
	/// </summary>
	private string TenBai4 = "The Lazy Song";

	private string[] Bai4 = new string[] {
		"I","7D","D","D","D","QS","a","S","D","0","a","O",
		"","","0a","S","D","D","S","a",
		"7D","D","D","D","QS","a","S","a","0","","","0a","S","D","D","S","a",
		"7D","G","G","D","H","Q","G","H","","a","0H",
		"G","D","S","S","0","D","a","","a","a",
		"7D","D","D","D","QS","a","S","D","0","a","O",
		"","0","","","a","a","S",
		"7D","S","D","D","D","QS","S","a","D","","0S","a","S",
		"a","S","S","a","0S","S","a","D","",
		"7D","G","G","H","QS","S","D","a","0","","","0","a","","a","S",
		"7D","S","D","S","D","D","QS","a","S","a","D","S",
		"","0S","a","S","a","S","a","S","a",
		"0S","a","S","a","D","S","a",
		"7D","G","G","H","QS","a","S","D","0","a","","","0","","a",
		"D","*f","f","f","D","(","G","G","D","D",
		"0H","G","G","H","S","Q","",""
	};

	
	/// <summary>
	/// Fifth table, chosen by BaiChon 5 or by the random pick at Buy5.
	/// </summary>
	private string TenBai5 = "Just The Way You Are";
	private string[] Bai5 = new string[] {
		"qt","s","s","","s","s","","s","p","qts",
		"s","p","s","d","p","p","9e","s","s","","s","s","",
		"s","qts","ps","p","s","d","p","p","^q","",
		"P","p","P","p","p","","^q","","P","p","P","p","P","p",
		"qt","p","","","qt","","","s","qt","s","s","","s",
		"s","s","p","qts","p","s","p","s","d","p",
		"p","9e","s","s","","s","s","","s","p","9es","p",
		"s","p","s","d","p","p","^q","","p",
		"P","p","P","p","P","p","^qs","i","i","i","o","","p",
		"qtp","","","qt","","s","s","g","h","","j",
		"qt","","","qt","","s","g","h","","j",
		"9e","h","","g","","h","","g","9e","","","g","g","h","j",
		"^q","h","","j","","h","","J","^q","j","","g","","h","","g",
		"qt","","","qt","","s","g","h","j",
		"qt","","","qt","","s","g","h","","j",
		"9e","h","","g","","g","h","g","9e","","s","g","g","h","j",
		"^q","h","","j","","h","","J","^q","j","","g","","h","","g",
		"qt","","","qt","",""
	};

	/// <summary>
	/// Sixth table, chosen by BaiChon 6 or by the random pick at Buy6.
	/// </summary>
	private string TenBai6 = "Versace On The Floor";
	private string[] Bai6 = new string[] {
		"9yI","","","p","o","I","u","$","","e","e","","","I","5","",
		"","y","u","I","o","I","r","y","6u",
		"9yI","","","p","o","I","u","$","","e","e","","e","r","I",
		"5","","","r","I","o","I","r","5y","6u",
		"8up","","p","p","p","","p","Ya","7","","p","I","","I","I","5","",
		"ou","","y","E","5","u","","I","","y","u","3I","o",
		"p","y","","y","r","7I","o","P","y",
		"","I","u","6","","y","","y","I","6Tu",
		"","e","y","u","I","o","59p","","p","I","p","","I","50p","",
		"I","a","","a","59","a","a","a","a","p","p","a","6ps",
		"","d","","9Ia","","p","a","5rp","o","","","y","y","u","$Tp",
		"I","7u","","a","Yp","","3o","I","u","u","$","I","","y",
		"5r","","r","6wI","r","y","y","2y","","2","","","p","$u","",
		"$","","I","I","I","p","p","5","o","o","","5I","I","",
		"u","u","y","","5yI",
		"ry","6u","I","r","y","y","2y","","2","","","p","$u",
		"","$","","I","I","I","p","p","5","o","o","",
		"5I","I","","u","u","y","","5yI","ry","6Tu","",""
	};

	/// <summary>
	/// Seventh table, the last one whose length Awake compares for DoDaiMin.
	/// </summary>
	private string TenBai7 = "Grenade";
	private string[] Bai7 = new string[] {
		"eyi","g","g","p","","g","g","p","",
		"eyig","g","g","g","g","h","etuf","f","f","d","f",
		"etuf","d","f","s","p","",
		"eyi","g","g","p","","g","g","p","",
		"eyig","g","g","g","g","h","etuf","f","f","d","f",
		"etuf","d","f","s","p",
		"","eyij","j","h","h","g","","f","h","eyih","g","g","f",
		"","d","h","etuh","g","g","f","","d","etup","","",
		"g","eyij","","j","h","h",
		"g","","f","heyi","","h","g","g","f","","d",
		"etu","h","g","h","h","g","j","eTu","h","h","h","g","h","j",
		"yip","g","d","yiP","","tip","","h","tuoh","h","g","h","j",
		"yip","","g","d","yiP","","tip","g","g","tuog","l","J","j","J","yipj","",
		"g","d","yiP","","tip","g","g","tuog","l","J","j","J","yipj","",
		"g","d","yiP","",
		"tip","j","h","g","tuod","h","","g","h",
		"qEyj","j","j","h","g","h","wtuh","j","","g","g",
		"qetl","l","l","eTuL","","j","h","eyi","g","d","",
		"wtuh","h","g","h","qEy","g","d","g","d","","eTu",
		"g","h","h","h","g","j","",""
	};

	/// <summary>
	/// Eighth table; its rows use only characters that CharToNum maps, so none of them falls back
	/// to 99.
	/// </summary>
	private string TenBai8 = "WHEN I WAS YOUR MAN";
	private string[] Bai8 = new string[] {
		"2et","2qet","","10wt","w","y","u","w","",
		"2et","2qet","10wt","0wr","","6","u","0etu","u","y",
		"0wtu","u","y","0wtu","y","t","u","","2",
		"i","i","9qe","9qe","9","qe","9","","5","y","9wry","y","t","qwry",
		"t","y","qwry","t","e","y","","1","u","u","80w","70w","70w",
		"","6","e","u","0etu","u","y","0wtu","y","u","y","0wtu",
		"y","t","","2u","i","o","i","9qe","u","9qey","9","qe","9",
		"","6u","y","u","o","p","80e","p","2","o","8eo","p","u",
		"","4","y","t","8qe","e","t","5y","u","y","79wt",
		"y","t","t","","18","48q","","1","0w","8","0w","8","70w","","6",
		"u","80eu","u","80wu","y","u","80wu","y","t","u","","2",
		"i","i","9qe","9qe","9","qe","9","","5","y","t","9wry","y","qwry",
		"t","y","qwry","t","e","y","","1","u","u","80w","70w","70w",
		"u","o","","6p","p","0et","s","0wt","s","a","a","0wtp","p","o","o","",
		"2","p","o","i","9qeo","i","9qe","u","y","9","qe","9","",
		"5","e","y","9wry","y","t","qwry","t","qwry","t","Y","y","",
		"1","y","80wt","t","70wt","y","70we","r","","6ts",
		"0etua","0etup","uo","0et","uoa","","3","0wr","0wr","0wr","i","","^",
		"i","qyi","i","qyi","i","qyi","u","i","u","",
		"1","0wt","t","59wp","o","u","o","p","u","","4",
		"y","8qe","5","w","79we","t","u","","1",
		"y","u","80w","p","80w","o","o","u","80wo","p","u","",
		"4","y","8qe","5","w","e","u","79wy","u","t","","1",
		"80w","p","80w","o","o","o","80w","s","p","",
		"4","o","o","o","8qe","u","p","5","o","o","o","79w","i","",
		"5","y","t","9wry","t","y","t","qwry","t","Y","y","qwr","","1y",
		"t","80w","t","70wt","y","70we","r","","6ts","0",
		"eua","0","tup","0uo","e","0uoa","","3","7","0","7","w","7","0","7i","","^",
		"qi","i","qi","i","q","i","p","q","o","",
		"5o","i","9y","w","9","t","5wp","o","u","o","p","u","","4","y",
		"8","q","8","5","9","w","we","9t","u","",
		"8","y","wu","t","w","p","t","o","wo","u","to","p","w","u","","4",
		"y","8","q","8","5","w","9e","u","wy","9u","t","","8",
		"w","t","w","p","t","o","wo","o","t","s","w","p","","4","o",
		"8o","o","q","u","8","p","5","o","9o","o","w","i","9","",
		"6u","y","u","o","0","p","e","0","p",
		"2","9o","8eo","p","u","","4","y","8t","q","8e","t","5y","u",
		"9","y","wt","y","9t","t","",
		"8","w","t","w","t","u","u","o","","4p","8qe","8qe","o","8qeo","p","o","",
		"5a","9wr","u","o","9wr","p","9wr","o","p","",
		"1s","80w","a","s","a","80w","p","a","",
		"6p","80e","o","u","5u","0wr","u","",
		"2y","t","t","e","8et","t","8ey","e","8eu","u","y","",
		"2y","t","t","e","8qet","t","8qey","t","8qep","p","P","",
		"5","p","o","u","9wro","u","9wry","9wr","t","9wru","9wr","o","9wr","p",
		"","5wryo","t","p","o","o","p","",
		"4u","y","8","q","8","5","t","9u","y","wu","y","9","t","",
		"8u","y","wu","t","w","tp","o","w","o","t","p","w","",
		"4u","y","8t","e","q","8","5","9e","t","wy","9","w","",
		"8w","w","t","w","t","wu","y","tu","y","wt","u","",
		"4","o","8","qu","u","8o","p","5","o","9o","o","wo","i","9","u","",
		"6y","t","0","e","0","2y","9y","t","8ey","u","",
		"4t","e","8t","q","8","5","9","w","wu","y","9","t","",
		"8t","w","t","w","ty","wy","t","ty","u","w","",
		"4t","e","8t","q","8","5","9","w","wu","y","9","t","",
		"8t","w","t","u","o","s","f","h","","l"
	};
	
	/// <summary>
	/// Ninth table, chosen by BaiChon 9 or by the random pick at Buy9.
	/// </summary>
	private string TenBai9 = "It Will Rain";
	private string[] Bai9 = new string[] {
		"Qej","G","","j","Qe","G","","j","Qe","G","","G",
		"Q","","","","eT","","","","eT","","G","","eTL","","","",
		"0","d","f","d","wrf","","","d","wrf","","f","d","wrf",
		"G","","","7","d","a","d","Qr","","","","Qr","f","","",
		"Qr","","","","Q","a","f","","wrf","","f","d","wrf","","S","a",
		"wr","p","p","","e","","G","","Tuj","j","G","j","TuG","f",
		"","","Tu","","G","","9","","e","G","yj","G","","j",
		"y","G","","j","y","G","","G","$","*","","Q","","","","Q","","","",
		"Q","","","","9","d","ej","G","yj","G","","j",
		"y","G","","G","yj","","G","G","$","f","*G","","Q","","","","Q","",
		"G","f","Q","d","a","","3","a","7f","d","0f","",
		"f","d","0f","d","f","","0f","G","","",
		"7","d","Qa","d","r","","","","r","f","","","r","","",
		"a","3f","","7f","","0","f","d","a","0","","","","0p","p","p","",
		"6G","","0j","j","e","G","j","G","ef","","","G","e","","d","",
		"5j","","9j","","wk","","9j","","6","","0h","","e","","0","",
		"$G","","*j","","QG","","*j","","7k","","Q","","rG","","Q","",
		"5j","","9j","","wk","","9j","","6","","0h","","e","","0","",
		"$G","","*j","","QG","","*j","","7k","","Q","","rG","","Q","",
		"5j","","9j","","wj","","9j","","6","","0h","","e","","0G","",
		"$Q","J","k","","G","","f","d","7r","","a","G","6e","G","",
		"d","30f","","d","a","","30","","30","","G","G","G","f","d","f",
		"6","","6","","6","","G","","6","","6","","6","","h","",
		"6","","6","","6","","G","","6e","","f","","d","","","",
		"9Id","","e","","y","","IS","9","","9","9","","yIp","","","",
		"QIS","","T","","I","","Q","","Q","Q","","I","","","",
		"9Id","","e","","y","","IS","9","","9","9","","yIp","","","",
		"QI","","T","","I","","","Q","","Q","Q","","I","","","","9",""
	};
	/// <summary>
	/// Tenth table, chosen by BaiChon 10 or by the random pick at Buy10.
	/// </summary>
	private string TenBai10 = "Locked Out Of Heaven";
	private string[] Bai10 = new string[] {
		"8","","9","","","","8","9","8i","6","^P","","p","","6",
		"^","6i","4","5P","","5P","5","i","5","o","","5","5","","5","","",
		"8","","9","","","","8","9","8i","6","^P","","p","","6",
		"^","6i","4","5P","","5P","5","i","5","o","","5","5","","5","","",
		"8","","9","","p","8p","9p","8P","6","^p","","i","6i","^",
		"6y","4","5p","","5","5o","o","5","","","5","5","","5","","",
		"8","","9","","p","8p","9p","8P","6","^p","","i","","6i","^",
		"6i","4p","5o","","5p","5","","5","","","5","5","","5","","",
		"8","","9","","y","p","8p","9p","8P","6","^p","","","i","6i",
		"^","6y","4","5p","","5","5o","o","5","","","5","5","","5","","",
		"8","","9","","y","p","8p","9p","8p","6P","^p","","i","","6i",
		"^","6p","4","5o","","5p","5o","p","5o","","","5p","5o","p","5o","",
		"","8y","u","9i","","u","","8i","9","8u","6","^i","","u","",
		"6y","^","6y","4u","5i","","5u","5","i","5","u","","5i","5","u",
		"5","y","","5i","5i","i","4","","4t","t","4","","4E","E","4","",
		"4E","E","4","","4","p","6","","wu","eu","6","","wy","eT","6",
		"","w","ey","6y","i","w","ey","EP","E","Ep","Ep","E","E","E","E",
		"E","E","Ey","Ey","Ey","Ei","Ey","EP","w","w","wp","wp","w","w",
		"w","w","w","w","w","w","w","wi","w","wo","qp","qP","qp","qP","qp","q",
		"q","q","q","q","q","q","q","qi","q","eo",
		"tp","tP","tp","tP","tp","t","to","to","t","t","t","ty","ty","ti",
		"t","ty","^P","E","^p","Ep","^","E","^","E","^","E","^y","Ey","^y",
		"Ei","^y","EP","5","w","5p","wp","5","w","5","w","5","w","5","w",
		"5","wi","5","wo","4p","qP","5p","qP","4p","q","4","q","4","q",
		"4","q","4","qi","4","qo",
		"4p","tP","8p","tP","8p","t","8o","to","8","t","8","tu","8","8u","",
		"9i","u","y","","8","9","8","6","^","","","","6","^","6i",
		"4","5P","","5p","5","i","5","o","","5","5","","5","",""
	};


	/// <summary>
	/// Eleventh table. Some rows contain 'z', which CharToNum maps to index 50.
	/// </summary>
	private string TenBai11 = "Uptown Funk";
	private string[] Bai11 = new string[] {
		"29g","","","g","29","","s","","29d","","","d","29","","s","",
		"29d","","","d","29","d","s","","29d","","","d","29","","","",
		"29g","","","g","29","s","s","","29d","","","d","29","","s","",
		"29d","","","d","29","","s","","29g","","d","d","29","d","",
		"29s","","","s","29","","","","29s","","","s","29","","","",
		"29s","s","s","s","29","s","s","","29d","d","","","29","","d","",
		"29g","","","g","29","","s","","29d","","d","d","29d","","s","s",
		"29s","","s","s","29","","s","","s","p",
		"1","2","4","g","g","","29g","","t","","t","","td","","ty","",
		"t","","eti","y","2s","s","5s","","","4d","d","d","2d","",
		"5s","s","","4tps","s","tps","1g","","29g","","t","","t",
		"","td","","ty","","t","","eti","y","2s","s","5s","","s",
		"4d","","d","2d","","5s","s","tp","4s","s","tps","1g","",
		"29g","","t","","t","","td","","ty","","t","",
		"eti","y","2","","5g","g","","4g","g","g","2g","","5g","g",
		"","4tpg","g","tpg","1g","","29g","","t","","t","","td","",
		"ty","","t","","eti","y","2s","s","5d","","","4d","","","2d","",
		"1ts","p","s","s","!Ts","","","","2ys","","","s","s","s","s","s","d",
		"","d","","29dz","","","","s","","","s","","s","s","s","d",
		"","d","","29dz","","","","g","","","g","","g","g","g","g","",
		"g","","g","","29dz","","","g","g","","g","","g","","g","",
		"g","g","g","g","dz","","","g","29g","","ig","","ig","",
		"@(Ig","","og","g","30Og","g","p","","4qP","g","ag","",
		"$Qsg","","Sg","","5wdg","","Dg","g","%Wfg","g","g","","6eG",
		"","egh","g","^EgH","g","H","g","7rgj","","gJ","","8tgk",
		"g","l","","*TL","","9yhz","","g","h","","g","j","","g","","2",
		"","9sg","sg","","","2sg","d","s","dsg","9","","sg",
		"","g","d","sg","d","g","d","2s","d","5ag","","g",
		"4ag","","","2ag","","5","","ag","4","ag","f","1d","s","2sg",
		"","","sg","9","","","","sg","","","sg","","","2",
		"","5agh","","g","4sgh","h","g","2j","","5g","","9sg","sg",
		"9sg","sg","9sg","sg","2sg","d","s","sdg","9","",
		"g","d","sg","d","","","g","sdg","2s","d","5ag","","g",
		"4ag","","","2ag","","5","","ag","4","ag","f","1d","s","2sg",
		"","","sg","9","","","","sg","","","sg","","","2",
		"","5gh","","g","4ah","h","g","2gj","a","5g","",
		"9sg","sg","9sg","sg","9sg","sg","h","","g","h","","g","j","","g","",
		"9sg","sg","9sg","sg","9sg","sg","l","","j","l","","j","l","","h","g",
		"2sg","sg","2sg","sg","2sg","sg","d","","","","g","","4","","8h","",
		"4","","9z","","","","2sg","","","","","","",""
	};
	/// <summary>
	/// Twelfth table, chosen by BaiChon 12 or by the random pick at Buy12.
	/// </summary>
	private string TenBai12 = "Gorilla";
	private string[] Bai12 = new string[] {
		"79QI","","","","79Q","u","I","u","79QI","u","I","u","79QI","u","I","u",
		"6*0I","","I","","6*0I","u","I","u","6*0I","u","I","u","6*0y","u","I","I",
		"579I","","","","579","","u","y","579","","","","579","","","u",
		"^9qi","^9qi","^9qi","","","","","","80wu","80wu","80wu","","","",
		"I","","79Q","","","","79Q","u","I","u","79QI","u","I","u","79QI","",
		"I","u","6*0I","u","I","u","6*0I","","I","u","6*0I","u","I","",
		"6*0y","u","I","I","579","","","","579","","u","y","579","","","",
		"579","","","u","^9qi","^9qi","^9qi","","","","","",
		"80wu","80wu","80wu","","","","I","","QeT","","","","QeT","","","",
		"QeTa","","p","","QeTI","","u","y","79Qr","","","","79Q","","","",
		"79Qa","","p","","79QI","","O","","0Wr","","u","","0Wr","","r","",
		"0Wr","","","","0Wr","y","y","y","0wrp","I","u","u","0wr","","I","u",
		"0wry","","","","0wr","y","u","y","wryi","","u","y","wry","","","y",
		"wryi","i","i","i","wryi","i","o","i","eTuo","I","o","I","o","",
		"eTuo","","eTuo","","","I","o","I","","",
		"9Qe","","9Qe","","9Qe","","9Qe","","9QeI","","9Qeo","","9Qep","","9Qed","",
		"80w","","80ws","","80w","","80wo","","80w","I","80wy","","80w","","80w","",
		"wry","","wry","","wry","","wry","","wry","","wry","","wry","","wry","",
		"wryo","I","o","","wryo","o","o","I","^9qo","^9q","o","I","80wo","80wI","","",
		"9Qe","","9Qe","","9Qe","","9Qe","","9QeI","","9Qeo","","9Qep","","9Qed","",
		"80w","","80ws","","80w","","80wo","","80w","I","80wy","","80w","","80w","",
		"wry","","wry","","wry","","wry","","wry","","wry","","wry","","wry","",
		"wryo","I","o","","wryo","o","o","I","^9qo","^9q","o","I","80wo","80wI","",""
	};

	/// <summary>
	/// Thirteenth table, chosen by BaiChon 13 or by the random pick at Buy13.
	/// </summary>
	private string TenBai13 = "Chunky";
	private string[] Bai13 = new string[] {
		"s","h","h","h","h","h","","4h","","","","5","","","","%",
		"","","","^h","","g","5h","","","","","","5","^","","8h",
		"","h","","8h","","H","","4J","","","","5h","","","","%D",
		"","","","^s","8","^","5P","","","","","","5","^","","1",
		"s","h","h","1h","h","h","","4h","","g","","5","","","","%",
		"","","","^g","","","5D","","","","","","5","^","","8h",
		"h","h","h","8h","","H","","4J","","","","5h","","","","%D",
		"","","","^s","","","P","5","","","5","","5","^s","","1h",
		"","h","","1h","","H","h","4","","h","","5h","","H","","%h",
		"","","","^D","","","5","g","","","","","","5","^s","","8h",
		"","h","","8h","","H","","4h","","h","","5h","","H","","%h",
		"","","","^D","8","^","5","g","","s","","","","5","^h","","1",
		"","h","h","1h","","h","h","4h","","","","5","","h","","%",
		"","h","h","^h","","h","5h","h","","g","","","","5","^","","8h",
		"","H","","8h","","H","","4J","","H","","5h","","g","","%H",
		"","h","","^g","","g","","2","","","","","","5","","","","","",
		"J","","","","4h","","","h","5","","","P","%s","D","g","h",
		"^","D","s","5","P","","g","g","g","5g","^","g","8","","g","g",
		"8g","g","","h","4","","","","5","","","P","%s","D","g","h",
		"^","8D","^s","5P","","","g","","g","5","^g","","g","1","","g",
		"","1g","","D","","4h","","","","5J","","","","%H","","h",
		"","^h","","g","5","","","g","","g","5","^g","g","8","","g",
		"","8g","","D","","4g","h","g","h","5","","","","%","","",
		"s","^D","s","D","","5h","","","5","","5","^D","","1h","","",
		"","1D","","s","","","","",""
	};
	/// <summary>
	/// Fourteenth table, chosen by BaiChon 14 or by the random pick at Buy14.
	/// </summary>
	private string TenBai14 = "Young Girls";
	private string[] Bai14 = new string[] {
		"60ep","","","","","","a","","eS","","f","","eS","","0a","",
		"!%*S","","","","","","a","","*S","","f","","*G","","%f","",
		"$*QS","","","","","","a","","QS","","f","","QS","","*a","",
		"269p","","","","","","69p","","370S","","","","a","S","f","G",
		"6","","","f","","","","S","S","","","","","S","f","G",
		"!%*","f","","f","","G","S","","","","","","","S","f","G",
		"$*Q","","","f","","","","S","S","","","","","S","f","",
		"269d","S","","p","","p","a","","370","","","","","S","f","G",
		"60e","","f","0ef","f","G","0e","S","0e","","","0e","","S","0ef","G",
		"!%*","H","","%*G","","f","%*","S","%*","","","%*","","S","%*f","G",
		"$*Q","f","f","*QS","f","G","*Q","S","*Q","","","*Q","","S","*Q","f",
		"269d","S","","69p","","p","69","a","370","","","","70d","","70S","",
		"$QI","","","S","","d","","f","!%*","","S","S","","d","","f",
		"$*Q","f","","f","","H","","H","30","","","f","","f","","f",
		"29d","","","","","","","","","","","",
		"G","H","j","6","","","60eH","","","60e","G","6","","","60e","f",
		"G","60ef","H","!","f","S","!%*","","","!%*","H","!","f","S","!%*","",
		"G","!%*H","j","$","","","$*QH","","","$*Q","G","$","","","$*Q","f",
		"G","$*Qf","j","2","G","G","269","","","269H","L","3","H","H","370","",
		"G","370H","j","6","","","60eH","","","0e","G","6","","","60e","f",
		"G","0ef","H","!","f","S","!%*","","","%*","H","!","f","S","!%*","",
		"G","%*H","j","$","","","$*QH","","","*Q","G","$","","","$*Q","f",
		"G","*Qf","j","2","G","G","269","","","69H","L","3","H","H","370","",
		"G","70H","j","6","","","","","","","","","","","","","","",""
	};

	/// <summary>
	/// Fifteenth table. A few rows hold four or more characters, and ChuyenMau plays every one of
	/// them, while hard mode still asks for two taps.
	/// </summary>
	private string TenBai15 = "Treasure";
	private string[] Bai15 = new string[] {
		"%h","h","Wh","","h","h","h","","%h","h","h","5h","D","","4s","g",
		"","","qg","","q","","","","4","","","","4","","","D",
		"5g","D","wg","","g","g","D","D","5g","","g","^D","g","D","8","",
		"h","","t","","","","^","8","(","8","","","^","","h","",
		"%h","h","Wh","","h","","h","","%h","","h","5h","D","","4s","g",
		"","","qg","","q","","","","4","","","","4","","g","D",
		"5g","g","wg","","g","","g","D","5g","g","g","^","g","D","8","",
		"h","","t","","","","^","8","(","8","","",
		"^oP","","","","%DhJ","","W","PDH","PDh","","","oPg","%oPD","","",
		"5","","","4l","","h","","qg","","qg","","D","","4D","","P",
		"","4s","","P","","5h","","w","","H","","","","5h","","",
		"^","","","8","","PD","","t","","Pg","","^","8","(PD","8","PD",
		"","^oP","","","","%DhJ","","W","PDH","PDh","","","oPg","%oPD","","",
		"5","","","4l","","h","","qg","","qg","","D","","4D","","P",
		"","4s","","P","","^h","","","","^H","","","","^h","","",
		"","^","","q","","EPD","","","","EPg","","","","EPD","","^PD",
		"","","","","","%sDhJ","","WsDhJ","","","Jl","","%J","","","5l",
		"","","4","","sDHl","","q","","qsDhJ","","","","4sDJ","","","",
		"4sDhJ","","","dgJ","5g","","w","","","Jl","","5J","","","^l","dDgJ",
		"","8sdhg","","DhHl","","t","","DhJ","","^","8","(dgJ","8","","","^dghJ",
		"","","sDJ","%","","W","","","","Jl","","%J","","","5sDJl","sDJ",
		"sDJ","sDhJ4","sDHl","","","q","","qsDhl","","","","4sDl","","","","4sDhl",
		"","","","5dgJ","","w","","","Jl","","5J","","","l","Dh","",
		"8sD","","DhHl","","t","","Dhl","","^","8","(dgJ","8","","","^dghJ","",
		"","sDJ","%","","W","","","Jl","","%J","","","5l","PDh","","4osD",
		"","DHl","","q","","qDhHl","","","","4DgHl","","","","4DhHl","","",
		"","^DhJ","","","","","Dhl","","","","","hJZc","JZv","","","E",
		"E","","E","E","","E","E","","E","E","","","","",""
	};

	/// <summary>
	/// Sixteenth table, chosen by BaiChon 16 or by the random pick at Buy16.
	/// </summary>
	private string TenBai16 = "Count On Me";
	private string[] Bai16 = new string[] {
		"8","","tuf","d","8f","d","tuf","d","8f","","tud","f","8","d","tuf","d",
		"8f","f","tu","f","0","","uo","","0","","uo","","0","","uo","",
		"0","","uoD","f","6","s","et","p","6","","et","","5","","wr","",
		"5","","wrf","d","4","s","qe","","4","","qe","","4","","qe","",
		"4","","qef","d","8f","d","tuf","d","8f","","tud","f","8","d","tuf","d",
		"8f","h","tu","f","3","","0w","","3","","0w","","3","","0w","",
		"3","","0wd","f","6","s","et","p","6","","et","","5","","wr","",
		"5","","wrf","d","4","s","qe","","4","","qe","","4","","qe","",
		"4","","qe","","9","","yi","","9","","yi","","9g","g","yi","h",
		"9","j","yi","h","0","f","uo","","0","","uo","","0","","uo","",
		"0","","uof","g","q","f","ip","d","q","s","ip","g","q","f","ip","d",
		"q","s","ip","","wyod","","","","","","","","","","","",
		"f","d","f","","8s","","tu","","8f","","tu","","8h","","tu","",
		"8s","","tu","","3a","","0w","","3f","","0w","","3h","","0w","",
		"3a","","0wa","","6","","etp","","6","","et","","5","","wr","",
		"5","","wrs","g","4","","qef","","4d","","qes","g","4","","qef","",
		"4d","","qes","","8s","","tu","","8f","","tu","","8h","","tu","",
		"8s","","tu","","3a","","0w","","3f","","0w","","3h","","0w","",
		"3a","","0wa","","6","","etp","","6","","et","","5","","wr","",
		"5","","wrs","g","4","","qef","","4d","","qes","g","4","","qef","",
		"4s","","qed","","8s","","tu","","8","","tu","s","8","d","tu","f",
		"8","l","tu","k","3","","0w","","3","","0w","s","3","d","0w","f",
		"3","k","0w","j","6","","et","","6","","et","","5h","","wr","",
		"5","","wr","","4g","","qe","","4","","qe","","5h","","wr",""
	};

	/// <summary>
	/// Seventeenth and last table; the random pick's switch and the BaiChon chain both stop at 17.
	/// </summary>
	private string TenBai17 = "Fitnesse";
	private string[] Bai17 = new string[] {
		"qWt","","sg","","qWt","","","qWtsg","","sg","qWt","sg","","qWtD","","s",
		"0wED","g","","","0wE","","","0wE","","","0wE","","","0wED","g","sh",
		"qWt","","g","","qWtD","","s","qWt","D","","qWtD","","g","qWt","s","",
		"qWt","","@","","4qWt","","5","qWt","%","","5qWt","","%","qWt","8","",
		"qWt","","sg","","qWt","","","qWtsg","","sg","qWt","sg","","qWtD","","s",
		"0wED","g","","","0wE","","","0wE","","","0wED","","g","0wE","sh","",
		"qWt","","g","","qWtD","","D","qWt","D","","qWtg","","sH","qWt","sJ","",
		"qWtsH","","","","sg","","","","","","ig","D","ig","D","ig","",
		"!*ig","","g","D","qWtg","D","g","qWt","g","","qWtig","D","ig","qWt","ig","",
		"18oh","","f","d","0wEf","","f","0wE","f","","0wEoh","g","oh","0wE","oh","g",
		"4qOH","","g","D","qWtg","","g","qWtD","g","","qWtOH","","OH","qWtg","OH","",
		"4qPJ","","ak","PJ","qWt","","","qWt","sl","","qWtPJ","","OH","qWt","oh","",
		"!*ig","","","","qWtYD","","","qWt","TS","","qWt","","s","qWt","","P",
		"18","O","P","O","0wEP","","D","0wE","s","","0wEP","","","0wE","","",
		"4qP","O","P","qWtP","","O","qWt","s","","qWt","","","qWt","","","4q",
		"","s","","P","","","","","","D","","g","","H","","!*gJ",
		"","l","","qWtJ","","H","qWt","g","","q","","qWt","","q","","18",
		"DJ","DJ","","0wEDJ","","DH","0wE","Dl","","0","","0wEg","","0H","","4qgJ",
		"","l","","qWtJ","","H","qWt","g","","q","","qWtDZ","","qSL","","4q",
		"","SL","","qWtsl","","PJ","qWt","","","qsl","","qWtg","","qH","","!*gJ",
		"","l","","qWtJ","","H","qWt","g","","q","","qWt","","q","","18",
		"DJ","DJ","","0wEDJ","","DH","0wE","Dl","","0","","0wEg","","0H","","4qgJ",
		"","l","","qWtJ","","H","qWt","g","","q","","qWtDZ","","qSL","","4q",
		"","SL","","sg","","PJ","","","","sl","","","","",""
	};
	/// <summary>
	/// First button of the group that the shift block in Update moves to Button1's height. The loop
	/// covers NhomBi to NhomBi + 3, so 1 means Button1 to Button4 and 5 means Button5 to Button8.
	/// </summary>
	public int NhomBi = 1;
	
	/// <summary>
	/// Coroutine that opens the Android share sheet with subject and body as plain text, through
	/// Unity's Java bridge classes.
	/// </summary>
	IEnumerator ShareAndroidText()
	{
		// Waiting for the end of the frame lets the click that started the coroutine finish its
		// frame before the activity switch.
		yield return new WaitForEndOfFrame();
     
		// Builds an ACTION_SEND intent of type text/plain and fills the subject and text extras
		// from the two string fields below.
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
		// The intent must be started from the running activity, which UnityPlayer exposes as the
		// static currentActivity.
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");

		// Wrapping the intent in a chooser lets the user pick the target app under the title given
		// here.
		AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
		currentActivity.Call("startActivity", jChooser);
	}

	/// <summary>
	/// Subject and body passed as the share extras by ShareAndroidText.
	/// </summary>
	string subject = "Bruno Mars Endless Tiles";
	string body  = "Get Bruno Mars Endless Tiles On GooglePlay: https://play.google.com/store/apps/details?id=obvevik.brunomarspianotiles or Apple Store: https://itunes.apple.com/app/idYOUR_APP_ID";

	/// <summary>
	/// Plays the click sound and starts the share coroutine; the coroutine uses Android Java
	/// classes.
	/// </summary>
	public void ShareClick() {
		ClickS.Play ();
		StartCoroutine(ShareAndroidText());

	}
	/// <summary>
	/// Opens the app's store page through the market: scheme after the click sound.
	/// </summary>
	public void RateClick() {
		ClickS.Play ();

		Application.OpenURL("market://details?id=obvevik.brunomarspianotiles");
	}

	/// <summary>
	/// Signs in to Play Games and reports the stored best scores of all six modes before showing
	/// the leaderboard screen.
	/// </summary>
	public void TopClick() {
		ClickS.Play ();
		// Activate makes PlayGamesPlatform the active Social platform, so the Social calls below
		// go to Play Games.
		PlayGamesPlatform.Activate();
		// Remembering that the player asked for Play Games makes Awake try to sign in again on
		// later loads.
		PlayerPrefs.SetInt ("PlayGame", 1);
		// Authentication completes in a callback, and DaLogin is written only when it reports
		// success.
		Social.localUser.Authenticate((bool success) =>
			{
				if(success) {
					PlayerPrefs.SetInt("DaLogin", 1);
				}
			});
		
		if(PlayerPrefs.GetInt("DaLogin") == 0) {

			Social.localUser.Authenticate((bool success) =>
				{
					if(success) {
						PlayerPrefs.SetInt("DaLogin", 1);
					}
				});
		}
		// Each ReportScore sends one stored best, HighScorePlay0 to HighScorePlay5, to its own
		// leaderboard id; the success callbacks do nothing.
		Social.ReportScore(PlayerPrefs.GetInt ("HighScorePlay0"), "LEADERBOARD_ID_0", (bool success) => 
			{
			});
		Social.ReportScore(PlayerPrefs.GetInt ("HighScorePlay1"), "LEADERBOARD_ID_1", (bool success) => 
			{
			});
		Social.ReportScore(PlayerPrefs.GetInt ("HighScorePlay2"), "LEADERBOARD_ID_2", (bool success) => 
			{
			});
		Social.ReportScore(PlayerPrefs.GetInt ("HighScorePlay3"), "LEADERBOARD_ID_3", (bool success) => 
			{
			});
		Social.ReportScore(PlayerPrefs.GetInt ("HighScorePlay4"), "LEADERBOARD_ID_4", (bool success) => 
			{
			});
		Social.ReportScore(PlayerPrefs.GetInt ("HighScorePlay5"), "LEADERBOARD_ID_5", (bool success) => 
			{
			});

		Social.ShowLeaderboardUI();

	}

	// Use this for initialization
	void Start () {

		// Shows the banner ad for the whole round and resets the interstitial guard for the new
		// round.
		AdmobVNTIS._showBanner ();
		kthienqc = false;

		// The math is integer math, so the result is truncated before it becomes a float. For a
		// 1280-pixel screen, easy mode gives 1750 * 1280 / 1920 = 1166 and hard mode gives 1650 *
		// 1280 / 1920 = 1100.
		if (PlayerPrefs.GetInt ("EasyMode") == 1) {
			Speed = 1750 * Screen.height / 1920;
		} else {
			Speed = 1650 * Screen.height / 1920;
		}

		// Resets the row pointer, then whitens all twenty tiles so that only the starting tiles
		// set below are black.
		BienChay = 0;
		BienChayMau = 3;
		for (int i=1; i< 21; i++) {
			gox = GameObject.Find("Button"+i.ToString());
			imx = gox.GetComponent<Image> ();
			imx.sprite = WhiteS;
		}
		if (PlayerPrefs.GetInt ("EasyMode") == 1) {

		}
		// Achievements are reported only when already logged in. Each Un flag is set once its
		// report succeeds, so that a failed report is sent again on a later load. The thresholds
		// compare the play counter and the per-mode best scores.
		if (PlayerPrefs.GetInt ("DaLogin") == 1) {
			// Awake has already added one for this load, so the counter includes the current
			// round; the strict test unlocks the first achievement on the eleventh load.
			if (PlayerPrefs.GetInt ("Un1") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 10) {
				Social.ReportProgress ("ACHIEVEMENT_ID_1", 100.0, (bool success) => 
					{
						if(success) {
							PlayerPrefs.SetInt ("Un1",1);
						}
					});
			}
			if (PlayerPrefs.GetInt ("Un2") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 20) {
				Social.ReportProgress ("ACHIEVEMENT_ID_2", 100.0, (bool success) => 
					{
						if(success) {
							PlayerPrefs.SetInt ("Un2",1);
						}
					});
			}
			if (PlayerPrefs.GetInt ("Un3") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 50) {
				Social.ReportProgress ("ACHIEVEMENT_ID_3", 100.0, (bool success) => 
					{
						if(success) {
							PlayerPrefs.SetInt ("Un3",1);
						}
					});
			}
			if (PlayerPrefs.GetInt ("Un4") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 100) {
				Social.ReportProgress ("ACHIEVEMENT_ID_4", 100.0, (bool success) => 
					{
						if(success) {
							PlayerPrefs.SetInt ("Un4",1);
						}
					});
			}
			if (PlayerPrefs.GetInt ("Un5") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 200) {
				Social.ReportProgress ("ACHIEVEMENT_ID_5", 100.0, (bool success) => 
					{
						if(success) {
							PlayerPrefs.SetInt ("Un5",1);
						}
					});
			}
			if (PlayerPrefs.GetInt ("Un6") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 300) {
				Social.ReportProgress ("ACHIEVEMENT_ID_6", 100.0, (bool success) => 
					{
						if(success) {
							PlayerPrefs.SetInt ("Un6",1);
						}
					});
			}
			if (PlayerPrefs.GetInt ("Un7") == 0 && PlayerPrefs.GetInt ("SoLanPlayNew") > 500) {
				Social.ReportProgress ("ACHIEVEMENT_ID_7", 100.0, (bool success) => 
					{
						if(success) {
							PlayerPrefs.SetInt ("Un7",1);
						}
					});
			}
			// Achievements 8 and 9 test the bests stored under HighScorePlay0 and HighScorePlay1;
			// achievements 10 and 11 test HighScorePlay2 and HighScorePlay3.
			if (PlayerPrefs.GetInt ("Un8") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay0") > 300 || PlayerPrefs.GetInt ("HighScorePlay1") > 300) {
					Social.ReportProgress ("ACHIEVEMENT_ID_8", 100.0, (bool success) => 
						{
							if(success) {
								PlayerPrefs.SetInt ("Un8",1);
							}
						});
				}
			}
			if (PlayerPrefs.GetInt ("Un9") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay0") > 600 || PlayerPrefs.GetInt ("HighScorePlay1") > 600) {
					Social.ReportProgress ("ACHIEVEMENT_ID_9", 100.0, (bool success) => 
						{
							if(success) {
								PlayerPrefs.SetInt ("Un9",1);
							}
						});
				}
			}
			if (PlayerPrefs.GetInt ("Un10") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay2") > 300 || PlayerPrefs.GetInt ("HighScorePlay3") > 300) {
					Social.ReportProgress ("ACHIEVEMENT_ID_10", 100.0, (bool success) => 
						{
							if(success) {
								PlayerPrefs.SetInt ("Un10",1);
							}
						});
				}
			}
			if (PlayerPrefs.GetInt ("Un11") == 0) {
				if (PlayerPrefs.GetInt ("HighScorePlay2") > 200 || PlayerPrefs.GetInt ("HighScorePlay3") > 200) {
					Social.ReportProgress ("ACHIEVEMENT_ID_11", 100.0, (bool success) => 
						{
							if(success) {
								PlayerPrefs.SetInt ("Un11",1);
							}
						});
				}
			}
		}

		// Only CanvasPlay and CanvasGuide start visible; the wait, game-over and quit canvases are
		// turned on later by Update.
		CanWait = GameObject.Find ("CanvasWait").GetComponent<Canvas> ();
		CanWait.enabled = false;

		CanGO = GameObject.Find ("CanvasGO").GetComponent<Canvas> ();
		CanGO.enabled = false;

		CanPlay = GameObject.Find ("CanvasPlay").GetComponent<Canvas> ();
		CanPlay.enabled = true;

		CanGuide = GameObject.Find ("CanvasGuide").GetComponent<Canvas> ();
		CanGuide.enabled = true;

		CanQuit = GameObject.Find ("CanvasQuit").GetComponent<Canvas> ();
		CanQuit.enabled = false;
		
		// The diamond text shows the stored total when the round opens; Update refreshes it after
		// adding the round's score.
		textSong = GameObject.Find ("TextSong").GetComponent<Text>();
		TextDM = GameObject.Find ("TextDiamonds").GetComponent<Text>();
		TextDM.text = PlayerPrefs.GetInt ("Diamonds").ToString ();

		ImageGO = GameObject.Find ("ImageGO");
		TextGO = GameObject.Find ("TextGO");
		EasyGO = GameObject.Find ("EasyGO");
		HardGO = GameObject.Find ("HardGO");
		ScoreGO = GameObject.Find ("ScoreGO");

		// The game-over image starts red and Update turns it green only when the round sets a new
		// best.
		imi = ImageGO.GetComponent<Image>();
		imi.sprite = RedS;
		Text texty = GameObject.Find ("TextMode").GetComponent<Text>();
		// The mode label and the best-score key are chosen together, so the shown best and the
		// stored best come from the same key.
		if (PlayerPrefs.GetInt ("EasyMode") == 0) {
			texty.text = "Tiles Hard";
			HIGHSCORE = "HighScorePlay5";
		} else {
			HIGHSCORE = "HighScorePlay4";
			texty.text = "Tiles Easy";
		}
		// Shows this mode's stored best and clears the score text until the round ends.
		Text textz = EasyGO.GetComponent<Text>();
		textz.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString ();
		
		textz = ScoreGO.GetComponent<Text>();
		textz.text = "";

		// Collects the AudioSources attached to this object; Start assigns their roles further
		// down.
		Au = GetComponents<AudioSource> ();

		// Places the four starting black tiles: Button6, Button11, Button14 and Button20, one per
		// group from the second to the fifth, in columns 2, 3, 2 and 4. Button6 is the tile whose
		// handler starts the round.
		gox = GameObject.Find ("Button6");
		imx = gox.GetComponent<Image> ();
		imx.sprite = BlackS;
		gox = GameObject.Find ("Button11");
		imx = gox.GetComponent<Image> ();
		imx.sprite = BlackS;
		gox = GameObject.Find ("Button14");
		imx = gox.GetComponent<Image> ();
		imx.sprite = BlackS;
		gox = GameObject.Find ("Button20");
		imx = gox.GetComponent<Image> ();
		imx.sprite = BlackS;
		
		
		// BaiChon 0 means "pick a random bought song": the first loop counts the bought songs,
		// then a random rank picks one of them.
		if (PlayerPrefs.GetInt ("BaiChon") == 0) {
			SoBaiUnlock = 0;
			// Only Buy1 to Buy19 are counted; the loop stops before 20.
			for (int i = 1; i < 20; i++) {

				if (PlayerPrefs.GetInt ("Buy" + i.ToString ()) == 1) {
					SoBaiUnlock++;
				}
			}
			// The int overload of Random.Range excludes its upper bound, so rdb runs from 1 to
			// SoBaiUnlock. With Buy2, Buy5 and Buy9 set, SoBaiUnlock is 3; rdb 2 stops the second
			// walk at the second bought song, i = 5, and picks Bai5.
			int rdb = Random.Range (1, SoBaiUnlock + 1);
			
			int j = 0;			
			
			// The second walk counts bought songs again in the same order, so j reaches rdb at
			// exactly one i.
			for (int i = 1; i < 20; i++) {
				
				if (PlayerPrefs.GetInt ("Buy" + i.ToString ()) == 1) {
					j++;
					
					if (j == rdb) {
						// The switch has cases for songs 1 to 17.
						switch (i) {
						case 1 :
							BaiDuocChon = Bai1;
							textSong.text = TenBai1;
							break;
						case 2 :
							BaiDuocChon = Bai2;
							textSong.text = TenBai2;
							break;
						case 3 :
							BaiDuocChon = Bai3;
							textSong.text = TenBai3;
							break;
						case 4 :
							BaiDuocChon = Bai4;
							textSong.text = TenBai4;
							break;
						case 5 :
							BaiDuocChon = Bai5;
							textSong.text = TenBai5;
							break;
						case 6 :
							BaiDuocChon = Bai6;
							textSong.text = TenBai6;
							break;
						case 7 :
							BaiDuocChon = Bai7;
							textSong.text = TenBai7;
							break;
						case 8 :
							BaiDuocChon = Bai8;
							textSong.text = TenBai8;
							break;
						case 9 :
							BaiDuocChon = Bai9;
							textSong.text = TenBai9;
							break;
						case 10 :
							BaiDuocChon = Bai10;
							textSong.text = TenBai10;
							break;
						case 11 :
							BaiDuocChon = Bai11;
							textSong.text = TenBai11;
							break;
						case 12 :
							BaiDuocChon = Bai12;
							textSong.text = TenBai12;
							break;
						case 13:
							BaiDuocChon = Bai13;
							textSong.text = TenBai13;
							break;
						case 14:
							BaiDuocChon = Bai14;
							textSong.text = TenBai14;
							break;
						case 15:
							BaiDuocChon = Bai15;
							textSong.text = TenBai15;
							break;
						case 16:
							BaiDuocChon = Bai16;
							textSong.text = TenBai16;
							break;
						case 17:
							BaiDuocChon = Bai17;
							textSong.text = TenBai17;
							break;
						}
						
					}
				}
			}
			
		} else if (PlayerPrefs.GetInt ("BaiChon") == 1) {
			// BaiChon values 1 to 17 pick that table directly, with no check of the Buy flags.
			BaiDuocChon = Bai1;
			textSong.text = TenBai1;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 2) {
			BaiDuocChon = Bai2;
			textSong.text = TenBai2;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 3) {
			BaiDuocChon = Bai3;
			textSong.text = TenBai3;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 4) {
			BaiDuocChon = Bai4;
			textSong.text = TenBai4;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 5) {
			BaiDuocChon = Bai5;
			textSong.text = TenBai5;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 6) {
			BaiDuocChon = Bai6;
			textSong.text = TenBai6;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 7) {
			BaiDuocChon = Bai7;
			textSong.text = TenBai7;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 8) {
			BaiDuocChon = Bai8;
			textSong.text = TenBai8;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 9) {
			BaiDuocChon = Bai9;
			textSong.text = TenBai9;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 10) {
			BaiDuocChon = Bai10;
			textSong.text = TenBai10;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 11) {
			BaiDuocChon = Bai11;
			textSong.text = TenBai11;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 12) {
			BaiDuocChon = Bai12;
			textSong.text = TenBai12;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 13) {
			BaiDuocChon = Bai13;
			textSong.text = TenBai13;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 14) {
			BaiDuocChon = Bai14;
			textSong.text = TenBai14;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 15) {
			BaiDuocChon = Bai15;
			textSong.text = TenBai15;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 16) {
			BaiDuocChon = Bai16;
			textSong.text = TenBai16;
		} else if (PlayerPrefs.GetInt ("BaiChon") == 17) {
			BaiDuocChon = Bai17;
			textSong.text = TenBai17;
		}

		// Init has to run before the conversion loop, because it measures each row in raw
		// characters. After conversion every note takes two digits, so the "fewer than two" test
		// would only catch empty rows.
		Init (BaiDuocChon);
		// Each character becomes CharToNum's two-digit index and the row is stored back. For
		// example "qt" becomes "17" + "24" = "1724", and "" stays "", so empty rows stay
		// recognisable to FixBienChaySpace.
		for (int i=0; i<BaiDuocChon.Length; i++) {
			string str1 = "";
			for (int j=0; j<BaiDuocChon[i].Length; j++) {
				str1 = str1 + CharToNum(BaiDuocChon[i][j]);
			}
			BaiDuocChon[i] = str1;
		}


		// Roles by component order; fewer than four AudioSources on this object would make these
		// lookups fail.
		ClickS = Au [0];
		FinishS = Au [1];
		FailS = Au [2];
		HSS = Au [3];


		// If row 1, 2 or 3 of the song is empty, its starting tile is turned white again, so no
		// black tile shows for a row with no notes. Button6, for row 0, is left black.
		if (BaiDuocChon [1].Length == 0) {
			gox = GameObject.Find ("Button11");
			imx = gox.GetComponent<Image> ();
			imx.sprite = WhiteS;
		}
		if (BaiDuocChon [2].Length == 0) {
			gox = GameObject.Find ("Button14");
			imx = gox.GetComponent<Image> ();
			imx.sprite = WhiteS;
		}
		if (BaiDuocChon [3].Length == 0) {
			gox = GameObject.Find ("Button20");
			imx = gox.GetComponent<Image> ();
			imx.sprite = WhiteS;
		}
	}
	/// <summary>
	/// Runs before Start, so the sample ids, the random column list and the measured distances
	/// exist before the song is set up.
	/// </summary>
	void Awake() {
		// Asks Unity for 80 frames per second, which bounds how finely Update can time the two-tap
		// window and the blink.
		Application.targetFrameRate = 80;


		// One slot per loaded sample. s keeps sample ids and p keeps the ids returned by the
		// latest play of each sample.
		s = new int[61];
		p = new int[61];


		// The prefix picks the sample set: "g" when the Piano preference is 0, "s" otherwise.
		string Pianostr = "s";
		if (PlayerPrefs.GetInt ("Piano") == 0) {
			Pianostr = "g";
		}


		// Samples are loaded only when DaLoadSound is 0, and their ids are saved under InitSound0
		// to InitSound60. RePlayClick reloads the scene without unloading, so the next Awake reads
		// the saved ids; HomeClick unloads and clears the flag.
		if (PlayerPrefs.GetInt ("DaLoadSound") == 0) {
			AndroidNativeAudio.makePool( 16 );
			for (int i = 0; i < 61; i++) {
				// File i + 1 goes into slot i, so slot 0 holds the prefix plus "1.wav" and slot 60
				// the prefix plus "61.wav".
				s [i] = AndroidNativeAudio.load (Pianostr+(i+1).ToString()+".wav", false, null);
				PlayerPrefs.SetInt ("InitSound"+i.ToString (), s [i]);
			}
			PlayerPrefs.SetInt ("DaLoadSound", 1);
		} else {
			// Reuses the ids saved by the Awake that loaded the samples; this is only valid while
			// the native pool from that load is still alive.
			for (int i = 0; i < 61; i++) {
				s [i] = PlayerPrefs.GetInt ("InitSound"+i.ToString());
			}
		}

		if (PlayerPrefs.GetInt ("EasyMode") == 1) {
			EasyM = true;
		} else {
			EasyM = false;
		}

		// Builds 101 column numbers. The first four match the starting tiles and the rest are
		// random.
		RanDArray = new int[101];

		RanDArray [0] = 2;
		RanDArray [1] = 3;
		RanDArray [2] = 2;
		RanDArray [3] = 4;
		PosRD = 3;
		// Random.Range(1, 5) yields 1 to 4, and the do-while draws again whenever the value equals
		// the previous entry, so no two neighbouring entries from index 4 on are equal.
		for (int i = 4; i < 101; i++) {
			
			do {
				RanDArray [i] = Random.Range (1, 5);
			} while (RanDArray [i] == RanDArray [i - 1]);
		}
		// These two tests can both fire. With [99] = 1 and [100] = 2, the first makes [100] 1 and
		// the second makes it 3.
		if (RanDArray [100] == 2) {
			RanDArray [100] = 1;
		}	
		if (RanDArray [99] == 1) {
			RanDArray [100] = 3;
		}

		// kcc is Button20's height above Button100, measured before anything moves.
		gox1 = GameObject.Find ("Button100");
		
		gox = GameObject.Find ("Button20");
		
		kcc = gox.transform.position.y - gox1.transform.position.y;
		
		// kc is the vertical step from the first group of buttons to the second; Vt3Day1 keeps
		// Button1's starting position for the shift block.
		gox1 = GameObject.Find ("Button1");
		Vt3Day1 = gox1.transform.position;
		gox = GameObject.Find ("Button5");
		kc = gox.transform.position.y - gox1.transform.position.y;
		
		// DoDaiMin takes the smallest row count among the first seven tables only.
		if (DoDaiMin > Bai1.Length) {
			DoDaiMin = Bai1.Length;
		}
		if (DoDaiMin > Bai2.Length) {
			DoDaiMin = Bai2.Length;
		}
		if (DoDaiMin > Bai3.Length) {
			DoDaiMin = Bai3.Length;
		}
		if (DoDaiMin > Bai4.Length) {
			DoDaiMin = Bai4.Length;
		}
		if (DoDaiMin > Bai5.Length) {
			DoDaiMin = Bai5.Length;
		}
		if (DoDaiMin > Bai6.Length) {
			DoDaiMin = Bai6.Length;
		}
		if (DoDaiMin > Bai7.Length) {
			DoDaiMin = Bai7.Length;
		}
		// Keeps the screen awake during play, since a round may go on without touches.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// Repeats the sign-in on later loads once the player has opened the leaderboard screen, as
		// long as no success has been stored yet.
		if (PlayerPrefs.GetInt ("PlayGame") == 1 && PlayerPrefs.GetInt("DaLogin") == 0) {
			Social.localUser.Authenticate((bool success) =>
				{
					if(success) {
						PlayerPrefs.SetInt("DaLogin", 1);
					}
				});
		}
		// Counts every load of this scene, replays included; Start's achievement thresholds read
		// this counter.
		PlayerPrefs.SetInt ("SoLanPlayNew", PlayerPrefs.GetInt ("SoLanPlayNew") + 1);
	}
	/// <summary>
	/// Fills DoDaiBai and MotHai from the raw, unconverted rows. Hard mode asks for two taps on
	/// rows of two or more characters, so "qt" needs 2 while "g" and "" need 1. Easy mode asks for
	/// one tap everywhere.
	/// </summary>
	void Init(string[] bdc) {
		DoDaiBai = bdc.Length;

		MotHai = new int[DoDaiBai];
		if (PlayerPrefs.GetInt("EasyMode") == 0) {
			for (int i = 0; i < DoDaiBai; i++) {
				if (bdc[i].Length < 2) {
					MotHai[i] = 1;
				} else {
					MotHai[i] = 2;
				}
			}
			// The first four rows are forced to single taps, matching the four single starting
			// tiles placed in Start; this writes indexes 0 to 3, so a song needs at least four
			// rows.
			MotHai [0] = 1;
			MotHai [1] = 1;
			MotHai [2] = 1;
			MotHai [3] = 1;
		} else {
			for (int i = 0; i < DoDaiBai; i++) {

				MotHai[i] = 1;
			}
		}
	}

	/// <summary>
	/// Tap on the first tile of the second group, Buttons 5 to 8. All twenty handlers follow this
	/// pattern: skip empty rows, judge the tap by the sprite, set the column flag, complete the row
	/// or start the two-tap timer, and then check for a black tile left lower on screen outside
	/// this button's group.
	/// </summary>
	public void Button5Click() {
		gox = GameObject.Find("Button5");
		imx = gox.GetComponent<Image>();
		// Runs before the checks so that MotHai[BienChay] and ChuyenMau refer to a row that
		// actually has notes.
		FixBienChaySpace();
		if (BatDau && !KetThuc) {
			// A black sprite is the only correct target. It turns blue so that a second tap on the
			// same tile counts as a wrong cell.
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;

				// Counts this tap plus every other column already tapped in the current row. In a
				// two-tap row, a first tap gives 1, which does not match 2, and a second tap in
				// another column gives 2, which completes the row.
				int DemPhim = 1;
				if (Kt6) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				// The row is complete. The timer flag is cleared so Update does not fail a row
				// that was finished in time.
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					// Only part of the row is tapped. Update fails the round if the next tap takes
					// longer than TGGiuaHaiPhim.
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				// A tap on a non-black cell ends the round and blinks the tapped cell between red
				// and white.
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button5";
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		// Even a correct tap fails if any black tile in another group sits lower than the tapped
		// one. Comparing y values means a tile below the tapped one was skipped. Tiles in the
		// tapped button's own group are left out of the scan.
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 5 && i != 6 && i != 7 && i != 8) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						// The !KetThuc test lets only the first skipped tile found set the blink
						// target, so later matches in the loop change nothing.
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
					
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
						
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the second tile of Buttons 5 to 8. This is the only handler that can start the round,
	/// because Button6 holds the first starting tile.
	/// </summary>
	public void Button6Click() {
		gox = GameObject.Find("Button6");
		imx = gox.GetComponent<Image>();
		FixBienChaySpace();
		// This is also true after the song wraps back to row 0; by then BatDau is already set, so
		// setting it again and hiding the guide again change nothing.
		if (BienChay == 0) {
			BatDau = true;
			CanGuide.enabled = false;
		}
		
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button6";
				
				KTBlink = true;
				KetThuc = true;
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 5 && i != 6 && i != 7 && i != 8) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
					
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the third tile of Buttons 5 to 8; it sets the third-column flag Kt7 and scans the
	/// other four groups for a skipped tile.
	/// </summary>
	public void Button7Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button7");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt6) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button7";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 5 && i != 6 && i != 7 && i != 8) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the fourth tile of Buttons 5 to 8; it sets Kt8 and counts Kt5, Kt7 and Kt6 as the
	/// other taps of the row.
	/// </summary>
	public void Button8Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button8");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt6) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button8";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 5 && i != 6 && i != 7 && i != 8) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the first tile of the first group, Buttons 1 to 4; it shares the column flag Kt5 with
	/// Buttons 5, 9, 13 and 17.
	/// </summary>
	public void Button1Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button1");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt6) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button1";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				// Buttons 1 to 4 are this handler's own group, so the skipped-tile scan looks only
				// at Buttons 5 to 20.
				if (i != 1 && i != 2 && i != 3 && i != 4) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the second tile of Buttons 1 to 4, using the second-column flag Kt6.
	/// </summary>
	public void Button2Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button2");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button2";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 1 && i != 2 && i != 3 && i != 4) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
					
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the third tile of Buttons 1 to 4, using the third-column flag Kt7.
	/// </summary>
	public void Button3Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button3");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt6) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button3";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 1 && i != 2 && i != 3 && i != 4) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the fourth tile of Buttons 1 to 4, using the fourth-column flag Kt8.
	/// </summary>
	public void Button4Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button4");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt6) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
				// Here KetThuc is set before PlayFail instead of after; PlayFail does not read it,
				// so the result is the same as in the other handlers.
				KetThuc = true;
				PlayFail();
				BDDemBlink = Time.time;
				
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button4";
				
				KTBlink = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 1 && i != 2 && i != 3 && i != 4) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
					
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the first tile of the third group, Buttons 9 to 12, using Kt5.
	/// </summary>
	public void Button9Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button9");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt6) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button9";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				// Buttons 9 to 12 are the tapped button's own group and are left out of the
				// skipped-tile scan.
				if (i != 9 && i != 10 && i != 11 && i != 12) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the second tile of Buttons 9 to 12, using Kt6.
	/// </summary>
	public void Button10Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button10");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button10";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 9 && i != 10 && i != 11 && i != 12) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
					
							Speed = 0f;
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the third tile of Buttons 9 to 12. Button11 is one of the starting tiles, placed for
	/// row 1.
	/// </summary>
	public void Button11Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button11");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt6) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button11";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 9 && i != 10 && i != 11 && i != 12) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the fourth tile of Buttons 9 to 12, using Kt8.
	/// </summary>
	public void Button12Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button12");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt6) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button12";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 9 && i != 10 && i != 11 && i != 12) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the first tile of the fourth group, Buttons 13 to 16, using Kt5.
	/// </summary>
	public void Button13Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button13");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt6) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button13";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				// Buttons 13 to 16 are this handler's own group and are excluded from the
				// skipped-tile scan.
				if (i != 13 && i != 14 && i != 15 && i != 16) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
					
							Speed = 0f;
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the second tile of Buttons 13 to 16. Button14 is the starting tile placed for row 2.
	/// </summary>
	public void Button14Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button14");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button14";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 13 && i != 14 && i != 15 && i != 16) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
					
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the third tile of Buttons 13 to 16, using Kt7.
	/// </summary>
	public void Button15Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button15");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt6) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button15";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 13 && i != 14 && i != 15 && i != 16) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the fourth tile of Buttons 13 to 16, using Kt8.
	/// </summary>
	public void Button16Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button16");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt6) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button16";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 13 && i != 14 && i != 15 && i != 16) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the first tile of the fifth group, Buttons 17 to 20, using Kt5.
	/// </summary>
	public void Button17Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button17");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt5 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt6) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button17";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				// Buttons 17 to 20 are this handler's own group and are excluded from the
				// skipped-tile scan.
				if (i != 17 && i != 18 && i != 19 && i != 20) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the second tile of Buttons 17 to 20, using Kt6.
	/// </summary>
	public void Button18Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button18");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt6 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button18";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 17 && i != 18 && i != 19 && i != 20) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the third tile of Buttons 17 to 20, using Kt7.
	/// </summary>
	public void Button19Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button19");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt7 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt6) {
					DemPhim++;
				}if (Kt8) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button19";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 17 && i != 18 && i != 19 && i != 20) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Tap on the fourth tile of Buttons 17 to 20. Button20 is the starting tile placed for row 3.
	/// </summary>
	public void Button20Click() {
		FixBienChaySpace();
		gox = GameObject.Find("Button20");
		imx = gox.GetComponent<Image>();
		if (BatDau && !KetThuc) {
			if (imx.sprite == BlackS) {
				imx.sprite = BlueS;
				Kt8 = true;
				CrScore++;
				int DemPhim = 1;
				if (Kt5) {
					DemPhim++;
				}if (Kt6) {
					DemPhim++;
				}if (Kt7) {
					DemPhim++;
				}
				if (DemPhim == MotHai[BienChay]) {
					ChuyenMau();

					KTPhim1 = false;
				} else {
					KTPhim1 = true;
					TGPhim1 = Time.time;
				}
			} else {
				Speed = 0f;
					
				PlayFail();
				BDDemBlink = Time.time;
				MauBiBlink = WhiteS;
				ButtonBiBlink = "Button20";
				
				KTBlink = true;
				KetThuc = true;
				
			}
		} 
		if (!KetThuc) {
			for (int i = 1; i < 21; i++) {
				if (i != 17 && i != 18 && i != 19 && i != 20) {
					gox1 = GameObject.Find ("Button" + i.ToString ());
					imx1 = gox1.GetComponent<Image> ();
					if (imx1.sprite == BlackS) {
					
						if (gox.transform.position.y > gox1.transform.position.y && !KetThuc) {
							
							Speed = 0f;
							KetThuc = true;
							PlayFail();
							BDDemBlink = Time.time;
							MauBiBlink = BlackS;
							ButtonBiBlink = "Button" + i.ToString ();
							KTBlink = true;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Moves BienChay past empty rows. The loop stops at DoDaiBai - 2 at the latest, and if that
	/// row is still empty the pointer wraps to 0. With 10 rows and rows 7 to 9 empty, starting at
	/// 7: the loop steps to 8 and stops because 8 is not below 8; row 8 is empty, so BienChay
	/// becomes 0.
	/// </summary>
	private void FixBienChaySpace() {
		if (BaiDuocChon [BienChay] == "") {
			while (BaiDuocChon [BienChay] == "" && BienChay < (DoDaiBai-2)) {
				BienChay++;
			}
			if (BaiDuocChon [BienChay] == "") {
				BienChay = 0;
			}
		}
	}
	/// <summary>
	/// Plays every note of the current row, then clears the column flags and moves to the next row.
	/// The converted row is read in two-digit pairs from the last to the first; "0541" plays index
	/// 41 from Substring(2, 2), then index 5 from Substring(0, 2).
	/// </summary>
	private void ChuyenMau() {
		for (int j = BaiDuocChon[BienChay].Length/2 - 1; j >=0 ; j--) {
			int a = int.Parse (BaiDuocChon[BienChay].Substring (j*2, 2));
			// Indexes of 80 and above are not played, which covers the 99 that CharToNum gives for
			// characters it does not map.
			if (a < 80) {
				p[a] = AndroidNativeAudio.play (s[a], 1f, -1f, 1, 0, 1f);
			}
		}

		Kt5 = false;
		Kt6 = false;
		Kt7 = false;
		Kt8 = false;
		
		// After the last row the pointer goes back to 0, so the song repeats for as long as the
		// player keeps tapping.
		if (BienChay < (DoDaiBai-1)) {
			BienChay ++;
		} else {
			BienChay = 0;
		}
	}
	/// <summary>
	/// Writes the current score to the score text and plays samples 10, 20 and 30 together as the
	/// failure sound.
	/// </summary>
	private void PlayFail() {
		Text textScore = ScoreGO.GetComponent<Text> ();
		textScore.text = CrScore.ToString();
		p[10] = AndroidNativeAudio.play (s [10], 1f, -1f, 1, 0, 1f);
		p[20] = AndroidNativeAudio.play (s [20], 1f, -1f, 1, 0, 1f);
		p[30] = AndroidNativeAudio.play (s [30], 1f, -1f, 1, 0, 1f);

	}
	/// <summary>
	/// Seconds of blinking after a failure before Update switches to the game-over canvas.
	/// </summary>
	private float tgblink = 1.5f;
	/// <summary>
	/// Flashes one named button between RedS and the given sprite, switching every tenth of a
	/// second of Time.time. At 3.14 s, (int)31.4 = 31 is odd, so it is red; at 3.25 s, 32 is even,
	/// so it shows Colo. Update calls it every frame while KTBlink is set.
	/// </summary>
	private void BlinkB(string BtBl, Sprite Colo) {
		bti = GameObject.Find (BtBl);
		imi = bti.GetComponent<Image> ();
		if ((int)(Time.time * 10) % 2 == 1) {
			imi.sprite = RedS;
		} else {
			imi.sprite = Colo;
		}
	}
   
	// Update is called once per frame

	void Update () {
		// Runs once after the round ends. It adds the score to the stored diamonds, compares it
		// with this mode's best and picks the matching image, text and sound.
		if (KetThuc && !KTSetKetThuc) {
			KTSetKetThuc = true;
			CanGuide.enabled = false;
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt("Diamonds") + CrScore);
			TextDM.text = PlayerPrefs.GetInt ("Diamonds").ToString ();
			// The test is strict, so a score equal to the stored best is not a new best and plays
			// the fail sound.
			if (CrScore > PlayerPrefs.GetInt(HIGHSCORE)) {
				imi = ImageGO.GetComponent<Image>();
				imi.sprite = GreenS;
				
				PlayerPrefs.SetInt(HIGHSCORE, CrScore);
				
				textnewbest = EasyGO.GetComponent<Text>();
				textnewbest.text = "NEW BEST SCORE";
				
				KTHighScore = true;
				Text textScore = ScoreGO.GetComponent<Text> ();
				textScore.text = CrScore.ToString();
				
				HSS.Play ();
			} else {
				imi = ImageGO.GetComponent<Image>();
				imi.sprite = RedS;
				
				Text textz = EasyGO.GetComponent<Text>();
				textz.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString ();
				
				textz = ScoreGO.GetComponent<Text>();
				textz.text = CrScore.ToString();
				
				FailS.Play ();
			}
		}
		
		// Escape toggles the quit canvas and pauses by setting timeScale to 0. Time.time stops
		// while paused, so the two-tap window and the post-failure timers are frozen too.
		if (Input.GetKeyDown(KeyCode.Escape)){
			ClickS.Play();
			if (!CanQuit.enabled) {
				CanQuit.enabled = true;
				Time.timeScale = 0f;
			} else {
				CanQuit.enabled = false;
				Time.timeScale = 1f;
			}
		}
		// Runs only while ads are enabled. Measured from the failure time, a frame between 0.8 s
		// and 1.0 s shows the wait canvas, the interstitial is requested once after 1.3 s, and the
		// wait canvas is hidden after 1.5 s, the same moment the game-over canvas appears.
		if (KetThuc && PlayerPrefs.GetInt ("DaNoAds") == 0) {
			if ((Time.time - BDDemBlink)>0.8f && (Time.time - BDDemBlink) < 1f && !kthiencanwait) {
				CanWait.enabled = true;
				kthiencanwait = true;
			}
			if ((Time.time - BDDemBlink)>1.5f && kthiencanwait) {
				CanWait.enabled = false;
				kthiencanwait = false;
			}
			if ((Time.time - BDDemBlink)>1.3f && !kthienqc) {
				AdmobVNTIS_Interstitial._showInterstitialImmediately ();
				kthienqc = true;
			}
		}
		
		// Keeps the failed tile flashing and, once tgblink seconds have passed since the failure,
		// replaces the play canvas with the game-over canvas.
		if (KTBlink) {
			BlinkB(ButtonBiBlink, MauBiBlink);
			if ((Time.time - BDDemBlink)>tgblink) {
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}
		}
		// Covers an end of round without a blink target, so the game-over canvas still appears
		// after the same delay.
		if (KetThuc && !KTBlink) {
			if ((Time.time - BDDemBlink)>tgblink) {
				CanGO.enabled = true;
				CanPlay.enabled = false;
			}
		}
		// The second tap of a two-tap row did not come within TGGiuaHaiPhim. The black tile with
		// the smallest y is taken as the missed one and made to blink.
		if (KTPhim1) {
			if ((Time.time - TGPhim1)>TGGiuaHaiPhim) {
				
				Speed = 0f;
				// MixY starts above any screen height so the first black tile found becomes the
				// minimum; if no tile is black, ix keeps 1 and Button1 blinks.
				float MixY = 99999f;
				int ix = 1;
				for (int i = 1; i < 21; i++) {
					gox = GameObject.Find ("Button" + i.ToString ());
					imx = gox.GetComponent<Image> ();
					if (imx.sprite == BlackS) {
						if (gox.transform.position.y < MixY) {
							MixY = gox.transform.position.y;
							ix = i;
						}
					}
				}
				
				KTPhim1 = false;
				ButtonBiBlink = "Button" + ix.ToString ();
				MauBiBlink = BlackS;
				BDDemBlink = Time.time;
				KTBlink = true; 
				
				PlayFail();
				
				KetThuc = true;
			}
		}
		// Shifts every tile up by kc, then moves the four buttons starting at NhomBi to Button1's
		// saved height, whitens them, and ends the run with a blink and the fail samples.
		if (KTChuyenNguoc) {
			for (int i = 1; i < 21; i++) {
				gox = GameObject.Find ("Button" + i.ToString ());
				Vector3 icb = gox.transform.position;
				icb.y += kc;
				gox.transform.position = icb;
			}
			
			for (int i = NhomBi; i < (NhomBi + 4); i++) {
				gox = GameObject.Find ("Button" + i.ToString ());
				Vt3Tam = gox.transform.position; 
				Vt3Tam.y = Vt3Day1.y;
				gox.transform.position = Vt3Tam;
				imx = gox.GetComponent<Image>();
				imx.sprite = WhiteS;
			}
			KTChuyenNguoc = false;
			KetThuc = true;
			BDDemBlink = Time.time;
			KTBlink = true;
			PlayFail();
		}
		
		// Alpha follows Mathf.Sin(Time.time * 40), so it repeats about every 2π / 40 ≈ 0.157
		// seconds and spends half of each cycle at or below zero.
		if (KTHighScore) {
			textnewbest.color = new Color(textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin(Time.time * 40));
		} 
	}
	/// <summary>
	/// Maps one note character to a two-digit sample index. The 63 listed characters give "00" to
	/// "62" in the order they are tested, and anything else gives "99". Every result has two
	/// digits, which is what lets ChuyenMau cut a converted row into fixed pairs.
	/// </summary>
	public string CharToNum(char c) {
		string rt = "";
		if (c == '1') {
			rt = "00";
		} else if (c == '!') {
			rt = "01";
		} else if (c == '2') {
			rt = "02";
		} else if (c == '@') {
			rt = "03";
		} else if (c == '3') {
			rt = "04";
		} else if (c == '4') {
			rt = "05";
		} else if (c == '$') {
			rt = "06";
		} else if (c == '5') {
			rt = "07";
		} else if (c == '%') {
			rt = "08";
		} else if (c == '6') {
			rt = "09";
		} else if (c == '^') {
			rt = "10";
		} else if (c == '7') {
			rt = "11";
		} else if (c == '8') {
			rt = "12";
		} else if (c == '*') {
			rt = "13";
		} else if (c == '9') {
			rt = "14";
		} else if (c == '(') {
			rt = "15";
		} else if (c == '0') {
			rt = "16";
		} else if (c == 'q') {
			rt = "17";
		} else if (c == 'Q') {
			rt = "18";
		} else if (c == 'w') {
			rt = "19";
		} else if (c == 'W') {
			rt = "20";
		} else if (c == 'e') {
			rt = "21";
		} else if (c == 'E') {
			rt = "22";
		} else if (c == 'r') {
			rt = "23";
		} else if (c == 't') {
			rt = "24";
		} else if (c == 'T') {
			rt = "25";
		} else if (c == 'y') {
			rt = "26";
		} else if (c == 'Y') {
			rt = "27";
		} else if (c == 'u') {
			rt = "28";
		} else if (c == 'i') {
			rt = "29";
		} else if (c == 'I') {
			rt = "30";
		} else if (c == 'o') {
			rt = "31";
		} else if (c == 'O') {
			rt = "32";
		} else if (c == 'p') {
			rt = "33";
		} else if (c == 'P') {
			rt = "34";
		} else if (c == 'a') {
			rt = "35";
		} else if (c == 's') {
			rt = "36";
		} else if (c == 'S') {
			rt = "37";
		} else if (c == 'd') {
			rt = "38";
		} else if (c == 'D') {
			rt = "39";
		} else if (c == 'f') {
			rt = "40";
		} else if (c == 'g') {
			rt = "41";
		} else if (c == 'G') {
			rt = "42";
		} else if (c == 'h') {
			rt = "43";
		} else if (c == 'H') {
			rt = "44";
		} else if (c == 'j') {
			rt = "45";
		} else if (c == 'J') {
			rt = "46";
		} else if (c == 'k') {
			rt = "47";
		} else if (c == 'l') {
			rt = "48";
		} else if (c == 'L') {
			rt = "49";
		} else if (c == 'z') {
			rt = "50";
		} else if (c == 'Z') {
			rt = "51";
		} else if (c == 'x') {
			rt = "52";
		} else if (c == 'c') {
			rt = "53";
		} else if (c == 'C') {
			rt = "54";
		} else if (c == 'v') {
			rt = "55";
		} else if (c == 'V') {
			rt = "56";
		} else if (c == 'b') {
			rt = "57";
		} else if (c == 'B') {
			rt = "58";
		} else if (c == 'n') {
			rt = "59";
		} else if (c == 'm') {
			rt = "60";
		} else if (c == 'M') {
			rt = "61";
		} else if (c == '?') {
			rt = "62";
		} else {
			// Characters outside the table, including spaces, become "99", which ChuyenMau skips.
			rt = "99";
		}
		return rt;
	}
	/// <summary>
	/// Plays the sample for one raw note character directly, using the same index CharToNum gives
	/// for that character, and keeps the returned id in p.
	/// </summary>
	private void PlayPiano(char C) {
		if (C == '1') {
			p[0] = AndroidNativeAudio.play (s [0], 1f, -1f, 1, 0, 1f);
		} else if (C == '!') {
			p[1] = AndroidNativeAudio.play (s [1], 1f, -1f, 1, 0, 1f);
		} else if (C == '2') {
			p[2] = AndroidNativeAudio.play (s [2], 1f, -1f, 1, 0, 1f);
		} else if (C == '@') {
			p[3] = AndroidNativeAudio.play (s [3], 1f, -1f, 1, 0, 1f);
		} else if (C == '3') {
			p[4] = AndroidNativeAudio.play (s [4], 1f, -1f, 1, 0, 1f);
		} else if (C == '4') {
			p[5] = AndroidNativeAudio.play (s [5], 1f, -1f, 1, 0, 1f);
		} else if (C == '$') {
			p[6] = AndroidNativeAudio.play (s [6], 1f, -1f, 1, 0, 1f);
		} else if (C == '5') {
			p[7] = AndroidNativeAudio.play (s [7], 1f, -1f, 1, 0, 1f);
		} else if (C == '%') {
			p[8] = AndroidNativeAudio.play (s [8], 1f, -1f, 1, 0, 1f);
		} else if (C == '6') {
			p[9] = AndroidNativeAudio.play (s [9], 1f, -1f, 1, 0, 1f);
		} else if (C == '^') {
			p[10] = AndroidNativeAudio.play (s [10], 1f, -1f, 1, 0, 1f);
		} else if (C == '7') {
			p[11] = AndroidNativeAudio.play (s [11], 1f, -1f, 1, 0, 1f);
		} else if (C == '8') {
			p[12] = AndroidNativeAudio.play (s [12], 1f, -1f, 1, 0, 1f);
		} else if (C == '*') {
			p[13] = AndroidNativeAudio.play (s [13], 1f, -1f, 1, 0, 1f);
		} else if (C == '9') {
			p[14] = AndroidNativeAudio.play (s [14], 1f, -1f, 1, 0, 1f);
		} else if (C == '(') {
			p[15] = AndroidNativeAudio.play (s [15], 1f, -1f, 1, 0, 1f);
		} else if (C == '0') {
			p[16] = AndroidNativeAudio.play (s [16], 1f, -1f, 1, 0, 1f);
		} else if (C == 'q') {
			p[17] = AndroidNativeAudio.play (s [17], 1f, -1f, 1, 0, 1f);
		} else if (C == 'Q') {
			p[18] = AndroidNativeAudio.play (s [18], 1f, -1f, 1, 0, 1f);
		} else if (C == 'w') {
			p[19] = AndroidNativeAudio.play (s [19], 1f, -1f, 1, 0, 1f);
		} else if (C == 'W') {
			p[20] = AndroidNativeAudio.play (s [20], 1f, -1f, 1, 0, 1f);
		} else if (C == 'e') {
			p[21] = AndroidNativeAudio.play (s [21], 1f, -1f, 1, 0, 1f);
		} else if (C == 'E') {
			p[22] = AndroidNativeAudio.play (s [22], 1f, -1f, 1, 0, 1f);
		} else if (C == 'r') {
			p[23] = AndroidNativeAudio.play (s [23], 1f, -1f, 1, 0, 1f);
		} else if (C == 't') {
			p[24] = AndroidNativeAudio.play (s [24], 1f, -1f, 1, 0, 1f);
		} else if (C == 'T') {
			p[25] = AndroidNativeAudio.play (s [25], 1f, -1f, 1, 0, 1f);
		} else if (C == 'y') {
			p[26] = AndroidNativeAudio.play (s [26], 1f, -1f, 1, 0, 1f);
		} else if (C == 'Y') {
			p[27] = AndroidNativeAudio.play (s [27], 1f, -1f, 1, 0, 1f);
		} else if (C == 'u') {
			p[28] = AndroidNativeAudio.play (s [28], 1f, -1f, 1, 0, 1f);
		} else if (C == 'i') {
			p[29] = AndroidNativeAudio.play (s [29], 1f, -1f, 1, 0, 1f);
		} else if (C == 'I') {
			p[30] = AndroidNativeAudio.play (s [30], 1f, -1f, 1, 0, 1f);
		} else if (C == 'o') {
			p[31] = AndroidNativeAudio.play (s [31], 1f, -1f, 1, 0, 1f);
		} else if (C == 'O') {
			p[32] = AndroidNativeAudio.play (s [32], 1f, -1f, 1, 0, 1f);
		} else if (C == 'p') {
			p[33] = AndroidNativeAudio.play (s [33], 1f, -1f, 1, 0, 1f);
		} else if (C == 'P') {
			p[34] = AndroidNativeAudio.play (s [34], 1f, -1f, 1, 0, 1f);
		} else if (C == 'a') {
			p[35] = AndroidNativeAudio.play (s [35], 1f, -1f, 1, 0, 1f);
		} else if (C == 's') {
			p[36] = AndroidNativeAudio.play (s [36], 1f, -1f, 1, 0, 1f);
		} else if (C == 'S') {
			p[37] = AndroidNativeAudio.play (s [37], 1f, -1f, 1, 0, 1f);
		} else if (C == 'd') {
			p[38] = AndroidNativeAudio.play (s [38], 1f, -1f, 1, 0, 1f);
		} else if (C == 'D') {
			p[39] = AndroidNativeAudio.play (s [39], 1f, -1f, 1, 0, 1f);
		} else if (C == 'f') {
			p[40] = AndroidNativeAudio.play (s [40], 1f, -1f, 1, 0, 1f);
		} else if (C == 'g') {
			p[41] = AndroidNativeAudio.play (s [41], 1f, -1f, 1, 0, 1f);
		} else if (C == 'G') {
			p[42] = AndroidNativeAudio.play (s [42], 1f, -1f, 1, 0, 1f);
		} else if (C == 'h') {
			p[43] = AndroidNativeAudio.play (s [43], 1f, -1f, 1, 0, 1f);
		} else if (C == 'H') {
			p[44] = AndroidNativeAudio.play (s [44], 1f, -1f, 1, 0, 1f);
		} else if (C == 'j') {
			p[45] = AndroidNativeAudio.play (s [45], 1f, -1f, 1, 0, 1f);
		} else if (C == 'J') {
			p[46] = AndroidNativeAudio.play (s [46], 1f, -1f, 1, 0, 1f);
		} else if (C == 'k') {
			p[47] = AndroidNativeAudio.play (s [47], 1f, -1f, 1, 0, 1f);
		} else if (C == 'l') {
			p[48] = AndroidNativeAudio.play (s [48], 1f, -1f, 1, 0, 1f);
		} else if (C == 'L') {
			p[49] = AndroidNativeAudio.play (s [49], 1f, -1f, 1, 0, 1f);
		} else if (C == 'z') {
			p[50] = AndroidNativeAudio.play (s [50], 1f, -1f, 1, 0, 1f);
		} else if (C == 'Z') {
			p[51] = AndroidNativeAudio.play (s [51], 1f, -1f, 1, 0, 1f);
		} else if (C == 'x') {
			p[52] = AndroidNativeAudio.play (s [52], 1f, -1f, 1, 0, 1f);
		} else if (C == 'c') {
			p[53] = AndroidNativeAudio.play (s [53], 1f, -1f, 1, 0, 1f);
		} else if (C == 'C') {
			p[54] = AndroidNativeAudio.play (s [54], 1f, -1f, 1, 0, 1f);
		} else if (C == 'v') {
			p[55] = AndroidNativeAudio.play (s [55], 1f, -1f, 1, 0, 1f);
		} else if (C == 'V') {
			p[56] = AndroidNativeAudio.play (s [56], 1f, -1f, 1, 0, 1f);
		} else if (C == 'b') {
			p[57] = AndroidNativeAudio.play (s [57], 1f, -1f, 1, 0, 1f);
		} else if (C == 'B') {
			p[58] = AndroidNativeAudio.play (s [58], 1f, -1f, 1, 0, 1f);
		} else if (C == 'n') {
			p[59] = AndroidNativeAudio.play (s [59], 1f, -1f, 1, 0, 1f);
		} else if (C == 'm') {
			p[60] = AndroidNativeAudio.play (s [60], 1f, -1f, 1, 0, 1f);
		} else if (C == 'M') {
			p[61] = AndroidNativeAudio.play (s [61], 1f, -1f, 1, 0, 1f);
		} else if (C == '?') {
			p[62] = AndroidNativeAudio.play (s [62], 1f, -1f, 1, 0, 1f);
		}
	

	}
	/// <summary>
	/// Closes the quit canvas and restores timeScale, which restarts Time.time and the timers that
	/// Update measures with it.
	/// </summary>
	public void ResumeClick() {
		ClickS.Play ();

		Time.timeScale = 1f;
		
		CanQuit.enabled = false;
	}
	/// <summary>
	/// Opens the developer's store listing in the browser or store app after the click sound.
	/// </summary>
	public void MoreGameClick() {
		ClickS.Play ();
		Application.OpenURL("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
	}
	/// <summary>
	/// Unloads all 61 samples and releases the native pool before leaving for the menu. Clearing
	/// DaLoadSound makes the next Awake of this scene load fresh samples instead of reading ids
	/// that are no longer valid.
	/// </summary>
	public void HomeClick() {
		for (int i = 0; i < 61; i++) {
			AndroidNativeAudio.unload (s [i]);
		}
		AndroidNativeAudio.releasePool ();
		PlayerPrefs.SetInt ("DaLoadSound", 0);
		ClickS.Play ();

		// Restores normal time in case the quit canvas had paused the game.
		Time.timeScale = 1f;

		SceneManager.LoadScene ("Menu");
	}
	/// <summary>
	/// Reloads this scene for a new round while the loaded samples stay in place; the new Awake
	/// reuses their ids from PlayerPrefs because DaLoadSound is still 1.
	/// </summary>
	public void RePlayClick() {
		ClickS.Play ();

		Time.timeScale = 1f;
		
		SceneManager.LoadScene ("Play3");
	}
	/// <summary>
	/// Closes the application; the native sample pool is not released here.
	/// </summary>
	public void QuitClick() {
		Application.Quit ();
	}
}
