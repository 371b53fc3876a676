/*
 * Runs one piano-tile round on twenty scene buttons, Button1 to Button20 in groups of four, where
 * only tiles showing BlackS may be tapped. Awake loads or reuses the note samples and measures the
 * grid. Start picks a song array, builds per-step tap counts with Init, and rewrites each entry
 * into two-digit sample codes. Each ButtonNClick sets a column flag, and ChuyenMau plays the
 * current step and advances BienChay once the step's count is met. A wrong tap, a lower tile left
 * black or a late second tap sets KetThuc, and Update then banks diamonds, saves the best score,
 * blinks the tile and switches canvases.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Looks up its scene objects by exact name: the twenty buttons, Button100, five canvases and
/// several texts. It also needs at least four AudioSource components on its own GameObject, which
/// Start reads by index. A renamed object makes the matching Find return null, and the GetComponent
/// call chained on it then throws.
/// </summary>
public class Play1Script : MonoBehaviour
{
    /// <summary>
    /// Tile state is read only by comparing an Image's sprite reference with this one. A tile
    /// holding it is live: tapping it scores a point. If a tap in another group finds one of these
    /// still below the tapped button, the run ends.
    /// </summary>
    public Sprite BlackS;
    /// <summary>
    /// Blank tile. Start paints all twenty buttons with it before four are blackened. When a tap
    /// lands on any tile that is not black, this sprite is what the blink alternates with red.
    /// </summary>
    public Sprite WhiteS;
    public Sprite TranS;
    /// <summary>
    /// Marks a tile that has already been tapped. It no longer equals BlackS, so a second tap on
    /// the same tile takes the failure branch of that button's handler.
    /// </summary>
    public Sprite BlueS;
    /// <summary>
    /// Alternated with the failed tile's sprite by BlinkB, and set on the end-panel image both in
    /// Start and when the final score does not beat the stored best.
    /// </summary>
    public Sprite RedS;
    /// <summary>
    /// Set on the end-panel image only when the final score is strictly greater than the value
    /// stored under HIGHSCORE.
    /// </summary>
    public Sprite GreenS;
    /// <summary>
    /// Target of BlinkB's lookup, found again by name on every frame the blink runs.
    /// </summary>
    private GameObject bti;
    private GameObject btj;
    private GameObject ImageGO;
    private GameObject TextGO;
    /// <summary>
    /// Its Text shows "BEST SCORE: n" from Start onward and is replaced by "NEW BEST SCORE" when
    /// Update records a new best; textnewbest then points at the same Text.
    /// </summary>
    private GameObject EasyGO;
    private GameObject HardGO;
    /// <summary>
    /// Its Text starts empty and receives CrScore from PlayFail and again from Update's end-of-run
    /// block.
    /// </summary>
    private GameObject ScoreGO;
    /// <summary>
    /// Reused for two different Images: the tile being blinked in BlinkB and the end-panel image in
    /// Update.
    /// </summary>
    private Image imi;
    private Image imj;
    /// <summary>
    /// Scratch reference shared by Start, Awake, Update and every click handler. Inside a handler
    /// it holds the tapped button during the whole downward scan, which compares against gox's y,
    /// so the scan loop may reassign only gox1.
    /// </summary>
    private GameObject gox;
    private GameObject gox1;
    private Image imx;
    private Image imx1;
    /// <summary>
    /// Start fills these four from Au by index at its very end: 0 to ClickS, 1 to FinishS, 2 to
    /// FailS and 3 to HSS. Any click handler that plays ClickS therefore depends on Start having
    /// finished.
    /// </summary>
    private AudioSource ClickS;
    private AudioSource FinishS;
    private AudioSource FailS;
    private AudioSource HSS;
    private Text textSong;
    private float TGChuyenMau;
    /// <summary>
    /// Game-over canvas. Start hides it, and Update shows it while hiding CanPlay once tgblink
    /// seconds have passed since BDDemBlink.
    /// </summary>
    private Canvas CanGO;
    private Canvas CanPlay;
    /// <summary>
    /// Guide overlay, visible from Start until the first tap on Button6 or until the run ends.
    /// </summary>
    private Canvas CanGuide;
    /// <summary>
    /// Pause overlay toggled by Escape in Update and closed by ResumeClick. While it is shown
    /// Time.timeScale is 0, which also freezes Time.time and so every blink and wait timer measured
    /// from it.
    /// </summary>
    private Canvas CanQuit;
    /// <summary>
    /// Brief overlay shown by Update after a run ends, but only when DaNoAds is 0.
    /// </summary>
    private Canvas CanWait;
    private AudioSource[] Au;
    /// <summary>
    /// True while a two-tap step has received only its first tap. A handler sets it together with
    /// TGPhim1, and ChuyenMau's callers clear it. Update ends the run if it stays true longer than
    /// TGGiuaHaiPhim.
    /// </summary>
    private bool KTPhim1;
    /// <summary>
    /// Time.time of the first tap of a pending two-tap step; measured against TGGiuaHaiPhim in
    /// Update.
    /// </summary>
    private float TGPhim1;
    /// <summary>
    /// Awake lowers it to the shortest length among Bai1 to Bai7. The 9999 start makes sure the
    /// first comparison always takes Bai1's length.
    /// </summary>
    private int DoDaiMin = 9999;
    /// <summary>
    /// Window in seconds for the second tap of a two-tap step. For example, a first tap at 10.00 s
    /// and nothing by 10.21 s makes Update end the run, since 0.21 &gt; 0.2.
    /// </summary>
    private float TGGiuaHaiPhim = 0.2f;
    /// <summary>
    /// Set once a new best is stored, and from then on Update drives the alpha of textnewbest with
    /// a sine wave every frame.
    /// </summary>
    private bool KTHighScore;
    /// <summary>
    /// PlayerPrefs key for this mode's best score. Start overwrites it from EasyMode: 0 gives
    /// "HighScorePlay1", and any other value gives "HighScorePlay0".
    /// </summary>
    private string HIGHSCORE = "HighScorePlay1";
    /// <summary>
    /// Taps needed to finish each step of the chosen song, indexed like BaiDuocChon. Init fills it
    /// with 1 or 2, and the handlers compare their DemPhim against MotHai[BienChay].
    /// </summary>
    public int[] MotHai;
    /// <summary>
    /// Entry count of the chosen song, set by Init; ChuyenMau wraps BienChay back to 0 when it
    /// reaches DoDaiBai - 1.
    /// </summary>
    public int DoDaiBai;
    /// <summary>
    /// Index of the current step in BaiDuocChon and MotHai. It grows by one per completed step and
    /// returns to 0 after the last one, so a song repeats until the run ends.
    /// </summary>
    public int BienChay;
    public int BienChayMau = 3;
    public int PosRD = 3;
    private float DemBlink;
    /// <summary>
    /// Time.time at which the run ended. Update measures the blink duration, the wait-canvas window
    /// and the interstitial delay from it.
    /// </summary>
    public float BDDemBlink;
    /// <summary>
    /// Seconds the failed tile blinks before Update swaps CanPlay for CanGO.
    /// </summary>
    private float tgblink = 1.5f;
    /// <summary>
    /// Set at each failure point; while true, Update calls BlinkB every frame with ButtonBiBlink
    /// and MauBiBlink.
    /// </summary>
    private bool KTBlink;
    /// <summary>
    /// GameObject name of the tile to blink, such as "Button7", passed straight to GameObject.Find
    /// in BlinkB.
    /// </summary>
    public string ButtonBiBlink;
    /// <summary>
    /// Sprite alternated with red during the blink. It is WhiteS when a non-black tile was tapped
    /// and BlackS when a black tile was missed or left untapped.
    /// </summary>
    public Sprite MauBiBlink;
    /// <summary>
    /// One point per correctly tapped black tile. At the end it is shown as the score, added to the
    /// stored Diamonds total and compared with the stored best.
    /// </summary>
    public int CrScore;
    /// <summary>
    /// Only Button6Click sets this, and only when BienChay is 0. Until then no handler scores or
    /// fails a tile tap, though the downward scan still runs.
    /// </summary>
    public bool BatDau;
    /// <summary>
    /// End-of-run flag. Once true, every handler skips both its scoring block and its scan, and
    /// Update runs its one-time bookkeeping guarded by KTSetKetThuc.
    /// </summary>
    public bool KetThuc;
    public float TongTG;
    /// <summary>
    /// When it is true, Update consumes it in one frame: it shifts the grid, whitens one row and
    /// ends the run, then clears the flag.
    /// </summary>
    public bool KTChuyenNguoc;
    /// <summary>
    /// Column markers for the current step. Buttons 1, 5, 9, 13 and 17 set Kt5; 2, 6, 10, 14 and 18
    /// set Kt6; 3, 7, 11, 15 and 19 set Kt7; 4, 8, 12, 16 and 20 set Kt8. ChuyenMau clears all
    /// four.
    /// </summary>
    public bool Kt5;
    public bool Kt6;
    public bool Kt7;
    public bool Kt8;
    /// <summary>
    /// Awake sets this to Button20's y minus Button100's y in world units.
    /// </summary>
    public float kcc;
    /// <summary>
    /// 101 values in 1..4 built by Awake. The first four are fixed, and each later value differs
    /// from the one before it.
    /// </summary>
    public int[] RanDArray;
    private Text textnewbest;
    private Vector3 Vt3Tam1;
    private Vector3 Vt3Tam;
    /// <summary>
    /// One group step in world y, taken in Awake as Button5's y minus Button1's y. Update shifts
    /// every tile by this much when KTChuyenNguoc is handled.
    /// </summary>
    private float kc;
    private Text TextDM;
    /// <summary>
    /// Number of Buy1 to Buy19 flags equal to 1, counted in Start and used as the upper end of the
    /// random song pick.
    /// </summary>
    private int SoBaiUnlock;
    /// <summary>
    /// Keeps the interstitial to one request per run; Start resets it and Update sets it after the
    /// request.
    /// </summary>
    private bool kthienqc;
    /// <summary>
    /// Tracks whether Update has shown CanWait, so the canvas is shown and then hidden exactly once
    /// per window.
    /// </summary>
    private bool kthiencanwait;
    /// <summary>
    /// Mirrors EasyMode == 1 as read in Awake.
    /// </summary>
    public bool EasyM;
    /// <summary>
    /// Refers to the chosen BaiN array itself, not a copy. Start's conversion loop therefore
    /// rewrites that BaiN array in place into code strings.
    /// </summary>
    private string[] BaiDuocChon;
    public int ktint;
    public bool KTDiChuyen;
    /// <summary>
    /// Set from the screen height in Start and forced to 0 at every failure point.
    /// </summary>
    public float Speed;
    /// <summary>
    /// Makes Update's end-of-run bookkeeping (diamonds, best score, end sounds) run once even
    /// though KetThuc stays true on every later frame.
    /// </summary>
    private bool KTSetKetThuc;
    /// <summary>
    /// World position of Button1 as read in Awake. Update's KTChuyenNguoc handling moves a whole
    /// row to this y.
    /// </summary>
    private Vector3 Vt3Day1;
    /// <summary>
    /// Passed as EXTRA_SUBJECT by ShareAndroidText; body on the next line goes as EXTRA_TEXT.
    /// </summary>
    private string subject = "Bruno Mars Endless Tiles";
    private string body = "Get Bruno Mars Endless Tiles On GooglePlay: https://play.google.com/store/apps/details?id=obvevik.brunomarspianotiles";
    /// <summary>
    /// Sample handles returned by AndroidNativeAudio.load for 61 files, or read back from the
    /// InitSoundN PlayerPrefs keys. ChuyenMau, PlayFail and PlayPiano index it with two-digit
    /// codes.
    /// </summary>
    public int[] s;
    /// <summary>
    /// Holds the return value of each AndroidNativeAudio.play call, stored at the same index as the
    /// sample handle that was played.
    /// </summary>
    public int[] p;
    /// <summary>
    /// Written to TextSong when Bai1 becomes the chosen song; each TenBaiN pairs with BaiN the same
    /// way.
    /// </summary>
    private string TenBai1 = "That's What I Like";
    /// <summary>
    /// One string per step. Each character names one sample through CharToNum's table, and an empty
    /// string is a step that plays nothing. In hard mode Init turns entries of two or more
    /// characters into two-tap steps. Chosen when BaiChon is 1 or when the random pick lands on
    /// Buy1, and it also feeds DoDaiMin.
    /// </summary>
    private string[] Bai1 = new string[]
    {
        "@Dg",
        "g",
        "g",
        "g",
        "S",
        "P",
        "@",
        string.Empty,
        "Dg",
        "g",
        "g",
        "g",
        "S",
        "P",
        string.Empty,
        "%Dg",
        "g",
        "g",
        "g",
        "S",
        "P",
        "%",
        string.Empty,
        "Dg",
        "g",
        "g",
        "g%",
        "WS",
        "WP",
        "Q",
        "q",
        "4g",
        string.Empty,
        "S",
        string.Empty,
        "qS",
        string.Empty,
        "4D",
        "S",
        "Dg",
        string.Empty,
        "S",
        "(",
        "qS",
        "q",
        "q",
        string.Empty,
        "^Dg",
        string.Empty,
        "S",
        string.Empty,
        "ES",
        "S",
        "^D",
        "S",
        "Dg",
        string.Empty,
        "S",
        "W",
        "ES",
        "E",
        "E",
        string.Empty,
        "@H",
        string.Empty,
        "g",
        string.Empty,
        "(S",
        "S",
        "4O",
        string.Empty,
        "O",
        "O",
        "O",
        "O",
        "qD",
        string.Empty,
        "S",
        "S",
        "%",
        string.Empty,
        "H",
        "H",
        "Wg",
        "g",
        "$S",
        string.Empty,
        "O",
        "O",
        "O",
        "O",
        "qD",
        string.Empty,
        "$S",
        "S",
        "@g",
        "H",
        "g",
        "S",
        "(D",
        "S",
        "4g",
        "H",
        "g",
        "S",
        "D",
        "S",
        "qSgH",
        string.Empty,
        string.Empty,
        string.Empty,
        "^J",
        "J",
        "J",
        "%k",
        "J",
        "H",
        "g",
        "qH",
        "q",
        "gH",
        string.Empty,
        "DG",
        string.Empty,
        "Sg",
        string.Empty,
        "@PD",
        string.Empty,
        "OS",
        string.Empty,
        "iP",
        "@",
        "Sg",
        string.Empty,
        string.Empty,
        string.Empty,
        "gH",
        string.Empty,
        "DG",
        string.Empty,
        "Sg",
        string.Empty,
        "%PD",
        string.Empty,
        "OS",
        string.Empty,
        "gH",
        string.Empty,
        "%sD",
        string.Empty,
        string.Empty,
        "g",
        "g",
        "g",
        "g",
        "g",
        "S",
        "P",
        "4g",
        string.Empty,
        string.Empty,
        "g",
        "S",
        "P",
        "4g",
        string.Empty,
        string.Empty,
        "g",
        "g",
        "g",
        "g",
        "g",
        "S",
        "P",
        "^g",
        string.Empty,
        string.Empty,
        "g",
        "S",
        "P",
        "^g",
        string.Empty,
        string.Empty,
        string.Empty,
        "gH",
        string.Empty,
        "DG",
        string.Empty,
        "Sg",
        string.Empty,
        "@PD",
        string.Empty,
        "OS",
        string.Empty,
        "iP",
        string.Empty,
        "@Sg",
        string.Empty,
        string.Empty,
        string.Empty,
        "gH",
        string.Empty,
        "DG",
        string.Empty,
        "Sg",
        string.Empty,
        "%PD",
        string.Empty,
        "OS",
        string.Empty,
        "gH",
        string.Empty,
        "%sD",
        string.Empty,
        string.Empty,
        "g",
        "g",
        "g",
        "g",
        "g",
        "S",
        "P",
        "4g",
        string.Empty,
        string.Empty,
        "g",
        "S",
        "P",
        "4g",
        string.Empty,
        string.Empty,
        "g",
        "g",
        "g",
        "g",
        "g",
        "S",
        "P",
        "^g",
        string.Empty,
        string.Empty,
        "g",
        "%S",
        "P",
        "g",
        string.Empty,
        "$",
        string.Empty,
        string.Empty,
        "S",
        "4S",
        "D",
        "g",
        "G",
        "$QH",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "@(H",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "g",
        "4qg",
        "H",
        "J",
        string.Empty,
        "D",
        string.Empty,
        "^ES",
        string.Empty,
        "g",
        "H",
        "J",
        string.Empty,
        "D",
        string.Empty,
        "S",
        string.Empty,
        "$QH",
        string.Empty,
        "H",
        "H",
        "G",
        string.Empty,
        "@(G",
        "G",
        "g",
        string.Empty,
        "g",
        "g",
        "D",
        string.Empty,
        "S",
        string.Empty,
        "4qD",
        string.Empty,
        string.Empty,
        string.Empty,
        "S",
        string.Empty,
        "G",
        string.Empty,
        "%W",
        string.Empty,
        string.Empty,
        string.Empty,
        "!*g",
        string.Empty,
        string.Empty,
        string.Empty,
        "$Q",
        string.Empty,
        "J",
        "J",
        "J",
        "J",
        "4q",
        string.Empty,
        "l",
        string.Empty,
        "J",
        "j",
        "j",
        string.Empty,
        "J",
        string.Empty,
        "4qj",
        string.Empty,
        "5wJ",
        string.Empty,
        "6el",
        string.Empty,
        "^El",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "J",
        "L",
        string.Empty,
        string.Empty,
        string.Empty,
        "@(",
        string.Empty,
        "J",
        "J",
        "J",
        "J",
        "@(",
        string.Empty,
        "J",
        string.Empty,
        "J",
        "H",
        "^EH",
        string.Empty,
        "J",
        string.Empty,
        "^E",
        string.Empty,
        "H",
        "J",
        "%WL",
        "J",
        "L",
        string.Empty,
        "4q",
        "4q",
        "gH",
        string.Empty,
        "DG",
        string.Empty,
        "Sg",
        string.Empty,
        "@PD",
        string.Empty,
        "OS",
        string.Empty,
        "iP",
        "@",
        "Sg",
        string.Empty,
        string.Empty,
        string.Empty,
        "gH",
        string.Empty,
        "DG",
        string.Empty,
        "Sg",
        string.Empty,
        "%PD",
        string.Empty,
        "OS",
        string.Empty,
        "gH",
        string.Empty,
        "%sD",
        string.Empty,
        string.Empty
    };
    private string TenBai2 = "24K Magic";
    /// <summary>
    /// Chosen when BaiChon is 2, or when the random pick in Start lands on the Buy2 flag among the
    /// bought songs. Like Bai1 it takes part in the DoDaiMin comparison in Awake.
    /// </summary>
    private string[] Bai2 = new string[]
    {
        "4Yo",
        string.Empty,
        string.Empty,
        "P",
        string.Empty,
        string.Empty,
        "8(W",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "8",
        "(",
        "W",
        string.Empty,
        "^qETiO",
        string.Empty,
        string.Empty,
        "TiO",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "^iO",
        string.Empty,
        "iO",
        string.Empty,
        "iO",
        string.Empty,
        string.Empty,
        string.Empty,
        "4Yo",
        string.Empty,
        string.Empty,
        "P",
        string.Empty,
        string.Empty,
        "8(W",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "8",
        "(",
        "W",
        string.Empty,
        "^qEY",
        "Y",
        "Y",
        string.Empty,
        "Y",
        string.Empty,
        "Y",
        string.Empty,
        "^qEY",
        string.Empty,
        "Y",
        string.Empty,
        "Y",
        string.Empty,
        "i",
        string.Empty,
        "4o",
        string.Empty,
        string.Empty,
        "Y",
        string.Empty,
        string.Empty,
        "8(E",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "8Yo",
        string.Empty,
        "Ti",
        string.Empty,
        "^qE",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "^qY",
        string.Empty,
        "Os",
        string.Empty,
        "Os",
        "iO",
        "^",
        string.Empty,
        "iO",
        string.Empty,
        "4oP",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "8(EY",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "8",
        string.Empty,
        "^q",
        string.Empty,
        "OsD",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "^OsD",
        string.Empty,
        string.Empty,
        string.Empty,
        "OsD",
        string.Empty,
        string.Empty,
        string.Empty,
        "4iOsD",
        string.Empty,
        "8iOsD",
        string.Empty,
        "WiO",
        string.Empty,
        "8iO",
        string.Empty,
        "iO",
        string.Empty,
        "4iO",
        string.Empty,
        "8ti",
        string.Empty,
        "Wti",
        string.Empty,
        "^iOPS",
        string.Empty,
        "qiOPS",
        string.Empty,
        "WiOPS",
        string.Empty,
        "EiOPS",
        "iOPS",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "sD",
        "sD",
        "sD",
        "sD",
        "4",
        "Os",
        "8",
        string.Empty,
        "W",
        "sD",
        "4sD",
        "sD",
        "sD",
        string.Empty,
        "4Os",
        string.Empty,
        "8",
        "i",
        "Wi",
        "i",
        "^i",
        "i",
        "qi",
        "i",
        "WTi",
        "Ti",
        "E",
        "Tio",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "i",
        "i",
        "i",
        "4O",
        "O",
        "8O",
        "W",
        "i",
        "4i",
        "i",
        "O",
        "O",
        "4",
        "O",
        "8",
        string.Empty,
        "W",
        string.Empty,
        "6O",
        "O",
        "qO",
        "O",
        "EP",
        "Ti",
        "E",
        "Ti",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "iO",
        string.Empty,
        "4iO",
        string.Empty,
        "8iO",
        string.Empty,
        "WiO",
        string.Empty,
        "4iO",
        string.Empty,
        "P",
        string.Empty,
        "4ti",
        "ti",
        "8",
        "Wti",
        "ti",
        "^ti",
        "ti",
        "ti",
        "ti",
        "^O",
        string.Empty,
        "Wt",
        "Wt",
        "4",
        string.Empty,
        string.Empty,
        string.Empty,
        "4",
        string.Empty,
        string.Empty,
        string.Empty,
        "^EiO",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "4qtP",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "8qW",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "9s",
        "g",
        "J",
        string.Empty,
        string.Empty,
        string.Empty,
        "(",
        string.Empty,
        "q",
        string.Empty,
        "W",
        string.Empty,
        string.Empty,
        string.Empty,
        "^EiO",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "48qtP",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "8(qW",
        string.Empty,
        string.Empty,
        string.Empty,
        "sgJ",
        string.Empty,
        "W",
        string.Empty,
        string.Empty,
        string.Empty,
        "gH",
        string.Empty,
        "q",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "^qEiO",
        string.Empty,
        string.Empty,
        "t",
        string.Empty,
        string.Empty,
        "48qtP",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "8W",
        string.Empty,
        string.Empty,
        string.Empty,
        "sgJ",
        string.Empty,
        string.Empty,
        "l",
        string.Empty,
        string.Empty,
        "WgH",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "*EiP",
        string.Empty,
        string.Empty,
        "^",
        string.Empty,
        string.Empty,
        "4qts",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "8qE",
        string.Empty,
        "iP",
        "iP",
        string.Empty,
        string.Empty,
        "is",
        "is",
        string.Empty,
        string.Empty,
        "iS",
        "iS",
        string.Empty,
        string.Empty,
        "iPS",
        "iPS",
        string.Empty,
        string.Empty
    };
    private string TenBai3 = "Mary You";
    /// <summary>
    /// Chosen when BaiChon is 3 or the random pick reaches Buy3. Its entries follow the same
    /// per-character format, and it is one of the seven arrays measured for DoDaiMin.
    /// </summary>
    private string[] Bai3 = new string[]
    {
        "4p",
        "p",
        "p",
        "p",
        string.Empty,
        "p",
        "p",
        "p",
        "o",
        "i",
        "i",
        "5o",
        "p",
        "y",
        string.Empty,
        string.Empty,
        "p",
        "o",
        "^",
        "i",
        "i",
        string.Empty,
        "i",
        "i",
        "i",
        "i",
        "i",
        "o",
        "i",
        "i",
        "4",
        string.Empty,
        string.Empty,
        "t",
        "t",
        "t",
        "4p",
        "p",
        "p",
        "p",
        string.Empty,
        "p",
        "p",
        "p",
        "o",
        "i",
        "i",
        "5o",
        "p",
        "y",
        string.Empty,
        string.Empty,
        "p",
        "o",
        "^",
        "i",
        "i",
        string.Empty,
        "i",
        "i",
        "i",
        "i",
        "i",
        "o",
        "i",
        "i",
        "4",
        string.Empty,
        string.Empty,
        "t",
        "y",
        "u",
        "i",
        "t",
        "t",
        "y",
        "u",
        "i",
        "i",
        "o",
        "p",
        "o",
        "i",
        "y",
        string.Empty,
        "9i",
        "i",
        "i",
        "o",
        "p",
        "o",
        "i",
        "y",
        "9",
        string.Empty,
        string.Empty,
        "o",
        "i",
        string.Empty,
        string.Empty,
        "8t",
        string.Empty,
        string.Empty,
        "t",
        "8y",
        "y",
        "u",
        "i",
        "t",
        "t",
        "t",
        "8y",
        "y",
        "u",
        "i",
        "i",
        "o",
        "p",
        "o",
        "i",
        "9i",
        string.Empty,
        "i",
        "i",
        "9i",
        "o",
        "p",
        "o",
        "i",
        "y",
        "9",
        string.Empty,
        string.Empty,
        "o",
        "i",
        "8",
        string.Empty,
        "t",
        string.Empty,
        "8t",
        "t",
        "p",
        "o",
        "i",
        "48u",
        "i",
        string.Empty,
        "4t",
        "i",
        "P",
        "p",
        "o",
        "i",
        "5y",
        string.Empty,
        "y",
        "i",
        "P",
        "^p",
        "o",
        "i",
        "y",
        string.Empty,
        "^y",
        "y",
        "o",
        "p",
        string.Empty,
        "4y",
        "u",
        "o",
        "p",
        string.Empty,
        "t",
        "t",
        "t"
    };
    private string TenBai4 = "The Lazy Song";
    /// <summary>
    /// Chosen when BaiChon is 4 or the random pick reaches Buy4; also measured for DoDaiMin.
    /// </summary>
    private string[] Bai4 = new string[]
    {
        "I",
        "7D",
        "D",
        "D",
        "D",
        "QS",
        "a",
        "S",
        "D",
        "0",
        "a",
        "O",
        string.Empty,
        string.Empty,
        "0a",
        "S",
        "D",
        "D",
        "S",
        "a",
        "7D",
        "D",
        "D",
        "D",
        "QS",
        "a",
        "S",
        "a",
        "0",
        string.Empty,
        string.Empty,
        "0a",
        "S",
        "D",
        "D",
        "S",
        "a",
        "7D",
        "G",
        "G",
        "D",
        "H",
        "Q",
        "G",
        "H",
        string.Empty,
        "a",
        "0H",
        "G",
        "D",
        "S",
        "S",
        "0",
        "D",
        "a",
        string.Empty,
        "a",
        "a",
        "7D",
        "D",
        "D",
        "D",
        "QS",
        "a",
        "S",
        "D",
        "0",
        "a",
        "O",
        string.Empty,
        "0",
        string.Empty,
        string.Empty,
        "a",
        "a",
        "S",
        "7D",
        "S",
        "D",
        "D",
        "D",
        "QS",
        "S",
        "a",
        "D",
        string.Empty,
        "0S",
        "a",
        "S",
        "a",
        "S",
        "S",
        "a",
        "0S",
        "S",
        "a",
        "D",
        string.Empty,
        "7D",
        "G",
        "G",
        "H",
        "QS",
        "S",
        "D",
        "a",
        "0",
        string.Empty,
        string.Empty,
        "0",
        "a",
        string.Empty,
        "a",
        "S",
        "7D",
        "S",
        "D",
        "S",
        "D",
        "D",
        "QS",
        "a",
        "S",
        "a",
        "D",
        "S",
        string.Empty,
        "0S",
        "a",
        "S",
        "a",
        "S",
        "a",
        "S",
        "a",
        "0S",
        "a",
        "S",
        "a",
        "D",
        "S",
        "a",
        "7D",
        "G",
        "G",
        "H",
        "QS",
        "a",
        "S",
        "D",
        "0",
        "a",
        string.Empty,
        string.Empty,
        "0",
        string.Empty,
        "a",
        "D",
        "*f",
        "f",
        "f",
        "D",
        "(",
        "G",
        "G",
        "D",
        "D",
        "0H",
        "G",
        "G",
        "H",
        "S",
        "Q",
        string.Empty,
        string.Empty
    };
    private string TenBai5 = "Just The Way You Are";
    /// <summary>
    /// Chosen when BaiChon is 5 or the random pick reaches Buy5; also measured for DoDaiMin.
    /// </summary>
    private string[] Bai5 = new string[]
    {
        "qt",
        "s",
        "s",
        string.Empty,
        "s",
        "s",
        string.Empty,
        "s",
        "p",
        "qts",
        "s",
        "p",
        "s",
        "d",
        "p",
        "p",
        "9e",
        "s",
        "s",
        string.Empty,
        "s",
        "s",
        string.Empty,
        "s",
        "qts",
        "ps",
        "p",
        "s",
        "d",
        "p",
        "p",
        "^q",
        string.Empty,
        "P",
        "p",
        "P",
        "p",
        "p",
        string.Empty,
        "^q",
        string.Empty,
        "P",
        "p",
        "P",
        "p",
        "P",
        "p",
        "qt",
        "p",
        string.Empty,
        string.Empty,
        "qt",
        string.Empty,
        string.Empty,
        "s",
        "qt",
        "s",
        "s",
        string.Empty,
        "s",
        "s",
        "s",
        "p",
        "qts",
        "p",
        "s",
        "p",
        "s",
        "d",
        "p",
        "p",
        "9e",
        "s",
        "s",
        string.Empty,
        "s",
        "s",
        string.Empty,
        "s",
        "p",
        "9es",
        "p",
        "s",
        "p",
        "s",
        "d",
        "p",
        "p",
        "^q",
        string.Empty,
        "p",
        "P",
        "p",
        "P",
        "p",
        "P",
        "p",
        "^qs",
        "i",
        "i",
        "i",
        "o",
        string.Empty,
        "p",
        "qtp",
        string.Empty,
        string.Empty,
        "qt",
        string.Empty,
        "s",
        "s",
        "g",
        "h",
        string.Empty,
        "j",
        "qt",
        string.Empty,
        string.Empty,
        "qt",
        string.Empty,
        "s",
        "g",
        "h",
        string.Empty,
        "j",
        "9e",
        "h",
        string.Empty,
        "g",
        string.Empty,
        "h",
        string.Empty,
        "g",
        "9e",
        string.Empty,
        string.Empty,
        "g",
        "g",
        "h",
        "j",
        "^q",
        "h",
        string.Empty,
        "j",
        string.Empty,
        "h",
        string.Empty,
        "J",
        "^q",
        "j",
        string.Empty,
        "g",
        string.Empty,
        "h",
        string.Empty,
        "g",
        "qt",
        string.Empty,
        string.Empty,
        "qt",
        string.Empty,
        "s",
        "g",
        "h",
        "j",
        "qt",
        string.Empty,
        string.Empty,
        "qt",
        string.Empty,
        "s",
        "g",
        "h",
        string.Empty,
        "j",
        "9e",
        "h",
        string.Empty,
        "g",
        string.Empty,
        "g",
        "h",
        "g",
        "9e",
        string.Empty,
        "s",
        "g",
        "g",
        "h",
        "j",
        "^q",
        "h",
        string.Empty,
        "j",
        string.Empty,
        "h",
        string.Empty,
        "J",
        "^q",
        "j",
        string.Empty,
        "g",
        string.Empty,
        "h",
        string.Empty,
        "g",
        "qt",
        string.Empty,
        string.Empty,
        "qt",
        string.Empty,
        string.Empty
    };
    private string TenBai6 = "Versace On The Floor";
    /// <summary>
    /// Chosen when BaiChon is 6 or the random pick reaches Buy6; also measured for DoDaiMin.
    /// </summary>
    private string[] Bai6 = new string[]
    {
        "9yI",
        string.Empty,
        string.Empty,
        "p",
        "o",
        "I",
        "u",
        "$",
        string.Empty,
        "e",
        "e",
        string.Empty,
        string.Empty,
        "I",
        "5",
        string.Empty,
        string.Empty,
        "y",
        "u",
        "I",
        "o",
        "I",
        "r",
        "y",
        "6u",
        "9yI",
        string.Empty,
        string.Empty,
        "p",
        "o",
        "I",
        "u",
        "$",
        string.Empty,
        "e",
        "e",
        string.Empty,
        "e",
        "r",
        "I",
        "5",
        string.Empty,
        string.Empty,
        "r",
        "I",
        "o",
        "I",
        "r",
        "5y",
        "6u",
        "8up",
        string.Empty,
        "p",
        "p",
        "p",
        string.Empty,
        "p",
        "Ya",
        "7",
        string.Empty,
        "p",
        "I",
        string.Empty,
        "I",
        "I",
        "5",
        string.Empty,
        "ou",
        string.Empty,
        "y",
        "E",
        "5",
        "u",
        string.Empty,
        "I",
        string.Empty,
        "y",
        "u",
        "3I",
        "o",
        "p",
        "y",
        string.Empty,
        "y",
        "r",
        "7I",
        "o",
        "P",
        "y",
        string.Empty,
        "I",
        "u",
        "6",
        string.Empty,
        "y",
        string.Empty,
        "y",
        "I",
        "6Tu",
        string.Empty,
        "e",
        "y",
        "u",
        "I",
        "o",
        "59p",
        string.Empty,
        "p",
        "I",
        "p",
        string.Empty,
        "I",
        "50p",
        string.Empty,
        "I",
        "a",
        string.Empty,
        "a",
        "59",
        "a",
        "a",
        "a",
        "a",
        "p",
        "p",
        "a",
        "6ps",
        string.Empty,
        "d",
        string.Empty,
        "9Ia",
        string.Empty,
        "p",
        "a",
        "5rp",
        "o",
        string.Empty,
        string.Empty,
        "y",
        "y",
        "u",
        "$Tp",
        "I",
        "7u",
        string.Empty,
        "a",
        "Yp",
        string.Empty,
        "3o",
        "I",
        "u",
        "u",
        "$",
        "I",
        string.Empty,
        "y",
        "5r",
        string.Empty,
        "r",
        "6wI",
        "r",
        "y",
        "y",
        "2y",
        string.Empty,
        "2",
        string.Empty,
        string.Empty,
        "p",
        "$u",
        string.Empty,
        "$",
        string.Empty,
        "I",
        "I",
        "I",
        "p",
        "p",
        "5",
        "o",
        "o",
        string.Empty,
        "5I",
        "I",
        string.Empty,
        "u",
        "u",
        "y",
        string.Empty,
        "5yI",
        "ry",
        "6u",
        "I",
        "r",
        "y",
        "y",
        "2y",
        string.Empty,
        "2",
        string.Empty,
        string.Empty,
        "p",
        "$u",
        string.Empty,
        "$",
        string.Empty,
        "I",
        "I",
        "I",
        "p",
        "p",
        "5",
        "o",
        "o",
        string.Empty,
        "5I",
        "I",
        string.Empty,
        "u",
        "u",
        "y",
        string.Empty,
        "5yI",
        "ry",
        "6Tu",
        string.Empty,
        string.Empty
    };
    private string TenBai7 = "Grenade";
    /// <summary>
    /// Chosen when BaiChon is 7 or the random pick reaches Buy7. It is the last array Awake
    /// compares for DoDaiMin.
    /// </summary>
    private string[] Bai7 = new string[]
    {
        "eyi",
        "g",
        "g",
        "p",
        string.Empty,
        "g",
        "g",
        "p",
        string.Empty,
        "eyig",
        "g",
        "g",
        "g",
        "g",
        "h",
        "etuf",
        "f",
        "f",
        "d",
        "f",
        "etuf",
        "d",
        "f",
        "s",
        "p",
        string.Empty,
        "eyi",
        "g",
        "g",
        "p",
        string.Empty,
        "g",
        "g",
        "p",
        string.Empty,
        "eyig",
        "g",
        "g",
        "g",
        "g",
        "h",
        "etuf",
        "f",
        "f",
        "d",
        "f",
        "etuf",
        "d",
        "f",
        "s",
        "p",
        string.Empty,
        "eyij",
        "j",
        "h",
        "h",
        "g",
        string.Empty,
        "f",
        "h",
        "eyih",
        "g",
        "g",
        "f",
        string.Empty,
        "d",
        "h",
        "etuh",
        "g",
        "g",
        "f",
        string.Empty,
        "d",
        "etup",
        string.Empty,
        string.Empty,
        "g",
        "eyij",
        string.Empty,
        "j",
        "h",
        "h",
        "g",
        string.Empty,
        "f",
        "heyi",
        string.Empty,
        "h",
        "g",
        "g",
        "f",
        string.Empty,
        "d",
        "etu",
        "h",
        "g",
        "h",
        "h",
        "g",
        "j",
        "eTu",
        "h",
        "h",
        "h",
        "g",
        "h",
        "j",
        "yip",
        "g",
        "d",
        "yiP",
        string.Empty,
        "tip",
        string.Empty,
        "h",
        "tuoh",
        "h",
        "g",
        "h",
        "j",
        "yip",
        string.Empty,
        "g",
        "d",
        "yiP",
        string.Empty,
        "tip",
        "g",
        "g",
        "tuog",
        "l",
        "J",
        "j",
        "J",
        "yipj",
        string.Empty,
        "g",
        "d",
        "yiP",
        string.Empty,
        "tip",
        "g",
        "g",
        "tuog",
        "l",
        "J",
        "j",
        "J",
        "yipj",
        string.Empty,
        "g",
        "d",
        "yiP",
        string.Empty,
        "tip",
        "j",
        "h",
        "g",
        "tuod",
        "h",
        string.Empty,
        "g",
        "h",
        "qEyj",
        "j",
        "j",
        "h",
        "g",
        "h",
        "wtuh",
        "j",
        string.Empty,
        "g",
        "g",
        "qetl",
        "l",
        "l",
        "eTuL",
        string.Empty,
        "j",
        "h",
        "eyi",
        "g",
        "d",
        string.Empty,
        "wtuh",
        "h",
        "g",
        "h",
        "qEy",
        "g",
        "d",
        "g",
        "d",
        string.Empty,
        "eTu",
        "g",
        "h",
        "h",
        "h",
        "g",
        "j",
        string.Empty,
        string.Empty
    };
    private string TenBai8 = "WHEN I WAS YOUR MAN";
    /// <summary>
    /// Chosen when BaiChon is 8 or the random pick reaches Buy8. From here on the arrays do not
    /// take part in the DoDaiMin comparison.
    /// </summary>
    private string[] Bai8 = new string[]
    {
        "2et",
        "2qet",
        string.Empty,
        "10wt",
        "w",
        "y",
        "u",
        "w",
        string.Empty,
        "2et",
        "2qet",
        "10wt",
        "0wr",
        string.Empty,
        "6",
        "u",
        "0etu",
        "u",
        "y",
        "0wtu",
        "u",
        "y",
        "0wtu",
        "y",
        "t",
        "u",
        string.Empty,
        "2",
        "i",
        "i",
        "9qe",
        "9qe",
        "9",
        "qe",
        "9",
        string.Empty,
        "5",
        "y",
        "9wry",
        "y",
        "t",
        "qwry",
        "t",
        "y",
        "qwry",
        "t",
        "e",
        "y",
        string.Empty,
        "1",
        "u",
        "u",
        "80w",
        "70w",
        "70w",
        string.Empty,
        "6",
        "e",
        "u",
        "0etu",
        "u",
        "y",
        "0wtu",
        "y",
        "u",
        "y",
        "0wtu",
        "y",
        "t",
        string.Empty,
        "2u",
        "i",
        "o",
        "i",
        "9qe",
        "u",
        "9qey",
        "9",
        "qe",
        "9",
        string.Empty,
        "6u",
        "y",
        "u",
        "o",
        "p",
        "80e",
        "p",
        "2",
        "o",
        "8eo",
        "p",
        "u",
        string.Empty,
        "4",
        "y",
        "t",
        "8qe",
        "e",
        "t",
        "5y",
        "u",
        "y",
        "79wt",
        "y",
        "t",
        "t",
        string.Empty,
        "18",
        "48q",
        string.Empty,
        "1",
        "0w",
        "8",
        "0w",
        "8",
        "70w",
        string.Empty,
        "6",
        "u",
        "80eu",
        "u",
        "80wu",
        "y",
        "u",
        "80wu",
        "y",
        "t",
        "u",
        string.Empty,
        "2",
        "i",
        "i",
        "9qe",
        "9qe",
        "9",
        "qe",
        "9",
        string.Empty,
        "5",
        "y",
        "t",
        "9wry",
        "y",
        "qwry",
        "t",
        "y",
        "qwry",
        "t",
        "e",
        "y",
        string.Empty,
        "1",
        "u",
        "u",
        "80w",
        "70w",
        "70w",
        "u",
        "o",
        string.Empty,
        "6p",
        "p",
        "0et",
        "s",
        "0wt",
        "s",
        "a",
        "a",
        "0wtp",
        "p",
        "o",
        "o",
        string.Empty,
        "2",
        "p",
        "o",
        "i",
        "9qeo",
        "i",
        "9qe",
        "u",
        "y",
        "9",
        "qe",
        "9",
        string.Empty,
        "5",
        "e",
        "y",
        "9wry",
        "y",
        "t",
        "qwry",
        "t",
        "qwry",
        "t",
        "Y",
        "y",
        string.Empty,
        "1",
        "y",
        "80wt",
        "t",
        "70wt",
        "y",
        "70we",
        "r",
        string.Empty,
        "6ts",
        "0etua",
        "0etup",
        "uo",
        "0et",
        "uoa",
        string.Empty,
        "3",
        "0wr",
        "0wr",
        "0wr",
        "i",
        string.Empty,
        "^",
        "i",
        "qyi",
        "i",
        "qyi",
        "i",
        "qyi",
        "u",
        "i",
        "u",
        string.Empty,
        "1",
        "0wt",
        "t",
        "59wp",
        "o",
        "u",
        "o",
        "p",
        "u",
        string.Empty,
        "4",
        "y",
        "8qe",
        "5",
        "w",
        "79we",
        "t",
        "u",
        string.Empty,
        "1",
        "y",
        "u",
        "80w",
        "p",
        "80w",
        "o",
        "o",
        "u",
        "80wo",
        "p",
        "u",
        string.Empty,
        "4",
        "y",
        "8qe",
        "5",
        "w",
        "e",
        "u",
        "79wy",
        "u",
        "t",
        string.Empty,
        "1",
        "80w",
        "p",
        "80w",
        "o",
        "o",
        "o",
        "80w",
        "s",
        "p",
        string.Empty,
        "4",
        "o",
        "o",
        "o",
        "8qe",
        "u",
        "p",
        "5",
        "o",
        "o",
        "o",
        "79w",
        "i",
        string.Empty,
        "5",
        "y",
        "t",
        "9wry",
        "t",
        "y",
        "t",
        "qwry",
        "t",
        "Y",
        "y",
        "qwr",
        string.Empty,
        "1y",
        "t",
        "80w",
        "t",
        "70wt",
        "y",
        "70we",
        "r",
        string.Empty,
        "6ts",
        "0",
        "eua",
        "0",
        "tup",
        "0uo",
        "e",
        "0uoa",
        string.Empty,
        "3",
        "7",
        "0",
        "7",
        "w",
        "7",
        "0",
        "7i",
        string.Empty,
        "^",
        "qi",
        "i",
        "qi",
        "i",
        "q",
        "i",
        "p",
        "q",
        "o",
        string.Empty,
        "5o",
        "i",
        "9y",
        "w",
        "9",
        "t",
        "5wp",
        "o",
        "u",
        "o",
        "p",
        "u",
        string.Empty,
        "4",
        "y",
        "8",
        "q",
        "8",
        "5",
        "9",
        "w",
        "we",
        "9t",
        "u",
        string.Empty,
        "8",
        "y",
        "wu",
        "t",
        "w",
        "p",
        "t",
        "o",
        "wo",
        "u",
        "to",
        "p",
        "w",
        "u",
        string.Empty,
        "4",
        "y",
        "8",
        "q",
        "8",
        "5",
        "w",
        "9e",
        "u",
        "wy",
        "9u",
        "t",
        string.Empty,
        "8",
        "w",
        "t",
        "w",
        "p",
        "t",
        "o",
        "wo",
        "o",
        "t",
        "s",
        "w",
        "p",
        string.Empty,
        "4",
        "o",
        "8o",
        "o",
        "q",
        "u",
        "8",
        "p",
        "5",
        "o",
        "9o",
        "o",
        "w",
        "i",
        "9",
        string.Empty,
        "6u",
        "y",
        "u",
        "o",
        "0",
        "p",
        "e",
        "0",
        "p",
        "2",
        "9o",
        "8eo",
        "p",
        "u",
        string.Empty,
        "4",
        "y",
        "8t",
        "q",
        "8e",
        "t",
        "5y",
        "u",
        "9",
        "y",
        "wt",
        "y",
        "9t",
        "t",
        string.Empty,
        "8",
        "w",
        "t",
        "w",
        "t",
        "u",
        "u",
        "o",
        string.Empty,
        "4p",
        "8qe",
        "8qe",
        "o",
        "8qeo",
        "p",
        "o",
        string.Empty,
        "5a",
        "9wr",
        "u",
        "o",
        "9wr",
        "p",
        "9wr",
        "o",
        "p",
        string.Empty,
        "1s",
        "80w",
        "a",
        "s",
        "a",
        "80w",
        "p",
        "a",
        string.Empty,
        "6p",
        "80e",
        "o",
        "u",
        "5u",
        "0wr",
        "u",
        string.Empty,
        "2y",
        "t",
        "t",
        "e",
        "8et",
        "t",
        "8ey",
        "e",
        "8eu",
        "u",
        "y",
        string.Empty,
        "2y",
        "t",
        "t",
        "e",
        "8qet",
        "t",
        "8qey",
        "t",
        "8qep",
        "p",
        "P",
        string.Empty,
        "5",
        "p",
        "o",
        "u",
        "9wro",
        "u",
        "9wry",
        "9wr",
        "t",
        "9wru",
        "9wr",
        "o",
        "9wr",
        "p",
        string.Empty,
        "5wryo",
        "t",
        "p",
        "o",
        "o",
        "p",
        string.Empty,
        "4u",
        "y",
        "8",
        "q",
        "8",
        "5",
        "t",
        "9u",
        "y",
        "wu",
        "y",
        "9",
        "t",
        string.Empty,
        "8u",
        "y",
        "wu",
        "t",
        "w",
        "tp",
        "o",
        "w",
        "o",
        "t",
        "p",
        "w",
        string.Empty,
        "4u",
        "y",
        "8t",
        "e",
        "q",
        "8",
        "5",
        "9e",
        "t",
        "wy",
        "9",
        "w",
        string.Empty,
        "8w",
        "w",
        "t",
        "w",
        "t",
        "wu",
        "y",
        "tu",
        "y",
        "wt",
        "u",
        string.Empty,
        "4",
        "o",
        "8",
        "qu",
        "u",
        "8o",
        "p",
        "5",
        "o",
        "9o",
        "o",
        "wo",
        "i",
        "9",
        "u",
        string.Empty,
        "6y",
        "t",
        "0",
        "e",
        "0",
        "2y",
        "9y",
        "t",
        "8ey",
        "u",
        string.Empty,
        "4t",
        "e",
        "8t",
        "q",
        "8",
        "5",
        "9",
        "w",
        "wu",
        "y",
        "9",
        "t",
        string.Empty,
        "8t",
        "w",
        "t",
        "w",
        "ty",
        "wy",
        "t",
        "ty",
        "u",
        "w",
        string.Empty,
        "4t",
        "e",
        "8t",
        "q",
        "8",
        "5",
        "9",
        "w",
        "wu",
        "y",
        "9",
        "t",
        string.Empty,
        "8t",
        "w",
        "t",
        "u",
        "o",
        "s",
        "f",
        "h",
        string.Empty,
        "l"
    };
    private string TenBai9 = "It Will Rain";
    /// <summary>
    /// Chosen when BaiChon is 9 or the random pick reaches Buy9.
    /// </summary>
    private string[] Bai9 = new string[]
    {
        "Qej",
        "G",
        string.Empty,
        "j",
        "Qe",
        "G",
        string.Empty,
        "j",
        "Qe",
        "G",
        string.Empty,
        "G",
        "Q",
        string.Empty,
        string.Empty,
        string.Empty,
        "eT",
        string.Empty,
        string.Empty,
        string.Empty,
        "eT",
        string.Empty,
        "G",
        string.Empty,
        "eTL",
        string.Empty,
        string.Empty,
        string.Empty,
        "0",
        "d",
        "f",
        "d",
        "wrf",
        string.Empty,
        string.Empty,
        "d",
        "wrf",
        string.Empty,
        "f",
        "d",
        "wrf",
        "G",
        string.Empty,
        string.Empty,
        "7",
        "d",
        "a",
        "d",
        "Qr",
        string.Empty,
        string.Empty,
        string.Empty,
        "Qr",
        "f",
        string.Empty,
        string.Empty,
        "Qr",
        string.Empty,
        string.Empty,
        string.Empty,
        "Q",
        "a",
        "f",
        string.Empty,
        "wrf",
        string.Empty,
        "f",
        "d",
        "wrf",
        string.Empty,
        "S",
        "a",
        "wr",
        "p",
        "p",
        string.Empty,
        "e",
        string.Empty,
        "G",
        string.Empty,
        "Tuj",
        "j",
        "G",
        "j",
        "TuG",
        "f",
        string.Empty,
        string.Empty,
        "Tu",
        string.Empty,
        "G",
        string.Empty,
        "9",
        string.Empty,
        "e",
        "G",
        "yj",
        "G",
        string.Empty,
        "j",
        "y",
        "G",
        string.Empty,
        "j",
        "y",
        "G",
        string.Empty,
        "G",
        "$",
        "*",
        string.Empty,
        "Q",
        string.Empty,
        string.Empty,
        string.Empty,
        "Q",
        string.Empty,
        string.Empty,
        string.Empty,
        "Q",
        string.Empty,
        string.Empty,
        string.Empty,
        "9",
        "d",
        "ej",
        "G",
        "yj",
        "G",
        string.Empty,
        "j",
        "y",
        "G",
        string.Empty,
        "G",
        "yj",
        string.Empty,
        "G",
        "G",
        "$",
        "f",
        "*G",
        string.Empty,
        "Q",
        string.Empty,
        string.Empty,
        string.Empty,
        "Q",
        string.Empty,
        "G",
        "f",
        "Q",
        "d",
        "a",
        string.Empty,
        "3",
        "a",
        "7f",
        "d",
        "0f",
        string.Empty,
        "f",
        "d",
        "0f",
        "d",
        "f",
        string.Empty,
        "0f",
        "G",
        string.Empty,
        string.Empty,
        "7",
        "d",
        "Qa",
        "d",
        "r",
        string.Empty,
        string.Empty,
        string.Empty,
        "r",
        "f",
        string.Empty,
        string.Empty,
        "r",
        string.Empty,
        string.Empty,
        "a",
        "3f",
        string.Empty,
        "7f",
        string.Empty,
        "0",
        "f",
        "d",
        "a",
        "0",
        string.Empty,
        string.Empty,
        string.Empty,
        "0p",
        "p",
        "p",
        string.Empty,
        "6G",
        string.Empty,
        "0j",
        "j",
        "e",
        "G",
        "j",
        "G",
        "ef",
        string.Empty,
        string.Empty,
        "G",
        "e",
        string.Empty,
        "d",
        string.Empty,
        "5j",
        string.Empty,
        "9j",
        string.Empty,
        "wk",
        string.Empty,
        "9j",
        string.Empty,
        "6",
        string.Empty,
        "0h",
        string.Empty,
        "e",
        string.Empty,
        "0",
        string.Empty,
        "$G",
        string.Empty,
        "*j",
        string.Empty,
        "QG",
        string.Empty,
        "*j",
        string.Empty,
        "7k",
        string.Empty,
        "Q",
        string.Empty,
        "rG",
        string.Empty,
        "Q",
        string.Empty,
        "5j",
        string.Empty,
        "9j",
        string.Empty,
        "wk",
        string.Empty,
        "9j",
        string.Empty,
        "6",
        string.Empty,
        "0h",
        string.Empty,
        "e",
        string.Empty,
        "0",
        string.Empty,
        "$G",
        string.Empty,
        "*j",
        string.Empty,
        "QG",
        string.Empty,
        "*j",
        string.Empty,
        "7k",
        string.Empty,
        "Q",
        string.Empty,
        "rG",
        string.Empty,
        "Q",
        string.Empty,
        "5j",
        string.Empty,
        "9j",
        string.Empty,
        "wj",
        string.Empty,
        "9j",
        string.Empty,
        "6",
        string.Empty,
        "0h",
        string.Empty,
        "e",
        string.Empty,
        "0G",
        string.Empty,
        "$Q",
        "J",
        "k",
        string.Empty,
        "G",
        string.Empty,
        "f",
        "d",
        "7r",
        string.Empty,
        "a",
        "G",
        "6e",
        "G",
        string.Empty,
        "d",
        "30f",
        string.Empty,
        "d",
        "a",
        string.Empty,
        "30",
        string.Empty,
        "30",
        string.Empty,
        "G",
        "G",
        "G",
        "f",
        "d",
        "f",
        "6",
        string.Empty,
        "6",
        string.Empty,
        "6",
        string.Empty,
        "G",
        string.Empty,
        "6",
        string.Empty,
        "6",
        string.Empty,
        "6",
        string.Empty,
        "h",
        string.Empty,
        "6",
        string.Empty,
        "6",
        string.Empty,
        "6",
        string.Empty,
        "G",
        string.Empty,
        "6e",
        string.Empty,
        "f",
        string.Empty,
        "d",
        string.Empty,
        string.Empty,
        string.Empty,
        "9Id",
        string.Empty,
        "e",
        string.Empty,
        "y",
        string.Empty,
        "IS",
        "9",
        string.Empty,
        "9",
        "9",
        string.Empty,
        "yIp",
        string.Empty,
        string.Empty,
        string.Empty,
        "QIS",
        string.Empty,
        "T",
        string.Empty,
        "I",
        string.Empty,
        "Q",
        string.Empty,
        "Q",
        "Q",
        string.Empty,
        "I",
        string.Empty,
        string.Empty,
        string.Empty,
        "9Id",
        string.Empty,
        "e",
        string.Empty,
        "y",
        string.Empty,
        "IS",
        "9",
        string.Empty,
        "9",
        "9",
        string.Empty,
        "yIp",
        string.Empty,
        string.Empty,
        string.Empty,
        "QI",
        string.Empty,
        "T",
        string.Empty,
        "I",
        string.Empty,
        string.Empty,
        "Q",
        string.Empty,
        "Q",
        "Q",
        string.Empty,
        "I",
        string.Empty,
        string.Empty,
        string.Empty,
        "9",
        string.Empty
    };
    private string TenBai10 = "Locked Out Of Heaven";
    /// <summary>
    /// Chosen when BaiChon is 10 or the random pick reaches Buy10.
    /// </summary>
    private string[] Bai10 = new string[]
    {
        "8",
        string.Empty,
        "9",
        string.Empty,
        string.Empty,
        string.Empty,
        "8",
        "9",
        "8i",
        "6",
        "^P",
        string.Empty,
        "p",
        string.Empty,
        "6",
        "^",
        "6i",
        "4",
        "5P",
        string.Empty,
        "5P",
        "5",
        "i",
        "5",
        "o",
        string.Empty,
        "5",
        "5",
        string.Empty,
        "5",
        string.Empty,
        string.Empty,
        "8",
        string.Empty,
        "9",
        string.Empty,
        string.Empty,
        string.Empty,
        "8",
        "9",
        "8i",
        "6",
        "^P",
        string.Empty,
        "p",
        string.Empty,
        "6",
        "^",
        "6i",
        "4",
        "5P",
        string.Empty,
        "5P",
        "5",
        "i",
        "5",
        "o",
        string.Empty,
        "5",
        "5",
        string.Empty,
        "5",
        string.Empty,
        string.Empty,
        "8",
        string.Empty,
        "9",
        string.Empty,
        "p",
        "8p",
        "9p",
        "8P",
        "6",
        "^p",
        string.Empty,
        "i",
        "6i",
        "^",
        "6y",
        "4",
        "5p",
        string.Empty,
        "5",
        "5o",
        "o",
        "5",
        string.Empty,
        string.Empty,
        "5",
        "5",
        string.Empty,
        "5",
        string.Empty,
        string.Empty,
        "8",
        string.Empty,
        "9",
        string.Empty,
        "p",
        "8p",
        "9p",
        "8P",
        "6",
        "^p",
        string.Empty,
        "i",
        string.Empty,
        "6i",
        "^",
        "6i",
        "4p",
        "5o",
        string.Empty,
        "5p",
        "5",
        string.Empty,
        "5",
        string.Empty,
        string.Empty,
        "5",
        "5",
        string.Empty,
        "5",
        string.Empty,
        string.Empty,
        "8",
        string.Empty,
        "9",
        string.Empty,
        "y",
        "p",
        "8p",
        "9p",
        "8P",
        "6",
        "^p",
        string.Empty,
        string.Empty,
        "i",
        "6i",
        "^",
        "6y",
        "4",
        "5p",
        string.Empty,
        "5",
        "5o",
        "o",
        "5",
        string.Empty,
        string.Empty,
        "5",
        "5",
        string.Empty,
        "5",
        string.Empty,
        string.Empty,
        "8",
        string.Empty,
        "9",
        string.Empty,
        "y",
        "p",
        "8p",
        "9p",
        "8p",
        "6P",
        "^p",
        string.Empty,
        "i",
        string.Empty,
        "6i",
        "^",
        "6p",
        "4",
        "5o",
        string.Empty,
        "5p",
        "5o",
        "p",
        "5o",
        string.Empty,
        string.Empty,
        "5p",
        "5o",
        "p",
        "5o",
        string.Empty,
        string.Empty,
        "8y",
        "u",
        "9i",
        string.Empty,
        "u",
        string.Empty,
        "8i",
        "9",
        "8u",
        "6",
        "^i",
        string.Empty,
        "u",
        string.Empty,
        "6y",
        "^",
        "6y",
        "4u",
        "5i",
        string.Empty,
        "5u",
        "5",
        "i",
        "5",
        "u",
        string.Empty,
        "5i",
        "5",
        "u",
        "5",
        "y",
        string.Empty,
        "5i",
        "5i",
        "i",
        "4",
        string.Empty,
        "4t",
        "t",
        "4",
        string.Empty,
        "4E",
        "E",
        "4",
        string.Empty,
        "4E",
        "E",
        "4",
        string.Empty,
        "4",
        "p",
        "6",
        string.Empty,
        "wu",
        "eu",
        "6",
        string.Empty,
        "wy",
        "eT",
        "6",
        string.Empty,
        "w",
        "ey",
        "6y",
        "i",
        "w",
        "ey",
        "EP",
        "E",
        "Ep",
        "Ep",
        "E",
        "E",
        "E",
        "E",
        "E",
        "E",
        "Ey",
        "Ey",
        "Ey",
        "Ei",
        "Ey",
        "EP",
        "w",
        "w",
        "wp",
        "wp",
        "w",
        "w",
        "w",
        "w",
        "w",
        "w",
        "w",
        "w",
        "w",
        "wi",
        "w",
        "wo",
        "qp",
        "qP",
        "qp",
        "qP",
        "qp",
        "q",
        "q",
        "q",
        "q",
        "q",
        "q",
        "q",
        "q",
        "qi",
        "q",
        "eo",
        "tp",
        "tP",
        "tp",
        "tP",
        "tp",
        "t",
        "to",
        "to",
        "t",
        "t",
        "t",
        "ty",
        "ty",
        "ti",
        "t",
        "ty",
        "^P",
        "E",
        "^p",
        "Ep",
        "^",
        "E",
        "^",
        "E",
        "^",
        "E",
        "^y",
        "Ey",
        "^y",
        "Ei",
        "^y",
        "EP",
        "5",
        "w",
        "5p",
        "wp",
        "5",
        "w",
        "5",
        "w",
        "5",
        "w",
        "5",
        "w",
        "5",
        "wi",
        "5",
        "wo",
        "4p",
        "qP",
        "5p",
        "qP",
        "4p",
        "q",
        "4",
        "q",
        "4",
        "q",
        "4",
        "q",
        "4",
        "qi",
        "4",
        "qo",
        "4p",
        "tP",
        "8p",
        "tP",
        "8p",
        "t",
        "8o",
        "to",
        "8",
        "t",
        "8",
        "tu",
        "8",
        "8u",
        string.Empty,
        "9i",
        "u",
        "y",
        string.Empty,
        "8",
        "9",
        "8",
        "6",
        "^",
        string.Empty,
        string.Empty,
        string.Empty,
        "6",
        "^",
        "6i",
        "4",
        "5P",
        string.Empty,
        "5p",
        "5",
        "i",
        "5",
        "o",
        string.Empty,
        "5",
        "5",
        string.Empty,
        "5",
        string.Empty,
        string.Empty
    };
    private string TenBai11 = "Uptown Funk";
    /// <summary>
    /// Chosen when BaiChon is 11 or the random pick reaches Buy11.
    /// </summary>
    private string[] Bai11 = new string[]
    {
        "29g",
        string.Empty,
        string.Empty,
        "g",
        "29",
        string.Empty,
        "s",
        string.Empty,
        "29d",
        string.Empty,
        string.Empty,
        "d",
        "29",
        string.Empty,
        "s",
        string.Empty,
        "29d",
        string.Empty,
        string.Empty,
        "d",
        "29",
        "d",
        "s",
        string.Empty,
        "29d",
        string.Empty,
        string.Empty,
        "d",
        "29",
        string.Empty,
        string.Empty,
        string.Empty,
        "29g",
        string.Empty,
        string.Empty,
        "g",
        "29",
        "s",
        "s",
        string.Empty,
        "29d",
        string.Empty,
        string.Empty,
        "d",
        "29",
        string.Empty,
        "s",
        string.Empty,
        "29d",
        string.Empty,
        string.Empty,
        "d",
        "29",
        string.Empty,
        "s",
        string.Empty,
        "29g",
        string.Empty,
        "d",
        "d",
        "29",
        "d",
        string.Empty,
        "29s",
        string.Empty,
        string.Empty,
        "s",
        "29",
        string.Empty,
        string.Empty,
        string.Empty,
        "29s",
        string.Empty,
        string.Empty,
        "s",
        "29",
        string.Empty,
        string.Empty,
        string.Empty,
        "29s",
        "s",
        "s",
        "s",
        "29",
        "s",
        "s",
        string.Empty,
        "29d",
        "d",
        string.Empty,
        string.Empty,
        "29",
        string.Empty,
        "d",
        string.Empty,
        "29g",
        string.Empty,
        string.Empty,
        "g",
        "29",
        string.Empty,
        "s",
        string.Empty,
        "29d",
        string.Empty,
        "d",
        "d",
        "29d",
        string.Empty,
        "s",
        "s",
        "29s",
        string.Empty,
        "s",
        "s",
        "29",
        string.Empty,
        "s",
        string.Empty,
        "s",
        "p",
        "1",
        "2",
        "4",
        "g",
        "g",
        string.Empty,
        "29g",
        string.Empty,
        "t",
        string.Empty,
        "t",
        string.Empty,
        "td",
        string.Empty,
        "ty",
        string.Empty,
        "t",
        string.Empty,
        "eti",
        "y",
        "2s",
        "s",
        "5s",
        string.Empty,
        string.Empty,
        "4d",
        "d",
        "d",
        "2d",
        string.Empty,
        "5s",
        "s",
        string.Empty,
        "4tps",
        "s",
        "tps",
        "1g",
        string.Empty,
        "29g",
        string.Empty,
        "t",
        string.Empty,
        "t",
        string.Empty,
        "td",
        string.Empty,
        "ty",
        string.Empty,
        "t",
        string.Empty,
        "eti",
        "y",
        "2s",
        "s",
        "5s",
        string.Empty,
        "s",
        "4d",
        string.Empty,
        "d",
        "2d",
        string.Empty,
        "5s",
        "s",
        "tp",
        "4s",
        "s",
        "tps",
        "1g",
        string.Empty,
        "29g",
        string.Empty,
        "t",
        string.Empty,
        "t",
        string.Empty,
        "td",
        string.Empty,
        "ty",
        string.Empty,
        "t",
        string.Empty,
        "eti",
        "y",
        "2",
        string.Empty,
        "5g",
        "g",
        string.Empty,
        "4g",
        "g",
        "g",
        "2g",
        string.Empty,
        "5g",
        "g",
        string.Empty,
        "4tpg",
        "g",
        "tpg",
        "1g",
        string.Empty,
        "29g",
        string.Empty,
        "t",
        string.Empty,
        "t",
        string.Empty,
        "td",
        string.Empty,
        "ty",
        string.Empty,
        "t",
        string.Empty,
        "eti",
        "y",
        "2s",
        "s",
        "5d",
        string.Empty,
        string.Empty,
        "4d",
        string.Empty,
        string.Empty,
        "2d",
        string.Empty,
        "1ts",
        "p",
        "s",
        "s",
        "!Ts",
        string.Empty,
        string.Empty,
        string.Empty,
        "2ys",
        string.Empty,
        string.Empty,
        "s",
        "s",
        "s",
        "s",
        "s",
        "d",
        string.Empty,
        "d",
        string.Empty,
        "29dz",
        string.Empty,
        string.Empty,
        string.Empty,
        "s",
        string.Empty,
        string.Empty,
        "s",
        string.Empty,
        "s",
        "s",
        "s",
        "d",
        string.Empty,
        "d",
        string.Empty,
        "29dz",
        string.Empty,
        string.Empty,
        string.Empty,
        "g",
        string.Empty,
        string.Empty,
        "g",
        string.Empty,
        "g",
        "g",
        "g",
        "g",
        string.Empty,
        "g",
        string.Empty,
        "g",
        string.Empty,
        "29dz",
        string.Empty,
        string.Empty,
        "g",
        "g",
        string.Empty,
        "g",
        string.Empty,
        "g",
        string.Empty,
        "g",
        string.Empty,
        "g",
        "g",
        "g",
        "g",
        "dz",
        string.Empty,
        string.Empty,
        "g",
        "29g",
        string.Empty,
        "ig",
        string.Empty,
        "ig",
        string.Empty,
        "@(Ig",
        string.Empty,
        "og",
        "g",
        "30Og",
        "g",
        "p",
        string.Empty,
        "4qP",
        "g",
        "ag",
        string.Empty,
        "$Qsg",
        string.Empty,
        "Sg",
        string.Empty,
        "5wdg",
        string.Empty,
        "Dg",
        "g",
        "%Wfg",
        "g",
        "g",
        string.Empty,
        "6eG",
        string.Empty,
        "egh",
        "g",
        "^EgH",
        "g",
        "H",
        "g",
        "7rgj",
        string.Empty,
        "gJ",
        string.Empty,
        "8tgk",
        "g",
        "l",
        string.Empty,
        "*TL",
        string.Empty,
        "9yhz",
        string.Empty,
        "g",
        "h",
        string.Empty,
        "g",
        "j",
        string.Empty,
        "g",
        string.Empty,
        "2",
        string.Empty,
        "9sg",
        "sg",
        string.Empty,
        string.Empty,
        "2sg",
        "d",
        "s",
        "dsg",
        "9",
        string.Empty,
        "sg",
        string.Empty,
        "g",
        "d",
        "sg",
        "d",
        "g",
        "d",
        "2s",
        "d",
        "5ag",
        string.Empty,
        "g",
        "4ag",
        string.Empty,
        string.Empty,
        "2ag",
        string.Empty,
        "5",
        string.Empty,
        "ag",
        "4",
        "ag",
        "f",
        "1d",
        "s",
        "2sg",
        string.Empty,
        string.Empty,
        "sg",
        "9",
        string.Empty,
        string.Empty,
        string.Empty,
        "sg",
        string.Empty,
        string.Empty,
        "sg",
        string.Empty,
        string.Empty,
        "2",
        string.Empty,
        "5agh",
        string.Empty,
        "g",
        "4sgh",
        "h",
        "g",
        "2j",
        string.Empty,
        "5g",
        string.Empty,
        "9sg",
        "sg",
        "9sg",
        "sg",
        "9sg",
        "sg",
        "2sg",
        "d",
        "s",
        "sdg",
        "9",
        string.Empty,
        "g",
        "d",
        "sg",
        "d",
        string.Empty,
        string.Empty,
        "g",
        "sdg",
        "2s",
        "d",
        "5ag",
        string.Empty,
        "g",
        "4ag",
        string.Empty,
        string.Empty,
        "2ag",
        string.Empty,
        "5",
        string.Empty,
        "ag",
        "4",
        "ag",
        "f",
        "1d",
        "s",
        "2sg",
        string.Empty,
        string.Empty,
        "sg",
        "9",
        string.Empty,
        string.Empty,
        string.Empty,
        "sg",
        string.Empty,
        string.Empty,
        "sg",
        string.Empty,
        string.Empty,
        "2",
        string.Empty,
        "5gh",
        string.Empty,
        "g",
        "4ah",
        "h",
        "g",
        "2gj",
        "a",
        "5g",
        string.Empty,
        "9sg",
        "sg",
        "9sg",
        "sg",
        "9sg",
        "sg",
        "h",
        string.Empty,
        "g",
        "h",
        string.Empty,
        "g",
        "j",
        string.Empty,
        "g",
        string.Empty,
        "9sg",
        "sg",
        "9sg",
        "sg",
        "9sg",
        "sg",
        "l",
        string.Empty,
        "j",
        "l",
        string.Empty,
        "j",
        "l",
        string.Empty,
        "h",
        "g",
        "2sg",
        "sg",
        "2sg",
        "sg",
        "2sg",
        "sg",
        "d",
        string.Empty,
        string.Empty,
        string.Empty,
        "g",
        string.Empty,
        "4",
        string.Empty,
        "8h",
        string.Empty,
        "4",
        string.Empty,
        "9z",
        string.Empty,
        string.Empty,
        string.Empty,
        "2sg",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty
    };
    private string TenBai12 = "Gorilla";
    /// <summary>
    /// Chosen when BaiChon is 12 or the random pick reaches Buy12.
    /// </summary>
    private string[] Bai12 = new string[]
    {
        "79QI",
        string.Empty,
        string.Empty,
        string.Empty,
        "79Q",
        "u",
        "I",
        "u",
        "79QI",
        "u",
        "I",
        "u",
        "79QI",
        "u",
        "I",
        "u",
        "6*0I",
        string.Empty,
        "I",
        string.Empty,
        "6*0I",
        "u",
        "I",
        "u",
        "6*0I",
        "u",
        "I",
        "u",
        "6*0y",
        "u",
        "I",
        "I",
        "579I",
        string.Empty,
        string.Empty,
        string.Empty,
        "579",
        string.Empty,
        "u",
        "y",
        "579",
        string.Empty,
        string.Empty,
        string.Empty,
        "579",
        string.Empty,
        string.Empty,
        "u",
        "^9qi",
        "^9qi",
        "^9qi",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "80wu",
        "80wu",
        "80wu",
        string.Empty,
        string.Empty,
        string.Empty,
        "I",
        string.Empty,
        "79Q",
        string.Empty,
        string.Empty,
        string.Empty,
        "79Q",
        "u",
        "I",
        "u",
        "79QI",
        "u",
        "I",
        "u",
        "79QI",
        string.Empty,
        "I",
        "u",
        "6*0I",
        "u",
        "I",
        "u",
        "6*0I",
        string.Empty,
        "I",
        "u",
        "6*0I",
        "u",
        "I",
        string.Empty,
        "6*0y",
        "u",
        "I",
        "I",
        "579",
        string.Empty,
        string.Empty,
        string.Empty,
        "579",
        string.Empty,
        "u",
        "y",
        "579",
        string.Empty,
        string.Empty,
        string.Empty,
        "579",
        string.Empty,
        string.Empty,
        "u",
        "^9qi",
        "^9qi",
        "^9qi",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "80wu",
        "80wu",
        "80wu",
        string.Empty,
        string.Empty,
        string.Empty,
        "I",
        string.Empty,
        "QeT",
        string.Empty,
        string.Empty,
        string.Empty,
        "QeT",
        string.Empty,
        string.Empty,
        string.Empty,
        "QeTa",
        string.Empty,
        "p",
        string.Empty,
        "QeTI",
        string.Empty,
        "u",
        "y",
        "79Qr",
        string.Empty,
        string.Empty,
        string.Empty,
        "79Q",
        string.Empty,
        string.Empty,
        string.Empty,
        "79Qa",
        string.Empty,
        "p",
        string.Empty,
        "79QI",
        string.Empty,
        "O",
        string.Empty,
        "0Wr",
        string.Empty,
        "u",
        string.Empty,
        "0Wr",
        string.Empty,
        "r",
        string.Empty,
        "0Wr",
        string.Empty,
        string.Empty,
        string.Empty,
        "0Wr",
        "y",
        "y",
        "y",
        "0wrp",
        "I",
        "u",
        "u",
        "0wr",
        string.Empty,
        "I",
        "u",
        "0wry",
        string.Empty,
        string.Empty,
        string.Empty,
        "0wr",
        "y",
        "u",
        "y",
        "wryi",
        string.Empty,
        "u",
        "y",
        "wry",
        string.Empty,
        string.Empty,
        "y",
        "wryi",
        "i",
        "i",
        "i",
        "wryi",
        "i",
        "o",
        "i",
        "eTuo",
        "I",
        "o",
        "I",
        "o",
        string.Empty,
        "eTuo",
        string.Empty,
        "eTuo",
        string.Empty,
        string.Empty,
        "I",
        "o",
        "I",
        string.Empty,
        string.Empty,
        "9Qe",
        string.Empty,
        "9Qe",
        string.Empty,
        "9Qe",
        string.Empty,
        "9Qe",
        string.Empty,
        "9QeI",
        string.Empty,
        "9Qeo",
        string.Empty,
        "9Qep",
        string.Empty,
        "9Qed",
        string.Empty,
        "80w",
        string.Empty,
        "80ws",
        string.Empty,
        "80w",
        string.Empty,
        "80wo",
        string.Empty,
        "80w",
        "I",
        "80wy",
        string.Empty,
        "80w",
        string.Empty,
        "80w",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wryo",
        "I",
        "o",
        string.Empty,
        "wryo",
        "o",
        "o",
        "I",
        "^9qo",
        "^9q",
        "o",
        "I",
        "80wo",
        "80wI",
        string.Empty,
        string.Empty,
        "9Qe",
        string.Empty,
        "9Qe",
        string.Empty,
        "9Qe",
        string.Empty,
        "9Qe",
        string.Empty,
        "9QeI",
        string.Empty,
        "9Qeo",
        string.Empty,
        "9Qep",
        string.Empty,
        "9Qed",
        string.Empty,
        "80w",
        string.Empty,
        "80ws",
        string.Empty,
        "80w",
        string.Empty,
        "80wo",
        string.Empty,
        "80w",
        "I",
        "80wy",
        string.Empty,
        "80w",
        string.Empty,
        "80w",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wry",
        string.Empty,
        "wryo",
        "I",
        "o",
        string.Empty,
        "wryo",
        "o",
        "o",
        "I",
        "^9qo",
        "^9q",
        "o",
        "I",
        "80wo",
        "80wI",
        string.Empty,
        string.Empty
    };
    private string TenBai13 = "Chunky";
    /// <summary>
    /// Chosen when BaiChon is 13 or the random pick reaches Buy13.
    /// </summary>
    private string[] Bai13 = new string[]
    {
        "s",
        "h",
        "h",
        "h",
        "h",
        "h",
        string.Empty,
        "4h",
        string.Empty,
        string.Empty,
        string.Empty,
        "5",
        string.Empty,
        string.Empty,
        string.Empty,
        "%",
        string.Empty,
        string.Empty,
        string.Empty,
        "^h",
        string.Empty,
        "g",
        "5h",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "5",
        "^",
        string.Empty,
        "8h",
        string.Empty,
        "h",
        string.Empty,
        "8h",
        string.Empty,
        "H",
        string.Empty,
        "4J",
        string.Empty,
        string.Empty,
        string.Empty,
        "5h",
        string.Empty,
        string.Empty,
        string.Empty,
        "%D",
        string.Empty,
        string.Empty,
        string.Empty,
        "^s",
        "8",
        "^",
        "5P",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "5",
        "^",
        string.Empty,
        "1",
        "s",
        "h",
        "h",
        "1h",
        "h",
        "h",
        string.Empty,
        "4h",
        string.Empty,
        "g",
        string.Empty,
        "5",
        string.Empty,
        string.Empty,
        string.Empty,
        "%",
        string.Empty,
        string.Empty,
        string.Empty,
        "^g",
        string.Empty,
        string.Empty,
        "5D",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "5",
        "^",
        string.Empty,
        "8h",
        "h",
        "h",
        "h",
        "8h",
        string.Empty,
        "H",
        string.Empty,
        "4J",
        string.Empty,
        string.Empty,
        string.Empty,
        "5h",
        string.Empty,
        string.Empty,
        string.Empty,
        "%D",
        string.Empty,
        string.Empty,
        string.Empty,
        "^s",
        string.Empty,
        string.Empty,
        "P",
        "5",
        string.Empty,
        string.Empty,
        "5",
        string.Empty,
        "5",
        "^s",
        string.Empty,
        "1h",
        string.Empty,
        "h",
        string.Empty,
        "1h",
        string.Empty,
        "H",
        "h",
        "4",
        string.Empty,
        "h",
        string.Empty,
        "5h",
        string.Empty,
        "H",
        string.Empty,
        "%h",
        string.Empty,
        string.Empty,
        string.Empty,
        "^D",
        string.Empty,
        string.Empty,
        "5",
        "g",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "5",
        "^s",
        string.Empty,
        "8h",
        string.Empty,
        "h",
        string.Empty,
        "8h",
        string.Empty,
        "H",
        string.Empty,
        "4h",
        string.Empty,
        "h",
        string.Empty,
        "5h",
        string.Empty,
        "H",
        string.Empty,
        "%h",
        string.Empty,
        string.Empty,
        string.Empty,
        "^D",
        "8",
        "^",
        "5",
        "g",
        string.Empty,
        "s",
        string.Empty,
        string.Empty,
        string.Empty,
        "5",
        "^h",
        string.Empty,
        "1",
        string.Empty,
        "h",
        "h",
        "1h",
        string.Empty,
        "h",
        "h",
        "4h",
        string.Empty,
        string.Empty,
        string.Empty,
        "5",
        string.Empty,
        "h",
        string.Empty,
        "%",
        string.Empty,
        "h",
        "h",
        "^h",
        string.Empty,
        "h",
        "5h",
        "h",
        string.Empty,
        "g",
        string.Empty,
        string.Empty,
        string.Empty,
        "5",
        "^",
        string.Empty,
        "8h",
        string.Empty,
        "H",
        string.Empty,
        "8h",
        string.Empty,
        "H",
        string.Empty,
        "4J",
        string.Empty,
        "H",
        string.Empty,
        "5h",
        string.Empty,
        "g",
        string.Empty,
        "%H",
        string.Empty,
        "h",
        string.Empty,
        "^g",
        string.Empty,
        "g",
        string.Empty,
        "2",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "5",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "J",
        string.Empty,
        string.Empty,
        string.Empty,
        "4h",
        string.Empty,
        string.Empty,
        "h",
        "5",
        string.Empty,
        string.Empty,
        "P",
        "%s",
        "D",
        "g",
        "h",
        "^",
        "D",
        "s",
        "5",
        "P",
        string.Empty,
        "g",
        "g",
        "g",
        "5g",
        "^",
        "g",
        "8",
        string.Empty,
        "g",
        "g",
        "8g",
        "g",
        string.Empty,
        "h",
        "4",
        string.Empty,
        string.Empty,
        string.Empty,
        "5",
        string.Empty,
        string.Empty,
        "P",
        "%s",
        "D",
        "g",
        "h",
        "^",
        "8D",
        "^s",
        "5P",
        string.Empty,
        string.Empty,
        "g",
        string.Empty,
        "g",
        "5",
        "^g",
        string.Empty,
        "g",
        "1",
        string.Empty,
        "g",
        string.Empty,
        "1g",
        string.Empty,
        "D",
        string.Empty,
        "4h",
        string.Empty,
        string.Empty,
        string.Empty,
        "5J",
        string.Empty,
        string.Empty,
        string.Empty,
        "%H",
        string.Empty,
        "h",
        string.Empty,
        "^h",
        string.Empty,
        "g",
        "5",
        string.Empty,
        string.Empty,
        "g",
        string.Empty,
        "g",
        "5",
        "^g",
        "g",
        "8",
        string.Empty,
        "g",
        string.Empty,
        "8g",
        string.Empty,
        "D",
        string.Empty,
        "4g",
        "h",
        "g",
        "h",
        "5",
        string.Empty,
        string.Empty,
        string.Empty,
        "%",
        string.Empty,
        string.Empty,
        "s",
        "^D",
        "s",
        "D",
        string.Empty,
        "5h",
        string.Empty,
        string.Empty,
        "5",
        string.Empty,
        "5",
        "^D",
        string.Empty,
        "1h",
        string.Empty,
        string.Empty,
        string.Empty,
        "1D",
        string.Empty,
        "s",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty
    };
    private string TenBai14 = "Young Girls";
    /// <summary>
    /// Chosen when BaiChon is 14 or the random pick reaches Buy14.
    /// </summary>
    private string[] Bai14 = new string[]
    {
        "60ep",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "a",
        string.Empty,
        "eS",
        string.Empty,
        "f",
        string.Empty,
        "eS",
        string.Empty,
        "0a",
        string.Empty,
        "!%*S",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "a",
        string.Empty,
        "*S",
        string.Empty,
        "f",
        string.Empty,
        "*G",
        string.Empty,
        "%f",
        string.Empty,
        "$*QS",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "a",
        string.Empty,
        "QS",
        string.Empty,
        "f",
        string.Empty,
        "QS",
        string.Empty,
        "*a",
        string.Empty,
        "269p",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "69p",
        string.Empty,
        "370S",
        string.Empty,
        string.Empty,
        string.Empty,
        "a",
        "S",
        "f",
        "G",
        "6",
        string.Empty,
        string.Empty,
        "f",
        string.Empty,
        string.Empty,
        string.Empty,
        "S",
        "S",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "S",
        "f",
        "G",
        "!%*",
        "f",
        string.Empty,
        "f",
        string.Empty,
        "G",
        "S",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "S",
        "f",
        "G",
        "$*Q",
        string.Empty,
        string.Empty,
        "f",
        string.Empty,
        string.Empty,
        string.Empty,
        "S",
        "S",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "S",
        "f",
        string.Empty,
        "269d",
        "S",
        string.Empty,
        "p",
        string.Empty,
        "p",
        "a",
        string.Empty,
        "370",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "S",
        "f",
        "G",
        "60e",
        string.Empty,
        "f",
        "0ef",
        "f",
        "G",
        "0e",
        "S",
        "0e",
        string.Empty,
        string.Empty,
        "0e",
        string.Empty,
        "S",
        "0ef",
        "G",
        "!%*",
        "H",
        string.Empty,
        "%*G",
        string.Empty,
        "f",
        "%*",
        "S",
        "%*",
        string.Empty,
        string.Empty,
        "%*",
        string.Empty,
        "S",
        "%*f",
        "G",
        "$*Q",
        "f",
        "f",
        "*QS",
        "f",
        "G",
        "*Q",
        "S",
        "*Q",
        string.Empty,
        string.Empty,
        "*Q",
        string.Empty,
        "S",
        "*Q",
        "f",
        "269d",
        "S",
        string.Empty,
        "69p",
        string.Empty,
        "p",
        "69",
        "a",
        "370",
        string.Empty,
        string.Empty,
        string.Empty,
        "70d",
        string.Empty,
        "70S",
        string.Empty,
        "$QI",
        string.Empty,
        string.Empty,
        "S",
        string.Empty,
        "d",
        string.Empty,
        "f",
        "!%*",
        string.Empty,
        "S",
        "S",
        string.Empty,
        "d",
        string.Empty,
        "f",
        "$*Q",
        "f",
        string.Empty,
        "f",
        string.Empty,
        "H",
        string.Empty,
        "H",
        "30",
        string.Empty,
        string.Empty,
        "f",
        string.Empty,
        "f",
        string.Empty,
        "f",
        "29d",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "G",
        "H",
        "j",
        "6",
        string.Empty,
        string.Empty,
        "60eH",
        string.Empty,
        string.Empty,
        "60e",
        "G",
        "6",
        string.Empty,
        string.Empty,
        "60e",
        "f",
        "G",
        "60ef",
        "H",
        "!",
        "f",
        "S",
        "!%*",
        string.Empty,
        string.Empty,
        "!%*",
        "H",
        "!",
        "f",
        "S",
        "!%*",
        string.Empty,
        "G",
        "!%*H",
        "j",
        "$",
        string.Empty,
        string.Empty,
        "$*QH",
        string.Empty,
        string.Empty,
        "$*Q",
        "G",
        "$",
        string.Empty,
        string.Empty,
        "$*Q",
        "f",
        "G",
        "$*Qf",
        "j",
        "2",
        "G",
        "G",
        "269",
        string.Empty,
        string.Empty,
        "269H",
        "L",
        "3",
        "H",
        "H",
        "370",
        string.Empty,
        "G",
        "370H",
        "j",
        "6",
        string.Empty,
        string.Empty,
        "60eH",
        string.Empty,
        string.Empty,
        "0e",
        "G",
        "6",
        string.Empty,
        string.Empty,
        "60e",
        "f",
        "G",
        "0ef",
        "H",
        "!",
        "f",
        "S",
        "!%*",
        string.Empty,
        string.Empty,
        "%*",
        "H",
        "!",
        "f",
        "S",
        "!%*",
        string.Empty,
        "G",
        "%*H",
        "j",
        "$",
        string.Empty,
        string.Empty,
        "$*QH",
        string.Empty,
        string.Empty,
        "*Q",
        "G",
        "$",
        string.Empty,
        string.Empty,
        "$*Q",
        "f",
        "G",
        "*Qf",
        "j",
        "2",
        "G",
        "G",
        "269",
        string.Empty,
        string.Empty,
        "69H",
        "L",
        "3",
        "H",
        "H",
        "370",
        string.Empty,
        "G",
        "70H",
        "j",
        "6",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty
    };
    private string TenBai15 = "Treasure";
    /// <summary>
    /// Chosen when BaiChon is 15 or the random pick reaches Buy15.
    /// </summary>
    private string[] Bai15 = new string[]
    {
        "%h",
        "h",
        "Wh",
        string.Empty,
        "h",
        "h",
        "h",
        string.Empty,
        "%h",
        "h",
        "h",
        "5h",
        "D",
        string.Empty,
        "4s",
        "g",
        string.Empty,
        string.Empty,
        "qg",
        string.Empty,
        "q",
        string.Empty,
        string.Empty,
        string.Empty,
        "4",
        string.Empty,
        string.Empty,
        string.Empty,
        "4",
        string.Empty,
        string.Empty,
        "D",
        "5g",
        "D",
        "wg",
        string.Empty,
        "g",
        "g",
        "D",
        "D",
        "5g",
        string.Empty,
        "g",
        "^D",
        "g",
        "D",
        "8",
        string.Empty,
        "h",
        string.Empty,
        "t",
        string.Empty,
        string.Empty,
        string.Empty,
        "^",
        "8",
        "(",
        "8",
        string.Empty,
        string.Empty,
        "^",
        string.Empty,
        "h",
        string.Empty,
        "%h",
        "h",
        "Wh",
        string.Empty,
        "h",
        string.Empty,
        "h",
        string.Empty,
        "%h",
        string.Empty,
        "h",
        "5h",
        "D",
        string.Empty,
        "4s",
        "g",
        string.Empty,
        string.Empty,
        "qg",
        string.Empty,
        "q",
        string.Empty,
        string.Empty,
        string.Empty,
        "4",
        string.Empty,
        string.Empty,
        string.Empty,
        "4",
        string.Empty,
        "g",
        "D",
        "5g",
        "g",
        "wg",
        string.Empty,
        "g",
        string.Empty,
        "g",
        "D",
        "5g",
        "g",
        "g",
        "^",
        "g",
        "D",
        "8",
        string.Empty,
        "h",
        string.Empty,
        "t",
        string.Empty,
        string.Empty,
        string.Empty,
        "^",
        "8",
        "(",
        "8",
        string.Empty,
        string.Empty,
        "^oP",
        string.Empty,
        string.Empty,
        string.Empty,
        "%DhJ",
        string.Empty,
        "W",
        "PDH",
        "PDh",
        string.Empty,
        string.Empty,
        "oPg",
        "%oPD",
        string.Empty,
        string.Empty,
        "5",
        string.Empty,
        string.Empty,
        "4l",
        string.Empty,
        "h",
        string.Empty,
        "qg",
        string.Empty,
        "qg",
        string.Empty,
        "D",
        string.Empty,
        "4D",
        string.Empty,
        "P",
        string.Empty,
        "4s",
        string.Empty,
        "P",
        string.Empty,
        "5h",
        string.Empty,
        "w",
        string.Empty,
        "H",
        string.Empty,
        string.Empty,
        string.Empty,
        "5h",
        string.Empty,
        string.Empty,
        "^",
        string.Empty,
        string.Empty,
        "8",
        string.Empty,
        "PD",
        string.Empty,
        "t",
        string.Empty,
        "Pg",
        string.Empty,
        "^",
        "8",
        "(PD",
        "8",
        "PD",
        string.Empty,
        "^oP",
        string.Empty,
        string.Empty,
        string.Empty,
        "%DhJ",
        string.Empty,
        "W",
        "PDH",
        "PDh",
        string.Empty,
        string.Empty,
        "oPg",
        "%oPD",
        string.Empty,
        string.Empty,
        "5",
        string.Empty,
        string.Empty,
        "4l",
        string.Empty,
        "h",
        string.Empty,
        "qg",
        string.Empty,
        "qg",
        string.Empty,
        "D",
        string.Empty,
        "4D",
        string.Empty,
        "P",
        string.Empty,
        "4s",
        string.Empty,
        "P",
        string.Empty,
        "^h",
        string.Empty,
        string.Empty,
        string.Empty,
        "^H",
        string.Empty,
        string.Empty,
        string.Empty,
        "^h",
        string.Empty,
        string.Empty,
        string.Empty,
        "^",
        string.Empty,
        "q",
        string.Empty,
        "EPD",
        string.Empty,
        string.Empty,
        string.Empty,
        "EPg",
        string.Empty,
        string.Empty,
        string.Empty,
        "EPD",
        string.Empty,
        "^PD",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "%sDhJ",
        string.Empty,
        "WsDhJ",
        string.Empty,
        string.Empty,
        "Jl",
        string.Empty,
        "%J",
        string.Empty,
        string.Empty,
        "5l",
        string.Empty,
        string.Empty,
        "4",
        string.Empty,
        "sDHl",
        string.Empty,
        "q",
        string.Empty,
        "qsDhJ",
        string.Empty,
        string.Empty,
        string.Empty,
        "4sDJ",
        string.Empty,
        string.Empty,
        string.Empty,
        "4sDhJ",
        string.Empty,
        string.Empty,
        "dgJ",
        "5g",
        string.Empty,
        "w",
        string.Empty,
        string.Empty,
        "Jl",
        string.Empty,
        "5J",
        string.Empty,
        string.Empty,
        "^l",
        "dDgJ",
        string.Empty,
        "8sdhg",
        string.Empty,
        "DhHl",
        string.Empty,
        "t",
        string.Empty,
        "DhJ",
        string.Empty,
        "^",
        "8",
        "(dgJ",
        "8",
        string.Empty,
        string.Empty,
        "^dghJ",
        string.Empty,
        string.Empty,
        "sDJ",
        "%",
        string.Empty,
        "W",
        string.Empty,
        string.Empty,
        string.Empty,
        "Jl",
        string.Empty,
        "%J",
        string.Empty,
        string.Empty,
        "5sDJl",
        "sDJ",
        "sDJ",
        "sDhJ4",
        "sDHl",
        string.Empty,
        string.Empty,
        "q",
        string.Empty,
        "qsDhl",
        string.Empty,
        string.Empty,
        string.Empty,
        "4sDl",
        string.Empty,
        string.Empty,
        string.Empty,
        "4sDhl",
        string.Empty,
        string.Empty,
        string.Empty,
        "5dgJ",
        string.Empty,
        "w",
        string.Empty,
        string.Empty,
        "Jl",
        string.Empty,
        "5J",
        string.Empty,
        string.Empty,
        "l",
        "Dh",
        string.Empty,
        "8sD",
        string.Empty,
        "DhHl",
        string.Empty,
        "t",
        string.Empty,
        "Dhl",
        string.Empty,
        "^",
        "8",
        "(dgJ",
        "8",
        string.Empty,
        string.Empty,
        "^dghJ",
        string.Empty,
        string.Empty,
        "sDJ",
        "%",
        string.Empty,
        "W",
        string.Empty,
        string.Empty,
        "Jl",
        string.Empty,
        "%J",
        string.Empty,
        string.Empty,
        "5l",
        "PDh",
        string.Empty,
        "4osD",
        string.Empty,
        "DHl",
        string.Empty,
        "q",
        string.Empty,
        "qDhHl",
        string.Empty,
        string.Empty,
        string.Empty,
        "4DgHl",
        string.Empty,
        string.Empty,
        string.Empty,
        "4DhHl",
        string.Empty,
        string.Empty,
        string.Empty,
        "^DhJ",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "Dhl",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "hJZc",
        "JZv",
        string.Empty,
        string.Empty,
        "E",
        "E",
        string.Empty,
        "E",
        "E",
        string.Empty,
        "E",
        "E",
        string.Empty,
        "E",
        "E",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty
    };
    private string TenBai16 = "Count On Me";
    /// <summary>
    /// Chosen when BaiChon is 16 or the random pick reaches Buy16.
    /// </summary>
    private string[] Bai16 = new string[]
    {
        "8",
        string.Empty,
        "tuf",
        "d",
        "8f",
        "d",
        "tuf",
        "d",
        "8f",
        string.Empty,
        "tud",
        "f",
        "8",
        "d",
        "tuf",
        "d",
        "8f",
        "f",
        "tu",
        "f",
        "0",
        string.Empty,
        "uo",
        string.Empty,
        "0",
        string.Empty,
        "uo",
        string.Empty,
        "0",
        string.Empty,
        "uo",
        string.Empty,
        "0",
        string.Empty,
        "uoD",
        "f",
        "6",
        "s",
        "et",
        "p",
        "6",
        string.Empty,
        "et",
        string.Empty,
        "5",
        string.Empty,
        "wr",
        string.Empty,
        "5",
        string.Empty,
        "wrf",
        "d",
        "4",
        "s",
        "qe",
        string.Empty,
        "4",
        string.Empty,
        "qe",
        string.Empty,
        "4",
        string.Empty,
        "qe",
        string.Empty,
        "4",
        string.Empty,
        "qef",
        "d",
        "8f",
        "d",
        "tuf",
        "d",
        "8f",
        string.Empty,
        "tud",
        "f",
        "8",
        "d",
        "tuf",
        "d",
        "8f",
        "h",
        "tu",
        "f",
        "3",
        string.Empty,
        "0w",
        string.Empty,
        "3",
        string.Empty,
        "0w",
        string.Empty,
        "3",
        string.Empty,
        "0w",
        string.Empty,
        "3",
        string.Empty,
        "0wd",
        "f",
        "6",
        "s",
        "et",
        "p",
        "6",
        string.Empty,
        "et",
        string.Empty,
        "5",
        string.Empty,
        "wr",
        string.Empty,
        "5",
        string.Empty,
        "wrf",
        "d",
        "4",
        "s",
        "qe",
        string.Empty,
        "4",
        string.Empty,
        "qe",
        string.Empty,
        "4",
        string.Empty,
        "qe",
        string.Empty,
        "4",
        string.Empty,
        "qe",
        string.Empty,
        "9",
        string.Empty,
        "yi",
        string.Empty,
        "9",
        string.Empty,
        "yi",
        string.Empty,
        "9g",
        "g",
        "yi",
        "h",
        "9",
        "j",
        "yi",
        "h",
        "0",
        "f",
        "uo",
        string.Empty,
        "0",
        string.Empty,
        "uo",
        string.Empty,
        "0",
        string.Empty,
        "uo",
        string.Empty,
        "0",
        string.Empty,
        "uof",
        "g",
        "q",
        "f",
        "ip",
        "d",
        "q",
        "s",
        "ip",
        "g",
        "q",
        "f",
        "ip",
        "d",
        "q",
        "s",
        "ip",
        string.Empty,
        "wyod",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "f",
        "d",
        "f",
        string.Empty,
        "8s",
        string.Empty,
        "tu",
        string.Empty,
        "8f",
        string.Empty,
        "tu",
        string.Empty,
        "8h",
        string.Empty,
        "tu",
        string.Empty,
        "8s",
        string.Empty,
        "tu",
        string.Empty,
        "3a",
        string.Empty,
        "0w",
        string.Empty,
        "3f",
        string.Empty,
        "0w",
        string.Empty,
        "3h",
        string.Empty,
        "0w",
        string.Empty,
        "3a",
        string.Empty,
        "0wa",
        string.Empty,
        "6",
        string.Empty,
        "etp",
        string.Empty,
        "6",
        string.Empty,
        "et",
        string.Empty,
        "5",
        string.Empty,
        "wr",
        string.Empty,
        "5",
        string.Empty,
        "wrs",
        "g",
        "4",
        string.Empty,
        "qef",
        string.Empty,
        "4d",
        string.Empty,
        "qes",
        "g",
        "4",
        string.Empty,
        "qef",
        string.Empty,
        "4d",
        string.Empty,
        "qes",
        string.Empty,
        "8s",
        string.Empty,
        "tu",
        string.Empty,
        "8f",
        string.Empty,
        "tu",
        string.Empty,
        "8h",
        string.Empty,
        "tu",
        string.Empty,
        "8s",
        string.Empty,
        "tu",
        string.Empty,
        "3a",
        string.Empty,
        "0w",
        string.Empty,
        "3f",
        string.Empty,
        "0w",
        string.Empty,
        "3h",
        string.Empty,
        "0w",
        string.Empty,
        "3a",
        string.Empty,
        "0wa",
        string.Empty,
        "6",
        string.Empty,
        "etp",
        string.Empty,
        "6",
        string.Empty,
        "et",
        string.Empty,
        "5",
        string.Empty,
        "wr",
        string.Empty,
        "5",
        string.Empty,
        "wrs",
        "g",
        "4",
        string.Empty,
        "qef",
        string.Empty,
        "4d",
        string.Empty,
        "qes",
        "g",
        "4",
        string.Empty,
        "qef",
        string.Empty,
        "4s",
        string.Empty,
        "qed",
        string.Empty,
        "8s",
        string.Empty,
        "tu",
        string.Empty,
        "8",
        string.Empty,
        "tu",
        "s",
        "8",
        "d",
        "tu",
        "f",
        "8",
        "l",
        "tu",
        "k",
        "3",
        string.Empty,
        "0w",
        string.Empty,
        "3",
        string.Empty,
        "0w",
        "s",
        "3",
        "d",
        "0w",
        "f",
        "3",
        "k",
        "0w",
        "j",
        "6",
        string.Empty,
        "et",
        string.Empty,
        "6",
        string.Empty,
        "et",
        string.Empty,
        "5h",
        string.Empty,
        "wr",
        string.Empty,
        "5",
        string.Empty,
        "wr",
        string.Empty,
        "4g",
        string.Empty,
        "qe",
        string.Empty,
        "4",
        string.Empty,
        "qe",
        string.Empty,
        "5h",
        string.Empty,
        "wr",
        string.Empty
    };
    private string TenBai17 = "Fitnesse";
    /// <summary>
    /// Chosen when BaiChon is 17 or the random pick reaches Buy17; it is the highest song number
    /// the selection code maps.
    /// </summary>
    private string[] Bai17 = new string[]
    {
        "qWt",
        string.Empty,
        "sg",
        string.Empty,
        "qWt",
        string.Empty,
        string.Empty,
        "qWtsg",
        string.Empty,
        "sg",
        "qWt",
        "sg",
        string.Empty,
        "qWtD",
        string.Empty,
        "s",
        "0wED",
        "g",
        string.Empty,
        string.Empty,
        "0wE",
        string.Empty,
        string.Empty,
        "0wE",
        string.Empty,
        string.Empty,
        "0wE",
        string.Empty,
        string.Empty,
        "0wED",
        "g",
        "sh",
        "qWt",
        string.Empty,
        "g",
        string.Empty,
        "qWtD",
        string.Empty,
        "s",
        "qWt",
        "D",
        string.Empty,
        "qWtD",
        string.Empty,
        "g",
        "qWt",
        "s",
        string.Empty,
        "qWt",
        string.Empty,
        "@",
        string.Empty,
        "4qWt",
        string.Empty,
        "5",
        "qWt",
        "%",
        string.Empty,
        "5qWt",
        string.Empty,
        "%",
        "qWt",
        "8",
        string.Empty,
        "qWt",
        string.Empty,
        "sg",
        string.Empty,
        "qWt",
        string.Empty,
        string.Empty,
        "qWtsg",
        string.Empty,
        "sg",
        "qWt",
        "sg",
        string.Empty,
        "qWtD",
        string.Empty,
        "s",
        "0wED",
        "g",
        string.Empty,
        string.Empty,
        "0wE",
        string.Empty,
        string.Empty,
        "0wE",
        string.Empty,
        string.Empty,
        "0wED",
        string.Empty,
        "g",
        "0wE",
        "sh",
        string.Empty,
        "qWt",
        string.Empty,
        "g",
        string.Empty,
        "qWtD",
        string.Empty,
        "D",
        "qWt",
        "D",
        string.Empty,
        "qWtg",
        string.Empty,
        "sH",
        "qWt",
        "sJ",
        string.Empty,
        "qWtsH",
        string.Empty,
        string.Empty,
        string.Empty,
        "sg",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "ig",
        "D",
        "ig",
        "D",
        "ig",
        string.Empty,
        "!*ig",
        string.Empty,
        "g",
        "D",
        "qWtg",
        "D",
        "g",
        "qWt",
        "g",
        string.Empty,
        "qWtig",
        "D",
        "ig",
        "qWt",
        "ig",
        string.Empty,
        "18oh",
        string.Empty,
        "f",
        "d",
        "0wEf",
        string.Empty,
        "f",
        "0wE",
        "f",
        string.Empty,
        "0wEoh",
        "g",
        "oh",
        "0wE",
        "oh",
        "g",
        "4qOH",
        string.Empty,
        "g",
        "D",
        "qWtg",
        string.Empty,
        "g",
        "qWtD",
        "g",
        string.Empty,
        "qWtOH",
        string.Empty,
        "OH",
        "qWtg",
        "OH",
        string.Empty,
        "4qPJ",
        string.Empty,
        "ak",
        "PJ",
        "qWt",
        string.Empty,
        string.Empty,
        "qWt",
        "sl",
        string.Empty,
        "qWtPJ",
        string.Empty,
        "OH",
        "qWt",
        "oh",
        string.Empty,
        "!*ig",
        string.Empty,
        string.Empty,
        string.Empty,
        "qWtYD",
        string.Empty,
        string.Empty,
        "qWt",
        "TS",
        string.Empty,
        "qWt",
        string.Empty,
        "s",
        "qWt",
        string.Empty,
        "P",
        "18",
        "O",
        "P",
        "O",
        "0wEP",
        string.Empty,
        "D",
        "0wE",
        "s",
        string.Empty,
        "0wEP",
        string.Empty,
        string.Empty,
        "0wE",
        string.Empty,
        string.Empty,
        "4qP",
        "O",
        "P",
        "qWtP",
        string.Empty,
        "O",
        "qWt",
        "s",
        string.Empty,
        "qWt",
        string.Empty,
        string.Empty,
        "qWt",
        string.Empty,
        string.Empty,
        "4q",
        string.Empty,
        "s",
        string.Empty,
        "P",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        "D",
        string.Empty,
        "g",
        string.Empty,
        "H",
        string.Empty,
        "!*gJ",
        string.Empty,
        "l",
        string.Empty,
        "qWtJ",
        string.Empty,
        "H",
        "qWt",
        "g",
        string.Empty,
        "q",
        string.Empty,
        "qWt",
        string.Empty,
        "q",
        string.Empty,
        "18",
        "DJ",
        "DJ",
        string.Empty,
        "0wEDJ",
        string.Empty,
        "DH",
        "0wE",
        "Dl",
        string.Empty,
        "0",
        string.Empty,
        "0wEg",
        string.Empty,
        "0H",
        string.Empty,
        "4qgJ",
        string.Empty,
        "l",
        string.Empty,
        "qWtJ",
        string.Empty,
        "H",
        "qWt",
        "g",
        string.Empty,
        "q",
        string.Empty,
        "qWtDZ",
        string.Empty,
        "qSL",
        string.Empty,
        "4q",
        string.Empty,
        "SL",
        string.Empty,
        "qWtsl",
        string.Empty,
        "PJ",
        "qWt",
        string.Empty,
        string.Empty,
        "qsl",
        string.Empty,
        "qWtg",
        string.Empty,
        "qH",
        string.Empty,
        "!*gJ",
        string.Empty,
        "l",
        string.Empty,
        "qWtJ",
        string.Empty,
        "H",
        "qWt",
        "g",
        string.Empty,
        "q",
        string.Empty,
        "qWt",
        string.Empty,
        "q",
        string.Empty,
        "18",
        "DJ",
        "DJ",
        string.Empty,
        "0wEDJ",
        string.Empty,
        "DH",
        "0wE",
        "Dl",
        string.Empty,
        "0",
        string.Empty,
        "0wEg",
        string.Empty,
        "0H",
        string.Empty,
        "4qgJ",
        string.Empty,
        "l",
        string.Empty,
        "qWtJ",
        string.Empty,
        "H",
        "qWt",
        "g",
        string.Empty,
        "q",
        string.Empty,
        "qWtDZ",
        string.Empty,
        "qSL",
        string.Empty,
        "4q",
        string.Empty,
        "SL",
        string.Empty,
        "sg",
        string.Empty,
        "PJ",
        string.Empty,
        string.Empty,
        string.Empty,
        "sl",
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty,
        string.Empty
    };
    /// <summary>
    /// First button number of the group that Update's KTChuyenNguoc handling whitens. With the
    /// default 1 that is Button1 to Button4; with 9 it would be Button9 to Button12.
    /// </summary>
    public int NhomBi = 1;

    /// <summary>
    /// Plays the click, then starts ShareAndroidText as a coroutine so the share intent is built
    /// after the current frame ends.
    /// </summary>
    public void ShareClick()
    {
        ClickS.Play();
        StartCoroutine(ShareAndroidText());
    }

    /// <summary>
    /// Plays the click and hands a market: URI to the OS, which opens the app's store page if a
    /// store app handles that scheme.
    /// </summary>
    public void RateClick()
    {
        ClickS.Play();
        Application.OpenURL("market://details?id=obvevik.brunomarspianotiles");
    }

    /// <summary>
    /// Signs in to the Play Games service, uploads six stored best scores and opens the leaderboard
    /// screen.
    /// </summary>
    public void TopClick()
    {
        ClickS.Play();
        // Makes the Play Games platform the active Social implementation, so the Social calls
        // below go to it.
        GooglePlayGames.PlayGamesPlatform.Activate();
        // Awake reads this flag on later loads and, while DaLogin is still 0, starts a silent
        // sign-in attempt.
        PlayerPrefs.SetInt("PlayGame", 1);
        Social.localUser.Authenticate(delegate (bool success)
        {
            if (success)
            {
                PlayerPrefs.SetInt("DaLogin", 1);
            }
        });
        // The first Authenticate callback may not have run yet at this point, so DaLogin can still
        // read 0 here. In that case a second Authenticate request is issued.
        if (PlayerPrefs.GetInt("DaLogin") == 0)
        {
            Social.localUser.Authenticate(delegate (bool success)
            {
                if (success)
                {
                    PlayerPrefs.SetInt("DaLogin", 1);
                }
            });
        }
        // Each report reads its key with PlayerPrefs.GetInt, which returns 0 for a key never
        // written. The empty callbacks mean a failed upload is not retried or recorded.
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"), "YOUR_LEADERBOARD_ID_0", delegate
        {
        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"), "YOUR_LEADERBOARD_ID_1", delegate
        {
        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"), "YOUR_LEADERBOARD_ID_2", delegate
        {
        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"), "YOUR_LEADERBOARD_ID_3", delegate
        {
        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"), "YOUR_LEADERBOARD_ID_4", delegate
        {
        });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"), "YOUR_LEADERBOARD_ID_5", delegate
        {
        });
        // Opens the leaderboard UI right away, without waiting for the report callbacks.
        Social.ShowLeaderboardUI();
    }

    /// <summary>
    /// Runs after Awake. It sets speed, resets the grid, reports achievements, wires canvases and
    /// texts, picks the song, calls Init and converts the song into codes, and finally binds the
    /// audio sources. Init must run before the conversion, because MotHai is built from the
    /// original character counts.
    /// </summary>
    private void Start()
    {
        // The banner request is not gated by DaNoAds; that flag only gates the wait canvas and
        // interstitial in Update.
        AdmobVNTIS._showBanner();
        // Cleared so Update can request the interstitial once in this run.
        kthienqc = false;
        if (PlayerPrefs.GetInt("EasyMode") == 1)
        {
            // Integer arithmetic, truncated before conversion to float. On a 1080-pixel-high
            // screen, 1750 * 1080 / 1920 gives 984 (from 984.375); in hard mode 1650 * 1080 / 1920
            // gives 928.
            Speed = 1750 * Screen.height / 1920;
        }
        else
        {
            Speed = 1650 * Screen.height / 1920;
        }
        // Step index starts at the song's first entry. Button6Click treats BienChay 0 as the
        // signal to begin the run.
        BienChay = 0;
        BienChayMau = 3;
        // Whitens Button1 to Button20, so any sprite left on the buttons by the scene is cleared
        // before four tiles are blackened below.
        for (int i = 1; i < 21; i++)
        {
            gox = GameObject.Find("Button" + i);
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }
        // Achievements are reported only after a successful sign-in has been recorded. Each "UnN"
        // flag is set once its report succeeds, so a failed report is sent again on a later load.
        if (PlayerPrefs.GetInt("DaLogin") == 1)
        {
            // SoLanPlayNew was already raised by Awake, so the current load counts. With 10
            // earlier loads, Awake makes it 11 and this test passes, since 11 > 10.
            if (PlayerPrefs.GetInt("Un1") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 10)
            {
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_1", 100.0, delegate (bool success)
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("Un1", 1);
                    }
                });
            }
            if (PlayerPrefs.GetInt("Un2") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 20)
            {
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_2", 100.0, delegate (bool success)
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("Un2", 1);
                    }
                });
            }
            if (PlayerPrefs.GetInt("Un3") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 50)
            {
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_3", 100.0, delegate (bool success)
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("Un3", 1);
                    }
                });
            }
            if (PlayerPrefs.GetInt("Un4") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 100)
            {
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_4", 100.0, delegate (bool success)
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("Un4", 1);
                    }
                });
            }
            if (PlayerPrefs.GetInt("Un5") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 200)
            {
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_5", 100.0, delegate (bool success)
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("Un5", 1);
                    }
                });
            }
            if (PlayerPrefs.GetInt("Un6") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 300)
            {
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_6", 100.0, delegate (bool success)
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("Un6", 1);
                    }
                });
            }
            if (PlayerPrefs.GetInt("Un7") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 500)
            {
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_7", 100.0, delegate (bool success)
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("Un7", 1);
                    }
                });
            }
            // Passes when either stored best, the easy key or the hard key, is above 300. A best
            // of 301 in one mode is enough even if the other mode's best is 0.
            if (PlayerPrefs.GetInt("Un8") == 0 && (PlayerPrefs.GetInt("HighScorePlay0") > 300 || PlayerPrefs.GetInt("HighScorePlay1") > 300))
            {
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_8", 100.0, delegate (bool success)
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("Un8", 1);
                    }
                });
            }
            if (PlayerPrefs.GetInt("Un9") == 0 && (PlayerPrefs.GetInt("HighScorePlay0") > 600 || PlayerPrefs.GetInt("HighScorePlay1") > 600))
            {
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_9", 100.0, delegate (bool success)
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("Un9", 1);
                    }
                });
            }
            // These two achievements test for a stored best score above the threshold on
            // "HighScorePlay2" or "HighScorePlay3".
            if (PlayerPrefs.GetInt("Un10") == 0 && (PlayerPrefs.GetInt("HighScorePlay2") > 300 || PlayerPrefs.GetInt("HighScorePlay3") > 300))
            {
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_10", 100.0, delegate (bool success)
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("Un10", 1);
                    }
                });
            }
            // Its threshold is lower than the one before it. A best of 250 on either key reports
            // this achievement but not the 300 one.
            if (PlayerPrefs.GetInt("Un11") == 0 && (PlayerPrefs.GetInt("HighScorePlay2") > 200 || PlayerPrefs.GetInt("HighScorePlay3") > 200))
            {
                Social.ReportProgress("YOUR_ACHIEVEMENT_ID_11", 100.0, delegate (bool success)
                {
                    if (success)
                    {
                        PlayerPrefs.SetInt("Un11", 1);
                    }
                });
            }
        }
        // Initial canvas state: only the play and guide canvases are visible, and game over, wait
        // and quit are hidden.
        CanGO = GameObject.Find("CanvasGO").GetComponent<Canvas>();
        CanGO.enabled = false;
        CanWait = GameObject.Find("CanvasWait").GetComponent<Canvas>();
        CanWait.enabled = false;
        CanPlay = GameObject.Find("CanvasPlay").GetComponent<Canvas>();
        CanPlay.enabled = true;
        CanGuide = GameObject.Find("CanvasGuide").GetComponent<Canvas>();
        CanGuide.enabled = true;
        CanQuit = GameObject.Find("CanvasQuit").GetComponent<Canvas>();
        CanQuit.enabled = false;
        textSong = GameObject.Find("TextSong").GetComponent<Text>();
        TextDM = GameObject.Find("TextDiamonds").GetComponent<Text>();
        // Shows the stored diamond total, 0 if the key has never been written. Update adds CrScore
        // to it at the end of the run.
        TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
        ImageGO = GameObject.Find("ImageGO");
        TextGO = GameObject.Find("TextGO");
        EasyGO = GameObject.Find("EasyGO");
        HardGO = GameObject.Find("HardGO");
        ScoreGO = GameObject.Find("ScoreGO");
        Image image = ImageGO.GetComponent<Image>();
        // The end-panel image starts red; Update switches it to green only on a new best.
        image.sprite = RedS;
        Text texty = GameObject.Find("TextMode").GetComponent<Text>();
        // Only the exact value 0 selects the hard label and key. Every other EasyMode value falls
        // to the easy branch here, while the Speed choice above tests for 1 instead.
        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            texty.text = "Tiles Hard";
            HIGHSCORE = "HighScorePlay1";
        }
        else
        {
            HIGHSCORE = "HighScorePlay0";
            texty.text = "Tiles Easy";
        }
        Text textz = EasyGO.GetComponent<Text>();
        // Shows the stored best for this mode's key before play starts; Update may replace this
        // text at the end.
        textz.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
        textz = ScoreGO.GetComponent<Text>();
        textz.text = string.Empty;
        // Components come back in the order they sit on this GameObject, and Start indexes 0 to 3
        // from this array.
        Au = GetComponents<AudioSource>();
        gox = GameObject.Find("Button6");
        imx = gox.GetComponent<Image>();
        // The opening pattern has one black tile in each of the groups 5–8, 9–12, 13–16 and 17–20,
        // in columns 2, 3, 2 and 4. Button6 is the tile whose tap starts the run.
        imx.sprite = BlackS;
        gox = GameObject.Find("Button11");
        imx = gox.GetComponent<Image>();
        imx.sprite = BlackS;
        gox = GameObject.Find("Button14");
        imx = gox.GetComponent<Image>();
        imx.sprite = BlackS;
        gox = GameObject.Find("Button20");
        imx = gox.GetComponent<Image>();
        imx.sprite = BlackS;
        // BaiChon 0 means a random pick among the bought songs, and 1 to 17 pick that song
        // directly.
        if (PlayerPrefs.GetInt("BaiChon") == 0)
        {
            // Counts the Buy1 to Buy19 flags that equal 1. For example, with Buy1, Buy4 and Buy9
            // set, SoBaiUnlock becomes 3.
            SoBaiUnlock = 0;
            for (int j = 1; j < 20; j++)
            {
                if (PlayerPrefs.GetInt("Buy" + j) == 1)
                {
                    SoBaiUnlock++;
                }
            }
            // The int overload of Random.Range excludes its maximum, so this yields
            // 1..SoBaiUnlock. With SoBaiUnlock 3 the result is 1, 2 or 3.
            int rdb = Random.Range(1, SoBaiUnlock + 1);
            int DemBai = 0;
            // Walks the same flags again and counts only the bought ones. The bought song whose
            // running count equals rdb is chosen. With Buy1, Buy4 and Buy9 set and rdb 2, the
            // choice is k = 4.
            for (int k = 1; k < 20; k++)
            {
                if (PlayerPrefs.GetInt("Buy" + k) != 1)
                {
                    continue;
                }
                DemBai++;
                // After the match DemBai keeps growing past rdb, so no later k can match again
                // even though the loop does not stop.
                if (DemBai != rdb)
                {
                    continue;
                }
                // Binds both the note array and the displayed title for the chosen k.
                switch (k)
                {
                    case 1:
                        BaiDuocChon = Bai1;
                        textSong.text = TenBai1;
                        break;
                    case 2:
                        BaiDuocChon = Bai2;
                        textSong.text = TenBai2;
                        break;
                    case 3:
                        BaiDuocChon = Bai3;
                        textSong.text = TenBai3;
                        break;
                    case 4:
                        BaiDuocChon = Bai4;
                        textSong.text = TenBai4;
                        break;
                    case 5:
                        BaiDuocChon = Bai5;
                        textSong.text = TenBai5;
                        break;
                    case 6:
                        BaiDuocChon = Bai6;
                        textSong.text = TenBai6;
                        break;
                    case 7:
                        BaiDuocChon = Bai7;
                        textSong.text = TenBai7;
                        break;
                    case 8:
                        BaiDuocChon = Bai8;
                        textSong.text = TenBai8;
                        break;
                    case 9:
                        BaiDuocChon = Bai9;
                        textSong.text = TenBai9;
                        break;
                    case 10:
                        BaiDuocChon = Bai10;
                        textSong.text = TenBai10;
                        break;
                    case 11:
                        BaiDuocChon = Bai11;
                        textSong.text = TenBai11;
                        break;
                    case 12:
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
        else if (PlayerPrefs.GetInt("BaiChon") == 1)
        {
            // Direct choice: the song number stored in BaiChon picks the array and title without
            // looking at any Buy flags.
            BaiDuocChon = Bai1;
            textSong.text = TenBai1;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 2)
        {
            BaiDuocChon = Bai2;
            textSong.text = TenBai2;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 3)
        {
            BaiDuocChon = Bai3;
            textSong.text = TenBai3;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 4)
        {
            BaiDuocChon = Bai4;
            textSong.text = TenBai4;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 5)
        {
            BaiDuocChon = Bai5;
            textSong.text = TenBai5;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 6)
        {
            BaiDuocChon = Bai6;
            textSong.text = TenBai6;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 7)
        {
            BaiDuocChon = Bai7;
            textSong.text = TenBai7;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 8)
        {
            BaiDuocChon = Bai8;
            textSong.text = TenBai8;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 9)
        {
            BaiDuocChon = Bai9;
            textSong.text = TenBai9;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 10)
        {
            BaiDuocChon = Bai10;
            textSong.text = TenBai10;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 11)
        {
            BaiDuocChon = Bai11;
            textSong.text = TenBai11;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 12)
        {
            BaiDuocChon = Bai12;
            textSong.text = TenBai12;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 13)
        {
            BaiDuocChon = Bai13;
            textSong.text = TenBai13;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 14)
        {
            BaiDuocChon = Bai14;
            textSong.text = TenBai14;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 15)
        {
            BaiDuocChon = Bai15;
            textSong.text = TenBai15;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 16)
        {
            BaiDuocChon = Bai16;
            textSong.text = TenBai16;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 17)
        {
            BaiDuocChon = Bai17;
            textSong.text = TenBai17;
        }
        // Builds MotHai from the raw strings. Here a two-character entry counts as a two-tap step;
        // after the conversion below the same entry would be four characters long.
        Init(BaiDuocChon);
        // Rewrites each entry by replacing every character with its two-digit code. For example,
        // an entry "qS" becomes "17" + "37" = "1737", and an empty entry stays empty.
        for (int l = 0; l < BaiDuocChon.Length; l++)
        {
            string str1 = string.Empty;
            for (int m = 0; m < BaiDuocChon[l].Length; m++)
            {
                str1 += CharToNum(BaiDuocChon[l][m]);
            }
            // Writes back into the shared BaiN array, so this conversion has to happen exactly
            // once per loaded scene, before any ChuyenMau call parses the pairs.
            BaiDuocChon[l] = str1;
        }
        // Bound last in Start. The click sound, fail sound and new-best sound all come from these
        // four indices of Au.
        ClickS = Au[0];
        FinishS = Au[1];
        FailS = Au[2];
        HSS = Au[3];
    }

    /// <summary>
    /// Runs before Start. It caps the frame rate, loads or restores the note samples, seeds
    /// RanDArray, measures grid distances and DoDaiMin, keeps the screen awake, retries sign-in and
    /// counts this load.
    /// </summary>
    private void Awake()
    {
        // Requests 90 frames per second. Update's timers use Time.time, so their durations do not
        // depend on the frame rate reached.
        Application.targetFrameRate = 90;
        // 61 slots, matching the 61 sample files loaded or restored below.
        s = new int[61];
        p = new int[61];
        string Pianostr = "s";
        // Chooses the sample file prefix: "g" when the Piano preference is 0 (the default for an
        // unset key) and "s" otherwise.
        if (PlayerPrefs.GetInt("Piano") == 0)
        {
            Pianostr = "g";
        }
        // First entry since the last HomeClick or install: load the files and keep their handles.
        // On later entries, such as after RePlayClick, the handles stored in PlayerPrefs are
        // reused without reloading.
        if (PlayerPrefs.GetInt("DaLoadSound") == 0)
        {
            // Creates the native pool with 16 slots before any load call.
            AndroidNativeAudio.makePool(16);
            for (int i = 0; i < 61; i++)
            {
                // Files are numbered from 1 while slots start at 0. For example, i = 0 loads
                // prefix + "1.wav" and i = 60 loads prefix + "61.wav".
                s[i] = AndroidNativeAudio.load(Pianostr + (i + 1) + ".wav");
                PlayerPrefs.SetInt("InitSound" + i, s[i]);
            }
            // Marks the handles as stored; HomeClick resets this to 0 after unloading them.
            PlayerPrefs.SetInt("DaLoadSound", 1);
        }
        else
        {
            // Restores the handles saved under InitSound0 to InitSound60 by the first load.
            for (int j = 0; j < 61; j++)
            {
                s[j] = PlayerPrefs.GetInt("InitSound" + j);
            }
        }
        if (PlayerPrefs.GetInt("EasyMode") == 1)
        {
            EasyM = true;
        }
        else
        {
            EasyM = false;
        }
        // The first four values are fixed at 2, 3, 2, 4; the loop below fills indices 4 to 100.
        RanDArray = new int[101];
        RanDArray[0] = 2;
        RanDArray[1] = 3;
        RanDArray[2] = 2;
        RanDArray[3] = 4;
        PosRD = 3;
        // The do-while redraws from 1..4 until the value differs from its left neighbour, so no
        // two adjacent entries match.
        for (int k = 4; k < 101; k++)
        {
            do
            {
                RanDArray[k] = Random.Range(1, 5);
            }
            while (RanDArray[k] == RanDArray[k - 1]);
        }
        // These two adjustments keep the last value apart from its neighbour. A 2 becomes 1, and
        // if index 99 is 1 the last becomes 3. As a result the last entry is never 2, and it still
        // differs from index 99.
        if (RanDArray[100] == 2)
        {
            RanDArray[100] = 1;
        }
        if (RanDArray[99] == 1)
        {
            RanDArray[100] = 3;
        }
        gox1 = GameObject.Find("Button100");
        gox = GameObject.Find("Button20");
        // Vertical distance from Button100 to Button20 in world units.
        kcc = gox.transform.position.y - gox1.transform.position.y;
        gox1 = GameObject.Find("Button1");
        // Kept for Update, which moves a whole group back to this y when KTChuyenNguoc is handled.
        Vt3Day1 = gox1.transform.position;
        gox = GameObject.Find("Button5");
        // One group step, taken from the first button of the second group and the first button of
        // the first group.
        kc = gox.transform.position.y - gox1.transform.position.y;
        // Each test keeps the smaller length; after the seven tests DoDaiMin holds the shortest of
        // Bai1 to Bai7.
        if (DoDaiMin > Bai1.Length)
        {
            DoDaiMin = Bai1.Length;
        }
        if (DoDaiMin > Bai2.Length)
        {
            DoDaiMin = Bai2.Length;
        }
        if (DoDaiMin > Bai3.Length)
        {
            DoDaiMin = Bai3.Length;
        }
        if (DoDaiMin > Bai4.Length)
        {
            DoDaiMin = Bai4.Length;
        }
        if (DoDaiMin > Bai5.Length)
        {
            DoDaiMin = Bai5.Length;
        }
        if (DoDaiMin > Bai6.Length)
        {
            DoDaiMin = Bai6.Length;
        }
        if (DoDaiMin > Bai7.Length)
        {
            DoDaiMin = Bai7.Length;
        }
        // Keeps the display from dimming during play, since the game takes no other input that
        // would reset the OS timer.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Silent sign-in attempt, made only after TopClick has set PlayGame once and only while no
        // successful sign-in has been recorded.
        if (PlayerPrefs.GetInt("PlayGame") == 1 && PlayerPrefs.GetInt("DaLogin") == 0)
        {
            Social.localUser.Authenticate(delegate (bool success)
            {
                if (success)
                {
                    PlayerPrefs.SetInt("DaLogin", 1);
                }
            });
        }
        // Counts every load of this scene, replays included, and Start's achievement thresholds
        // read this count.
        PlayerPrefs.SetInt("SoLanPlayNew", PlayerPrefs.GetInt("SoLanPlayNew") + 1);
    }

    /// <summary>
    /// Fills MotHai for the given song. Hard mode asks for one tap on entries of at most one
    /// character and two taps on longer ones. Easy mode asks for one tap everywhere. Hard mode
    /// writes indices 0 to 3 directly, so the song needs at least four entries.
    /// </summary>
    private void Init(string[] bdc)
    {
        DoDaiBai = bdc.Length;
        MotHai = new int[DoDaiBai];
        // Only the exact value 0 is hard mode here, matching the label choice in Start.
        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            for (int i = 0; i < DoDaiBai; i++)
            {
                // Counts characters, not notes. "" and "q" need one tap, while "qS" and "qSg" both
                // need two, because MotHai holds at most 2.
                if (bdc[i].Length < 2)
                {
                    MotHai[i] = 1;
                }
                else
                {
                    MotHai[i] = 2;
                }
            }
            // The first four steps are forced to single taps whatever their length, so the run
            // opens with one tap per step.
            MotHai[0] = 1;
            MotHai[1] = 1;
            MotHai[2] = 1;
            MotHai[3] = 1;
        }
        else
        {
            // Easy mode makes every step a single tap, so KTPhim1 is never set and the two-tap
            // timeout in Update never fires.
            for (int j = 0; j < DoDaiBai; j++)
            {
                MotHai[j] = 1;
            }
        }
    }

    /// <summary>
    /// Handler for the column-1 tile of the second group. A black tile is scored and may complete
    /// the step, while a non-black tap ends the run. If the run continues, the tile is checked
    /// against every other group. This is the only handler in its group without a break in the
    /// scan.
    /// </summary>
    public void Button5Click()
    {
        gox = GameObject.Find("Button5");
        imx = gox.GetComponent<Image>();
        // Scoring and tile failures apply only after the first tap on Button6 and before the run
        // ends.
        if (BatDau && !KetThuc)
        {
            // Sprite identity decides the outcome: black scores, while white or an already tapped
            // blue tile fails.
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                // DemPhim counts this tap plus the columns already marked for this step. When it
                // reaches MotHai for the step, the step's notes play and the markers clear.
                int DemPhim = 1;
                if (Kt6)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                // A step needing one tap completes here at once. In hard mode a two-tap step
                // completes on the second distinct column, with DemPhim 2 matching MotHai 2.
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    // First of two taps: record the time so Update can end the run if no second
                    // column follows within TGGiuaHaiPhim.
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Failure on a tile that was not black. Speed stops, KetThuc is set, and the blink
                // starts on this button with WhiteS, so BlinkB alternates it between white and
                // red.
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button5";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        // Scans the other four groups for a black tile whose y is below the tapped button. A match
        // means a lower tile was skipped, and the run ends blinking that tile in BlackS. Without a
        // break, the !KetThuc test stops matches after the first, so the blink goes to the
        // lowest-numbered match.
        for (int i = 1; i < 21; i++)
        {
            if (i == 5 || i == 6 || i == 7 || i == 8)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            // Compares against gox, which still holds the tapped button; only gox1 and imx1 change
            // inside the loop.
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
            }
        }
    }

    /// <summary>
    /// Same flow as Button5Click, for column 2 of the second group, setting Kt6. It is also the
    /// only handler that can start the run.
    /// </summary>
    public void Button6Click()
    {
        gox = GameObject.Find("Button6");
        imx = gox.GetComponent<Image>();
        // Starts the run and hides the guide when the song is at its first step. This also holds
        // after the song wraps back to 0; the two assignments then change nothing.
        if (BienChay == 0)
        {
            BatDau = true;
            CanGuide.enabled = false;
        }
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button6";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 5 || i == 6 || i == 7 || i == 8)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
            }
        }
    }

    /// <summary>
    /// Column 3 of the second group, setting Kt7. Its DemPhim counts Kt5, Kt6 and Kt8 as the other
    /// possible taps of the same step.
    /// </summary>
    public void Button7Click()
    {
        gox = GameObject.Find("Button7");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt6)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button7";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 5 || i == 6 || i == 7 || i == 8)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
            }
        }
    }

    /// <summary>
    /// Column 4 of the second group, setting Kt8. The other flags are added in the order Kt5, Kt7,
    /// Kt6, which gives the same total as any other order.
    /// </summary>
    public void Button8Click()
    {
        gox = GameObject.Find("Button8");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt6)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button8";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 5 || i == 6 || i == 7 || i == 8)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
            }
        }
    }

    /// <summary>
    /// Column 1 of the first group. It shares Kt5 with Buttons 5, 9, 13 and 17, so the step counter
    /// sees columns, not groups. Its scan skips Buttons 1 to 4 and stops at the first lower black
    /// tile.
    /// </summary>
    public void Button1Click()
    {
        gox = GameObject.Find("Button1");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt6)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button1";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 1 || i == 2 || i == 3 || i == 4)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                // Stops at the first lower black tile found, so ButtonBiBlink names the
                // lowest-numbered such button, not necessarily the one lowest on screen.
                break;
            }
        }
    }

    /// <summary>
    /// Column 2 of the first group, marking Kt6. With MotHai 2, a tap here after Button1 gives
    /// DemPhim 2 and completes the step through ChuyenMau.
    /// </summary>
    public void Button2Click()
    {
        gox = GameObject.Find("Button2");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button2";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 1 || i == 2 || i == 3 || i == 4)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 3 of the first group, marking Kt7. Its scan checks groups 2 to 5 against this
    /// button's y.
    /// </summary>
    public void Button3Click()
    {
        gox = GameObject.Find("Button3");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt6)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button3";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 1 || i == 2 || i == 3 || i == 4)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 4 of the first group, marking Kt8. A non-black tap here blinks Button4 in white and
    /// red.
    /// </summary>
    public void Button4Click()
    {
        gox = GameObject.Find("Button4");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt6)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button4";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 1 || i == 2 || i == 3 || i == 4)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 1 of the third group, marking Kt5. Its scan skips Buttons 9 to 12, so a black tile in
    /// its own group never counts as missed.
    /// </summary>
    public void Button9Click()
    {
        gox = GameObject.Find("Button9");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt6)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button9";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 9 || i == 10 || i == 11 || i == 12)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 2 of the third group, marking Kt6. As in every handler, CrScore grows before the step
    /// check, so the first tap of an unfinished two-tap step already scores.
    /// </summary>
    public void Button10Click()
    {
        gox = GameObject.Find("Button10");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button10";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 9 || i == 10 || i == 11 || i == 12)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 3 of the third group, marking Kt7. Start paints this tile black, so it is among the
    /// first tiles of the run.
    /// </summary>
    public void Button11Click()
    {
        gox = GameObject.Find("Button11");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt6)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button11";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 9 || i == 10 || i == 11 || i == 12)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 4 of the third group, marking Kt8. If this tap is the first of a two-tap step,
    /// TGPhim1 records its time.
    /// </summary>
    public void Button12Click()
    {
        gox = GameObject.Find("Button12");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt6)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button12";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 9 || i == 10 || i == 11 || i == 12)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 1 of the fourth group, marking Kt5. Its scan skips Buttons 13 to 16 and checks the
    /// rest against this button's y.
    /// </summary>
    public void Button13Click()
    {
        gox = GameObject.Find("Button13");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt6)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button13";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 13 || i == 14 || i == 15 || i == 16)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 2 of the fourth group, marking Kt6. Start paints this tile black.
    /// </summary>
    public void Button14Click()
    {
        gox = GameObject.Find("Button14");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button14";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 13 || i == 14 || i == 15 || i == 16)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 3 of the fourth group, marking Kt7. A failure here leaves MauBiBlink at WhiteS and
    /// ButtonBiBlink at "Button15".
    /// </summary>
    public void Button15Click()
    {
        gox = GameObject.Find("Button15");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt6)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button15";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 13 || i == 14 || i == 15 || i == 16)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 4 of the fourth group, marking Kt8. It adds Kt5, Kt7 and Kt6 for the step count.
    /// </summary>
    public void Button16Click()
    {
        gox = GameObject.Find("Button16");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt6)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button16";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 13 || i == 14 || i == 15 || i == 16)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 1 of the fifth group, marking Kt5. Its scan skips Buttons 17 to 20.
    /// </summary>
    public void Button17Click()
    {
        gox = GameObject.Find("Button17");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt6)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button17";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 17 || i == 18 || i == 19 || i == 20)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 2 of the fifth group, marking Kt6. Step completion calls ChuyenMau before KTPhim1 is
    /// cleared, so the notes play in the tap's own frame.
    /// </summary>
    public void Button18Click()
    {
        gox = GameObject.Find("Button18");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button18";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 17 || i == 18 || i == 19 || i == 20)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 3 of the fifth group, marking Kt7, with the same scoring and scan rules as the other
    /// handlers.
    /// </summary>
    public void Button19Click()
    {
        gox = GameObject.Find("Button19");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt6)
                {
                    DemPhim++;
                }
                if (Kt8)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button19";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 17 || i == 18 || i == 19 || i == 20)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            if (imx1.sprite == BlackS && gox.transform.position.y > gox1.transform.position.y && !KetThuc)
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = BlackS;
                ButtonBiBlink = "Button" + i;
                PlayFail();
                KTBlink = true;
                break;
            }
        }
    }

    /// <summary>
    /// Column 4 of the fifth group, marking Kt8, and painted black by Start. Its scan uses an
    /// inverted test with continue, which keeps the same rule: a black tile strictly below this
    /// button in groups 1 to 4 ends the run.
    /// </summary>
    public void Button20Click()
    {
        gox = GameObject.Find("Button20");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                int DemPhim = 1;
                if (Kt5)
                {
                    DemPhim++;
                }
                if (Kt6)
                {
                    DemPhim++;
                }
                if (Kt7)
                {
                    DemPhim++;
                }
                if (DemPhim == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0f;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button20";
                PlayFail();
                KTBlink = true;
            }
        }
        if (KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            if (i == 17 || i == 18 || i == 19 || i == 20)
            {
                continue;
            }
            gox1 = GameObject.Find("Button" + i);
            imx1 = gox1.GetComponent<Image>();
            // Skips tiles that are not black, not below the tapped button, or reached after the
            // run has already ended; the first tile that passes ends the run.
            if (imx1.sprite != BlackS || gox.transform.position.y <= gox1.transform.position.y || KetThuc)
            {
                continue;
            }
            Speed = 0f;
            KetThuc = true;
            BDDemBlink = Time.time;
            MauBiBlink = BlackS;
            ButtonBiBlink = "Button" + i;
            PlayFail();
            KTBlink = true;
            break;
        }
    }

    /// <summary>
    /// Completes the current step: it plays every sample code in the step's entry, clears the four
    /// column flags and moves BienChay on, wrapping after the last entry.
    /// </summary>
    private void ChuyenMau()
    {
        // Walks the two-digit codes from last to first. For "1737" (length 4), j starts at 1 and
        // plays s[37], then s[17]. An empty entry gives j = -1, so nothing plays.
        for (int j = BaiDuocChon[BienChay].Length / 2 - 1; j >= 0; j--)
        {
            // Relies on Start's conversion: every character became exactly two digits, so
            // fixed-width slices line up with the original characters.
            int a = int.Parse(BaiDuocChon[BienChay].Substring(j * 2, 2));
            // The "99" that CharToNum returns for a character outside its table fails this test,
            // so such characters play nothing.
            if (a < 80)
            {
                p[a] = AndroidNativeAudio.play(s[a], 1f);
            }
        }
        // Clearing all four flags starts the next step's count from zero, whichever group the taps
        // came from.
        Kt5 = false;
        Kt6 = false;
        Kt7 = false;
        Kt8 = false;
        // Advances or wraps. With DoDaiBai 10, BienChay goes 8 to 9, then 9 back to 0, and the
        // song replays from its first entry.
        if (BienChay < DoDaiBai - 1)
        {
            BienChay++;
        }
        else
        {
            BienChay = 0;
        }
    }

    /// <summary>
    /// Shown at each failure point: it puts the score on screen and plays three fixed samples
    /// together as the failure sound.
    /// </summary>
    private void PlayFail()
    {
        Text textScore = ScoreGO.GetComponent<Text>();
        textScore.text = CrScore.ToString();
        // Fixed slots 10, 20 and 30 of the loaded samples, played at full volume together.
        p[10] = AndroidNativeAudio.play(s[10], 1f);
        p[20] = AndroidNativeAudio.play(s[20], 1f);
        p[30] = AndroidNativeAudio.play(s[30], 1f);
    }

    /// <summary>
    /// Called every frame while KTBlink is set. It finds the tile by name and swaps its sprite
    /// between red and the given sprite.
    /// </summary>
    private void BlinkB(string BtBl, Sprite Colo)
    {
        bti = GameObject.Find(BtBl);
        imi = bti.GetComponent<Image>();
        // Switches every tenth of a second. At Time.time 12.34, 123 is odd, so the tile is red; at
        // 12.47, 124 is even, so it shows Colo.
        if ((int)(Time.time * 10f) % 2 == 1)
        {
            imi.sprite = RedS;
        }
        else
        {
            imi.sprite = Colo;
        }
    }

    /// <summary>
    /// Per frame it does the one-time end-of-run bookkeeping, handles Escape pausing, the post-run
    /// wait canvas and interstitial, blinking and the canvas swap, the two-tap timeout, the grid
    /// shift for KTChuyenNguoc, and the new-best text pulse.
    /// </summary>
    private void Update()
    {
        // Runs on the first frame after any failure path sets KetThuc; KTSetKetThuc keeps it from
        // running again.
        if (KetThuc && !KTSetKetThuc)
        {
            KTSetKetThuc = true;
            CanGuide.enabled = false;
            // Every correctly tapped tile becomes one diamond, whether or not the score is a new
            // best.
            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") + CrScore);
            TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
            // Strictly greater: a score of 120 against a stored 120 goes to the else branch and is
            // not saved.
            if (CrScore > PlayerPrefs.GetInt(HIGHSCORE))
            {
                imi = ImageGO.GetComponent<Image>();
                imi.sprite = GreenS;
                PlayerPrefs.SetInt(HIGHSCORE, CrScore);
                textnewbest = EasyGO.GetComponent<Text>();
                textnewbest.text = "NEW BEST SCORE";
                KTHighScore = true;
                Text textScore = ScoreGO.GetComponent<Text>();
                textScore.text = CrScore.ToString();
                HSS.Play();
            }
            else
            {
                // Not a new best: red panel, the stored best shown again, the final score shown,
                // and the fail sound.
                imi = ImageGO.GetComponent<Image>();
                imi.sprite = RedS;
                Text textz = EasyGO.GetComponent<Text>();
                textz.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE);
                textz = ScoreGO.GetComponent<Text>();
                textz.text = CrScore.ToString();
                FailS.Play();
            }
        }
        // Escape toggles the quit canvas and pauses or resumes by timeScale. Update keeps running
        // at timeScale 0, so a second Escape can still resume.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ClickS.Play();
            if (!CanQuit.enabled)
            {
                CanQuit.enabled = true;
                // Pausing freezes Time.time, so the blink and ad timers measured from BDDemBlink
                // pause with it.
                Time.timeScale = 0f;
            }
            else
            {
                CanQuit.enabled = false;
                Time.timeScale = 1f;
            }
        }
        // Post-run wait canvas and interstitial, skipped entirely when DaNoAds is 1.
        if (KetThuc && PlayerPrefs.GetInt("DaNoAds") == 0)
        {
            // CanWait appears only if some frame falls between 0.8 s and 1.0 s after the end.
            // kthiencanwait keeps it from being shown twice in that window.
            if (Time.time - BDDemBlink > 0.8f && Time.time - BDDemBlink < 1f && !kthiencanwait)
            {
                CanWait.enabled = true;
                kthiencanwait = true;
            }
            // Hides the wait canvas 1.5 s after the end, and only if it was shown.
            if (Time.time - BDDemBlink > 1.5f && kthiencanwait)
            {
                CanWait.enabled = false;
                kthiencanwait = false;
            }
            // Requests the interstitial once, 1.3 s after the end, while the wait canvas is still
            // up.
            if (Time.time - BDDemBlink > 1.3f && !kthienqc)
            {
                AdmobVNTIS_Interstitial._showInterstitialImmediately();
                kthienqc = true;
            }
        }
        // Blinks on every frame while KTBlink is true. After tgblink seconds the game-over canvas
        // replaces the play canvas on each frame.
        if (KTBlink)
        {
            BlinkB(ButtonBiBlink, MauBiBlink);
            // With tgblink 1.5, an end at 20.0 s swaps the canvases on the first frame after 21.5
            // s.
            if (Time.time - BDDemBlink > tgblink)
            {
                CanGO.enabled = true;
                CanPlay.enabled = false;
            }
        }
        // Covers an ended run that has no blink: the same canvas swap after the same delay.
        if (KetThuc && !KTBlink && Time.time - BDDemBlink > tgblink)
        {
            CanGO.enabled = true;
            CanPlay.enabled = false;
        }
        // A step that needs two taps got only one within 0.2 s. The lowest black tile still on
        // screen becomes the blink target and the run ends. MixY starts at 99999 so any tile is
        // lower.
        if (KTPhim1 && Time.time - TGPhim1 > TGGiuaHaiPhim)
        {
            Speed = 0f;
            // Any real tile y is below this start value. If no black tile is found, ix stays 1 and
            // Button1 is blinked.
            float MixY = 99999f;
            int ix = 1;
            for (int i = 1; i < 21; i++)
            {
                gox = GameObject.Find("Button" + i);
                imx = gox.GetComponent<Image>();
                // Strict less-than keeps the lower-numbered button when two black tiles share a y.
                if (imx.sprite == BlackS && gox.transform.position.y < MixY)
                {
                    MixY = gox.transform.position.y;
                    ix = i;
                }
            }
            // Cleared first so this timeout fires only once, and then the usual failure state is
            // set with BlackS as the blink colour.
            KTPhim1 = false;
            ButtonBiBlink = "Button" + ix;
            MauBiBlink = BlackS;
            BDDemBlink = Time.time;
            KTBlink = true;
            PlayFail();
            KetThuc = true;
        }
        // Shifts every tile up by one row height. The tiles of the row starting at NhomBi are then
        // moved to the stored bottom y and whitened, and the run ends with a blink and the fail samples.
        if (KTChuyenNguoc)
        {
            // Moves all twenty buttons by kc in world y, one group step.
            for (int j = 1; j < 21; j++)
            {
                gox = GameObject.Find("Button" + j);
                Vector3 position = gox.transform.position;
                position.y += kc;
                gox.transform.position = position;
            }
            // Covers four consecutive buttons from NhomBi, for example Button9 to Button12 when
            // NhomBi is 9. Each is moved to Button1's stored y and whitened.
            for (int k = NhomBi; k < NhomBi + 4; k++)
            {
                gox = GameObject.Find("Button" + k);
                Vt3Tam = gox.transform.position;
                Vt3Tam.y = Vt3Day1.y;
                gox.transform.position = Vt3Tam;
                imx = gox.GetComponent<Image>();
                imx.sprite = WhiteS;
            }
            // The failure set here reuses whatever ButtonBiBlink and MauBiBlink already hold; only
            // the timer and flags are set.
            KTChuyenNguoc = false;
            KetThuc = true;
            BDDemBlink = Time.time;
            KTBlink = true;
            PlayFail();
        }
        // Runs from the new-best frame onward, also while the game-over canvas is shown.
        if (KTHighScore)
        {
            // Alpha follows sin(40·t), about 6.4 cycles per second; it keeps the text's RGB and
            // only pulses transparency.
            textnewbest.color = new Color(textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin(Time.time * 40f));
        }
    }

    /// <summary>
    /// Maps one song character to a two-digit sample code, from "00" up to "62". Each code is
    /// zero-padded to exactly two characters, which ChuyenMau's fixed-width parsing needs.
    /// Examples: '1' gives "00", 'q' gives "17", 'S' gives "37".
    /// </summary>
    public string CharToNum(char c)
    {
        if (c == '1')
        {
            // The table alternates digit and symbol characters first ('1', '!', '2', '@' …) and
            // then letters; the tests run in order and the first match returns.
            return "00";
        }
        if (c == '!')
        {
            return "01";
        }
        if (c == '2')
        {
            return "02";
        }
        if (c == '@')
        {
            return "03";
        }
        if (c == '3')
        {
            return "04";
        }
        if (c == '4')
        {
            return "05";
        }
        if (c == '$')
        {
            return "06";
        }
        if (c == '5')
        {
            return "07";
        }
        if (c == '%')
        {
            return "08";
        }
        if (c == '6')
        {
            return "09";
        }
        if (c == '^')
        {
            return "10";
        }
        if (c == '7')
        {
            return "11";
        }
        if (c == '8')
        {
            return "12";
        }
        if (c == '*')
        {
            return "13";
        }
        if (c == '9')
        {
            return "14";
        }
        if (c == '(')
        {
            return "15";
        }
        if (c == '0')
        {
            return "16";
        }
        if (c == 'q')
        {
            return "17";
        }
        if (c == 'Q')
        {
            return "18";
        }
        if (c == 'w')
        {
            return "19";
        }
        if (c == 'W')
        {
            return "20";
        }
        if (c == 'e')
        {
            return "21";
        }
        if (c == 'E')
        {
            return "22";
        }
        if (c == 'r')
        {
            return "23";
        }
        if (c == 't')
        {
            return "24";
        }
        if (c == 'T')
        {
            return "25";
        }
        if (c == 'y')
        {
            return "26";
        }
        if (c == 'Y')
        {
            return "27";
        }
        if (c == 'u')
        {
            return "28";
        }
        if (c == 'i')
        {
            return "29";
        }
        if (c == 'I')
        {
            return "30";
        }
        if (c == 'o')
        {
            return "31";
        }
        if (c == 'O')
        {
            return "32";
        }
        if (c == 'p')
        {
            return "33";
        }
        if (c == 'P')
        {
            return "34";
        }
        if (c == 'a')
        {
            return "35";
        }
        if (c == 's')
        {
            return "36";
        }
        if (c == 'S')
        {
            return "37";
        }
        if (c == 'd')
        {
            return "38";
        }
        if (c == 'D')
        {
            return "39";
        }
        if (c == 'f')
        {
            return "40";
        }
        if (c == 'g')
        {
            return "41";
        }
        if (c == 'G')
        {
            return "42";
        }
        if (c == 'h')
        {
            return "43";
        }
        if (c == 'H')
        {
            return "44";
        }
        if (c == 'j')
        {
            return "45";
        }
        if (c == 'J')
        {
            return "46";
        }
        if (c == 'k')
        {
            return "47";
        }
        if (c == 'l')
        {
            return "48";
        }
        if (c == 'L')
        {
            return "49";
        }
        if (c == 'z')
        {
            return "50";
        }
        if (c == 'Z')
        {
            return "51";
        }
        if (c == 'x')
        {
            return "52";
        }
        if (c == 'c')
        {
            return "53";
        }
        if (c == 'C')
        {
            return "54";
        }
        if (c == 'v')
        {
            return "55";
        }
        if (c == 'V')
        {
            return "56";
        }
        if (c == 'b')
        {
            return "57";
        }
        if (c == 'B')
        {
            return "58";
        }
        if (c == 'n')
        {
            return "59";
        }
        if (c == 'm')
        {
            return "60";
        }
        if (c == 'M')
        {
            return "61";
        }
        if (c == '?')
        {
            return "62";
        }
        // Any character not in the table, space included, gives "99". ChuyenMau parses it and then
        // skips it because it is 80 or above.
        return "99";
    }

    /// <summary>
    /// Plays one sample directly from a raw song character, using the same character-to-index table
    /// as CharToNum. For example, '^' plays s[10] and 'q' plays s[17]. A character outside the
    /// table plays nothing.
    /// </summary>
    private void PlayPiano(char C)
    {
        switch (C)
        {
            case '1':
                p[0] = AndroidNativeAudio.play(s[0], 1f);
                break;
            case '!':
                p[1] = AndroidNativeAudio.play(s[1], 1f);
                break;
            case '2':
                p[2] = AndroidNativeAudio.play(s[2], 1f);
                break;
            case '@':
                p[3] = AndroidNativeAudio.play(s[3], 1f);
                break;
            case '3':
                p[4] = AndroidNativeAudio.play(s[4], 1f);
                break;
            case '4':
                p[5] = AndroidNativeAudio.play(s[5], 1f);
                break;
            case '$':
                p[6] = AndroidNativeAudio.play(s[6], 1f);
                break;
            case '5':
                p[7] = AndroidNativeAudio.play(s[7], 1f);
                break;
            case '%':
                p[8] = AndroidNativeAudio.play(s[8], 1f);
                break;
            case '6':
                p[9] = AndroidNativeAudio.play(s[9], 1f);
                break;
            case '^':
                p[10] = AndroidNativeAudio.play(s[10], 1f);
                break;
            case '7':
                p[11] = AndroidNativeAudio.play(s[11], 1f);
                break;
            case '8':
                p[12] = AndroidNativeAudio.play(s[12], 1f);
                break;
            case '*':
                p[13] = AndroidNativeAudio.play(s[13], 1f);
                break;
            case '9':
                p[14] = AndroidNativeAudio.play(s[14], 1f);
                break;
            case '(':
                p[15] = AndroidNativeAudio.play(s[15], 1f);
                break;
            case '0':
                p[16] = AndroidNativeAudio.play(s[16], 1f);
                break;
            case 'q':
                p[17] = AndroidNativeAudio.play(s[17], 1f);
                break;
            case 'Q':
                p[18] = AndroidNativeAudio.play(s[18], 1f);
                break;
            case 'w':
                p[19] = AndroidNativeAudio.play(s[19], 1f);
                break;
            case 'W':
                p[20] = AndroidNativeAudio.play(s[20], 1f);
                break;
            case 'e':
                p[21] = AndroidNativeAudio.play(s[21], 1f);
                break;
            case 'E':
                p[22] = AndroidNativeAudio.play(s[22], 1f);
                break;
            case 'r':
                p[23] = AndroidNativeAudio.play(s[23], 1f);
                break;
            case 't':
                p[24] = AndroidNativeAudio.play(s[24], 1f);
                break;
            case 'T':
                p[25] = AndroidNativeAudio.play(s[25], 1f);
                break;
            case 'y':
                p[26] = AndroidNativeAudio.play(s[26], 1f);
                break;
            case 'Y':
                p[27] = AndroidNativeAudio.play(s[27], 1f);
                break;
            case 'u':
                p[28] = AndroidNativeAudio.play(s[28], 1f);
                break;
            case 'i':
                p[29] = AndroidNativeAudio.play(s[29], 1f);
                break;
            case 'I':
                p[30] = AndroidNativeAudio.play(s[30], 1f);
                break;
            case 'o':
                p[31] = AndroidNativeAudio.play(s[31], 1f);
                break;
            case 'O':
                p[32] = AndroidNativeAudio.play(s[32], 1f);
                break;
            case 'p':
                p[33] = AndroidNativeAudio.play(s[33], 1f);
                break;
            case 'P':
                p[34] = AndroidNativeAudio.play(s[34], 1f);
                break;
            case 'a':
                p[35] = AndroidNativeAudio.play(s[35], 1f);
                break;
            case 's':
                p[36] = AndroidNativeAudio.play(s[36], 1f);
                break;
            case 'S':
                p[37] = AndroidNativeAudio.play(s[37], 1f);
                break;
            case 'd':
                p[38] = AndroidNativeAudio.play(s[38], 1f);
                break;
            case 'D':
                p[39] = AndroidNativeAudio.play(s[39], 1f);
                break;
            case 'f':
                p[40] = AndroidNativeAudio.play(s[40], 1f);
                break;
            case 'g':
                p[41] = AndroidNativeAudio.play(s[41], 1f);
                break;
            case 'G':
                p[42] = AndroidNativeAudio.play(s[42], 1f);
                break;
            case 'h':
                p[43] = AndroidNativeAudio.play(s[43], 1f);
                break;
            case 'H':
                p[44] = AndroidNativeAudio.play(s[44], 1f);
                break;
            case 'j':
                p[45] = AndroidNativeAudio.play(s[45], 1f);
                break;
            case 'J':
                p[46] = AndroidNativeAudio.play(s[46], 1f);
                break;
            case 'k':
                p[47] = AndroidNativeAudio.play(s[47], 1f);
                break;
            case 'l':
                p[48] = AndroidNativeAudio.play(s[48], 1f);
                break;
            case 'L':
                p[49] = AndroidNativeAudio.play(s[49], 1f);
                break;
            case 'z':
                p[50] = AndroidNativeAudio.play(s[50], 1f);
                break;
            case 'Z':
                p[51] = AndroidNativeAudio.play(s[51], 1f);
                break;
            case 'x':
                p[52] = AndroidNativeAudio.play(s[52], 1f);
                break;
            case 'c':
                p[53] = AndroidNativeAudio.play(s[53], 1f);
                break;
            case 'C':
                p[54] = AndroidNativeAudio.play(s[54], 1f);
                break;
            case 'v':
                p[55] = AndroidNativeAudio.play(s[55], 1f);
                break;
            case 'V':
                p[56] = AndroidNativeAudio.play(s[56], 1f);
                break;
            case 'b':
                p[57] = AndroidNativeAudio.play(s[57], 1f);
                break;
            case 'B':
                p[58] = AndroidNativeAudio.play(s[58], 1f);
                break;
            case 'n':
                p[59] = AndroidNativeAudio.play(s[59], 1f);
                break;
            case 'm':
                p[60] = AndroidNativeAudio.play(s[60], 1f);
                break;
            case 'M':
                p[61] = AndroidNativeAudio.play(s[61], 1f);
                break;
            case '?':
                p[62] = AndroidNativeAudio.play(s[62], 1f);
                break;
        }
    }

    /// <summary>
    /// Closes the pause canvas and restores normal time, the same result as a second Escape.
    /// </summary>
    public void ResumeClick()
    {
        ClickS.Play();
        Time.timeScale = 1f;
        CanQuit.enabled = false;
    }

    /// <summary>
    /// Plays the click and opens the developer's store listing through the OS.
    /// </summary>
    public void MoreGameClick()
    {
        ClickS.Play();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=zalvaZo+Games");
    }

    /// <summary>
    /// Leaving for the menu: unloads the 61 sample handles, releases the pool and clears
    /// DaLoadSound, so the next Awake of this scene loads the files again instead of reusing stale
    /// handles.
    /// </summary>
    public void HomeClick()
    {
        for (int i = 0; i < 61; i++)
        {
            AndroidNativeAudio.unload(s[i]);
        }
        // Released only after each handle has been unloaded.
        AndroidNativeAudio.releasePool();
        // Forces the next Awake onto the load branch, which stores fresh handles under the
        // InitSound keys.
        PlayerPrefs.SetInt("DaLoadSound", 0);
        ClickS.Play();
        Time.timeScale = 1f;
        SceneManager.LoadScene("Menu");
    }

    /// <summary>
    /// Reloads this scene without unloading samples. DaLoadSound is still 1, so the new Awake
    /// restores the handles from PlayerPrefs, and timeScale is reset in case the quit canvas had
    /// paused the game.
    /// </summary>
    public void RePlayClick()
    {
        ClickS.Play();
        Time.timeScale = 1f;
        SceneManager.LoadScene("Play1");
    }

    /// <summary>
    /// Asks the application to close, with no sound and no saving step beyond what PlayerPrefs has
    /// already written.
    /// </summary>
    public void QuitClick()
    {
        Application.Quit();
    }

    /// <summary>
    /// Builds an Android share intent with the subject and body fields and shows it inside a system
    /// chooser.
    /// </summary>
    private IEnumerator ShareAndroidText()
    {
        // Waits until the current frame has finished rendering before calling into Java.
        yield return new WaitForEndOfFrame();
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        // The intent setters return the intent itself; the returned object is discarded, because
        // intentObject already holds the changes.
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);
        // The current Android activity, taken from Unity's player class, is what can start the
        // chooser.
        AndroidJavaObject currentActivity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        // Wraps the send intent in a chooser titled "Share Via", so the user picks the target app.
        AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
        // Hands the chooser to the activity; the coroutine ends right after, without waiting for
        // the share result.
        currentActivity.Call("startActivity", jChooser);
    }
}
