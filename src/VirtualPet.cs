/*
 * Holds the whole state of a virtual pet game in one Unity component: the food, health, play and
 * energy values, money, inventory counts, purchase flags, menu flags, display strings, fonts and
 * audio clips, nearly all as public fields that the inspector and other scripts read and write.
 * Unity calls Awake first, which fetches the ads component on the same GameObject and sets the
 * frame rate and screen timeout. Unity then runs Start as a coroutine that steps through a
 * StartSequence built around this component, and tv_watch hands its steps to a TvRoutine in the
 * same way. hack_save clamps the four values at zero and writes them to PlayerPrefs along with
 * stats, inventory and profile strings, so any reader must use the same key strings.
 * Destroy_Sciana removes named scene objects according to level, and Fonts scales text sizes from
 * the screen height.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System;
using Object = UnityEngine.Object;
using Debug = UnityEngine.Debug;

[System.Serializable]
public partial class VirtualPet : MonoBehaviour
{
    public  int adds_show=0;
    /// <summary>
    /// Assigned in Awake from a component on this same GameObject; GetComponent returns null if
    /// there is none, so it stays null in that case.
    /// </summary>
    public  GoogleMobileAdsDemoScript admob;
    public  float gps_lat=0.0f;
    public  float gps_lon=0.0f;

    public  int reklama_iler=0;
    public  string reklama_link;
    public  int reklama_czas;
    public  int one_autogame6=0;
    public  string Android_ID;

    public  string LANGUAGE;
    /// <summary>
    /// Serialized fields take their inspector value when one is set, so this initializer and the
    /// others in this class only apply to a component whose saved value was never changed.
    /// </summary>
    public  string LANGUAGE_speak="English";
    public  bool one_idle=true;

    public  bool one_hit=true;
    public  int demo=0;
    public  int demo_y=Screen.height*15/100;
    public  float x_rotate=1.0f;
    public  int menu_adds=0;
    public  int menu_adds_nr2=0;
    public  int menu_adds_nr19=0;
    public  int scrool_on=0;
    public  float NearDistance=0.0f;
    public  WWW hs_get=null;
    public  WWW hs_get2=null;
    public  WWW hs_get3=null;
    /// <summary>
    /// hack_save raises food to 0 when it is negative but applies no upper bound, and it treats
    /// health, play and energy the same way.
    /// </summary>
    public  int food=0;
    public  int health=0;
    public  int play=0;
    public  int energy=0;
    public  float wait_collision=0.05f;
    public  string addScoreUrl;
    public  string highscoreUrl;
    public  WWW internet_test=null;
    public  string internet_test_string;
    public  int internet=0;
    public  int one_getscores=0;
    public  string serwer;

    public  float distance_ball=0.0f;
    public  int CameraIndex=0;
    public  string menu_secret;
    public  int cores;
    public  int SpareCountA=0;
    public  int SpareCountB=0;

    public  int ScoreSlot0=0;
    public  int ScoreSlot1=0;
    public  int ScoreSlot2=0;
    public  int ScoreSlot3=0;

    public  int good_answer=0;
    public  int bad_answer=0;
    public  int matma1=0;
    public  int matma2=0;
    public  int matma3=0;
    public  GUITexture GUI_Food;
    public  GUITexture GUI_Health;
    public  GUITexture GUI_Energy;
    public  GUITexture PouGui;

    public  string message="";
    public  bool one_message=true;

    public  Transform PetTransform;
    public  Camera camera1;

    public  string pou_name;
    public  string pou_email;
    public  string pou_email2;
    public  string pou_password;
    public  string pou_password2;
    public  int main_menu=1;
    public  bool one_on_controller_Hit=true;
    public  Transform objectToSpawn;

    public  Transform PlaceSpawn;
    public  Texture2D wallpaper;//szafa
    public  Texture2D wallpaper1;

    public  Texture2D wallpaper2;
    public  Texture2D wallpaper3;
    public  Texture2D wallpaper4;
    public  Texture2D wallpaper5;
    public  Texture2D wallpaper6;
    public  Texture2D wallpaper7;
    public  Texture2D wallpaper8;
    public  Texture2D wallpaper9;
    public  Texture2D wallpaper10;
    public  Texture2D wallpaper11;
    public  Texture2D wallpaper12;
    public  Texture2D wallpaper13;
    public  Texture2D wallpaper14;
    public  Texture2D wallpaper15;
    public  Texture2D tv1;
    public  Texture2D tv2;
    public  Texture2D tv3;
    public  Texture2D tv4;//tv

    public  Color color1;
    public  Color color2;
    public  Color color3;
    public  Color color4;
    public  Color color5;

    public  int goal_scores=0;
    public  int krecik_found=0;
    public  int time_carre_pou=0;//sekundy ktore spedzil zwierzak w puszczonej apce
    public  int time_play=0;
    public  GameObject Belly;
    public  GameObject Zzz;
    public  GameObject SoapBubbles;
    public  Transform Dust;

    public  GameObject LeftEye;
    public  GameObject RightEye;
    public  GameObject GUI_Health2;

    public  GameObject Termometr;
    public  GameObject HungerIcon;
    public  GameObject FPS;
    public  GameObject FPS2;
    public  GameObject Cooler;
    public  Transform ball;
    public  Transform ball2;
    public  int ball_kick=150;
    public  AudioClip basket_sound;
    public  AudioClip gwizdek_sound;
    public  AudioClip gold;
    public  AudioClip wow;

    public  AudioClip cash_register;
    public  AudioClip bell;
    public  int speak_random=0;

    /// <summary>
    /// A new component starts with 100. hack_save never clamps money and writes it under both the
    /// money and Scores keys, so a negative balance is saved unchanged under both.
    /// </summary>
    public  int money=100;
    public  int shit=0;
    public  int find_coin=0;
    public  int game_run=0;
    public  int foodlost=0;
    public  int healthlost=0;
    public  int playlost=0;
    public  int energylost=0;
    public  int long_sleep = 0;
    /// <summary>
    /// Read by Destroy_Sciana, where each threshold the value reaches removes one more named object
    /// from the scene.
    /// </summary>
    public  int level;
    public  string device;
    public  string deviceType;
    public  int jump_place =1;
    public  int hack_pou=0;
    public  int hack_int_save=0;

    public  AudioClip music_drumbas;
    public  AudioClip music_electro;
    public  AudioClip music_rap;
    public  AudioClip music_rock;
    public  AudioClip music_scratch;
    public  AudioClip music_salsa;
    public  AudioClip music_vocal;
    public  GameObject poul_save;
    public  bool Shake=false;
    public  AudioClip FightSound;
    public  AudioClip TreeCrash;

    public int FirstPlay=0;
    public bool onetimesound=false;
    public bool mic_on=true;
    public bool CanBlink=true;
    public bool menu_on=false;
    public bool one_random=true;
    public bool can_speak=true;
    public bool can_quit=false;
    public bool on=false;
    public bool on_off=false;
    public bool one_vibr=true;
    public int vibrate=0;
    public float vibr_sec=1.0f;
    public float pause_sec=1.0f;

    private int pintBufferSize = 0;
    private int pintNumBuffers = 0;
    private int pintOutputRate = 44100;
    private string pstrFilename;
    private int pintHeaderSize = 44;
    private bool pbooOutput = false;
    private FileStream fileStream = null;
    private AudioSource pausAudio = null;
    public AudioClip sound;
    public Light Pointlight1;
    public Light Pointlight2;
    public Light Pointlight3;
    public Light Pointlight4;
    public Light Pointlight5;
    public Light Pointlight6;
    public Light Pointlight7;
    public Light Pointlight8;
    public Light Pointlight9;
    public Light Pointlight10;
    public Light Pointlight11;
    public Light Pointlight12;
    public Light Pointlight13;
    public Light Pointlight14;
    public Light Pointlight15;

    public int buy1=0;
    public int buy2=0;
    public int buy3=0;
    public int buy4=0;
    public int buy5=0;
    public int buy6=0;
    public int buy7=0;
    public int buy8=0;
    public int buy9=0;
    public int buy10=0;
    public int one_disable1=0;
    public int one_disable2=0;

    public  DateTime TimeStop;
    public  DateTime TimeInstall;
    public  DateTime TimeNow;
    public  int wczoraj=00;
    public  int wczoraj_magic_box=00;
    public  TimeSpan durationSleepApp;
    public  TimeSpan durationInstall;

    //menu
    public bool menu_shit=false;
    public bool menu_health=false;
    public bool menu_fridge=false;
    public bool menu_tv=false;
    public bool menu_szafa=false;
    public bool menu_school=false;
    public bool menu_shop=false;
    public bool menu_hifi=false;
    public bool menu_matma=false;
    public bool menu_name=false;
    public bool menu_game=false;
    public bool menu_wlacznik=false;
    public bool menu_red_button=false;
    public bool menu_potaty_vs_shit=false;
    public bool menu_flappy=false;
    public string menu_secret_kind;

    /// <summary>
    /// The I_buy_* fields here, the I_have_* fields below and the menu_shop_* flags further down
    /// use the same fifteen suffixes, so each item has one field in each of the three sets.
    /// </summary>
    public int I_buy_czapka=0;
    public int I_buy_czapka2=0;
    public int I_buy_czapka3=0;
    public int I_buy_czapka4=0;
    public int I_buy_czapka5=0;
    public int I_buy_czapka6=0;
    public int I_buy_czapka7=0;
    public int I_buy_czapka8=0;
    public int I_buy_czapka9=0;
    public int I_buy_czapka10=0;
    public int I_buy_okular=0;
    public int I_buy_okulary=0;
    public int I_buy_okularyR=0;
    public int I_buy_rzesy=0;
    public int I_buy_wasik=0;

    public int I_have_czapka=0;
    public int I_have_czapka2=0;
    public int I_have_czapka3=0;
    public int I_have_czapka4=0;
    public int I_have_czapka5=0;
    public int I_have_czapka6=0;
    public int I_have_czapka7=0;
    public int I_have_czapka8=0;
    public int I_have_czapka9=0;
    public int I_have_czapka10=0;
    public int I_have_okular=0;
    public int I_have_okulary=0;
    public int I_have_okularyR=0;
    public int I_have_rzesy=0;
    public int I_have_wasik=0;

    //filter menu
    public bool one_say_what_feel=true;
    public bool sleep_now=false;
    public bool wlacznik_on=true;
    public bool oneSayNo=true;
    public bool oneSayPoor=true;
    public bool one_tv=true;
    public bool oneSayFart=true;
    public bool one_play_sound=true;
    public bool one_adds=true;
    public bool one_gui=true;
    public  int one_say_buy_me=0;
    public int one_cam;
    public int puniam=0;

    //Inwentaz
    public  int fridge_chocolate=0;
    /// <summary>
    /// hack_save writes each of these inventory counts under a key equal to the field's name, for
    /// example fridge_pizza under "fridge_pizza".
    /// </summary>
    public  int fridge_pizza=0;
    public  int fridge_sandwich=0;
    public  int fridge_burger=0;
    public  int fridge_egg=0;
    public  int health10=0;
    public  int health25=0;
    public  int health50=0;

    //SHOP MENU VAR

    public bool menu_shop_wallpaper=false;
    public int menu_close_one=1;
    public int wallpaper_nr;

    public bool menu_shop_food=false;
    public bool menu_shop_burger=false;
    public bool menu_shop_sandwich=false;
    public bool menu_shop_pizza=false;
    public bool menu_shop_chocolate=false;
    public bool menu_shop_health10=false;
    public bool menu_shop_health25=false;
    public bool menu_shop_health50=false;

    public bool menu_shop_czapka=false;
    public bool menu_shop_czapka2=false;
    public bool menu_shop_czapka3=false;
    public bool menu_shop_czapka4=false;
    public bool menu_shop_czapka5=false;
    public bool menu_shop_czapka6=false;
    public bool menu_shop_czapka7=false;
    public bool menu_shop_czapka8=false;
    public bool menu_shop_czapka9=false;
    public bool menu_shop_czapka10=false;
    public bool menu_shop_okular=false;
    public bool menu_shop_okulary=false;
    public bool menu_shop_okularyR=false;
    public bool menu_shop_rzesy=false;
    public bool menu_shop_wasik=false;
    public int menu_buy_me=0;

    public bool learn_on=false;
    public bool one_sound_on=true;
    public bool play_one=true;
    public bool energy_one=true;
    public bool one_speak=true;
    public bool can_speak_now=true;
    public  int say_word=0;
    public bool go_jump_place=false;
    public  int one_check_menu_bars=0;
    public int soundtrack=1;

    /// <summary>
    /// Fonts rescales only the Gallaria, Gallaria_Up, Eggs, Sandwich, Burger, Pizza and Chocolate
    /// styles. It leaves the other styles at the size they already have.
    /// </summary>
    public GUIStyle Butt_Clear;
    public GUIStyle Butt_Gallaria;
    public GUIStyle Butt_Gallaria_Up;
    public GUIStyle Butt_Cam;
    public GUIStyle Butt_Eggs;
    public GUIStyle Butt_Sandwich;
    public GUIStyle Butt_Burger;
    public GUIStyle Butt_Pizza;
    public GUIStyle Butt_Chocolate;
    public GUIStyle Butt_Health;
    public GUIStyle Butt_MiniGry;
    public bool game_menu88=false;
    public GUIStyle Butt_Swing;
    public GUIStyle Butt_Flappy;
    public GUIStyle Butt_Smasher;
    public GUIStyle Butt_Sound;
    public GUIStyle Butt_soundtrack;
    public GUIStyle Butt_Rotate;
    public GUIStyle Butt_Game;
    public GUIStyle Butt_Game2;
    public GUIStyle Butt_Santa;
    public GUIStyle Butt_Prawda;
    public GUIStyle Butt_Tommy;

    /// <summary>
    /// These display strings default to English text. Inspector values or code that assigns them
    /// replace the defaults, and the line breaks inside some of them lay the text out over several
    /// lines.
    /// </summary>
    public string AGE="AGE:";
    public string buy="BUY";
    public string CYLINDER="CYLINDER";
    public string CILIA="CILIA";
    public string MONOCLE="MONOCLE";
    public string GLASSES="GLASSES";
    public string PINK_GLASSES="PINK\nGLASSES";
    public string MUSTACHE="MUSTACHE";
    public string CLEAR="CLEAN UP";
    public string EGG="EGG";
    public string SANDWICH="SANDWICH";
    public string BURGER="BURGER";
    public string CHOCOLATE="CHOCOLATE";
    public string GOOD="GOOD";
    public string BAD="BAD";
    public string LEARN_WORD="TOUCH TO \nTEACH ME SPEAK";
    public string SPEAK_INFO="TOUCH WORD AND SAY IT";
    public string SPEAK_NOW="SPEAK NOW";
    public string CLOSE="CLOSE";
    public string NO="NO";
    public string YES="YES";
    public string NEW_GAME="Do you want new game?";
    public string PRRR="PRRR\n(FART)";
    public string STUPID="STUPID";
    public string O_FUCK="OOPS!";
    public string IM="I'M";
    public string YOU_ARE="YOU\nARE";
    public string HUNGRY="HUNGRY";
    public string BORING="BORING";
    public string SICK="SICK";
    public string POOR="POOR";
    public string SLEEPY="SLEEPY";
    public string I_NEED="I NEED";
    public string HEALTH="HEALTH";
    public string ENERGY="ENERGY";
    public string MONEY="MONEY";
    public string FUN="FUN";
    public string FOOD="FOOD";
    public string SZAFA_PUSTA="WARDROBE EMPTY\nGO TO MARKET";
    public string NAME_TRANSLATE="NAME";
    public string REPLAY="REPLAY";
    public string PASSWORD="PASSWORD";
    public string CLOSE_PION="C\nL\nO\nS\nE";
    public string game_starts="GAME STARTS: ";
    public string playing_time="FUN TIME: ";
    public string last_visit="ABSENCE:\n";
    public string bad_reply="BAD REPLY: ";
    public string good_reply="GOOD REPLY: ";
    public string GOAL="GOALS: ";
    public string coin_found="GOLD COINS: ";
    public string mole_found="MOLES FOUND: ";
    public string shit_clear="POO CLEAR: ";
    public string scores_text="SCORES";
    public string STATS="STATS";
    public string DOWNLOAD_FULL="DOWNLOAD FULL VERSION";
    public string INTERNET_NEED="required internet";
    public string ONLY_ONCE_DAY="only once a day";
    public string CANT_SPEAK="LEARN TO\nSPEAK!";
    public string NAME_ME="GIVE ME NAME";

    public  Font Font;
    public  Font Font9;
    public  Font Font12;
    public  Font Font18;
    public  Font Font24;
    public  Font Font30;
    public  Font Font38;
    public  Font Font46;

    public  AudioClip music_bg;

    /// <summary>
    /// The voice clips come in sets by suffix. The _en set has sixteen clips, while the _pl and _pt
    /// sets have eleven each, so amamam, fart, no, oops and wow have no _pl or _pt counterpart
    /// here.
    /// </summary>
    public  AudioClip amamam_en;
    public  AudioClip boring_en;
    public  AudioClip fart_en;
    public  AudioClip health_en;
    public  AudioClip hungry_en;
    public  AudioClip im_en;
    public  AudioClip ineed_en;
    public  AudioClip money_en;
    public  AudioClip no_en;
    public  AudioClip oops_en;
    public  AudioClip poor_en;
    public  AudioClip sick_en;
    public  AudioClip sleepy_en;
    public  AudioClip stupid_en;
    public  AudioClip youare_en;
    public  AudioClip wow_en;

    public  AudioClip boring_pl;
    public  AudioClip health_pl;
    public  AudioClip hungry_pl;
    public  AudioClip im_pl;
    public  AudioClip ineed_pl;
    public  AudioClip money_pl;
    public  AudioClip poor_pl;
    public  AudioClip sick_pl;
    public  AudioClip sleepy_pl;
    public  AudioClip stupid_pl;
    public  AudioClip youare_pl;

    public  AudioClip boring_pt;
    public  AudioClip health_pt;
    public  AudioClip hungry_pt;
    public  AudioClip im_pt;
    public  AudioClip ineed_pt;
    public  AudioClip money_pt;
    public  AudioClip poor_pt;
    public  AudioClip sick_pt;
    public  AudioClip sleepy_pt;
    public  AudioClip stupid_pt;
    public  AudioClip youare_pt;

    
    /// <summary>
    /// Unity calls Awake before Start, so admob is already assigned, and AddsN has already run, by
    /// the time StartSequence begins.
    /// </summary>
    public virtual void Awake()
    {
        this.admob = this.gameObject.GetComponent<GoogleMobileAdsDemoScript>();
        this.AddsN();
        // Limits rendering to 30 frames per second. Per-frame work elsewhere therefore runs about
        // 30 times a second at most.
        Application.targetFrameRate = 30;
        // The screen stays on while the game runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }
    
    /// <summary>
    /// Calling this directly only returns an iterator and does nothing. It must be started with
    /// StartCoroutine for the 2.5 second wait to happen, and only then does it set both CameraIndex
    /// and one_cam to 1.
    /// </summary>
    public virtual IEnumerator camera4()
    {
        yield return new WaitForSeconds(2.5f);
        this.CameraIndex = 1;
        this.one_cam = 1;
    }
    
    /// <summary>
    /// The checks are cumulative and not exclusive. Level 4 passes the thresholds 1, 2 and 3 but
    /// not 5 or 8, so three objects are removed, while level 0 removes none.
    /// </summary>
    public virtual void Destroy_Sciana()
    {
        if ((this.level >= 1))
        {
            // GameObject.Find sees only active objects, so an inactive object with this name stays
            // in the scene.
            Destroy(GameObject.Find("Sciana-Level-Las"));
        }
        if ((this.level >= 2))
        {
            Destroy(GameObject.Find("Sciana-Level-Dynia"));
        }
        if ((this.level >= 3))
        {
            Destroy(GameObject.Find("Sciana-Level-Plaza1"));
        }
        if ((this.level >= 5))
        {
            Destroy(GameObject.Find("Sciana-Level-Plaza2"));
        }
        if ((this.level >= 8))
        {
            Destroy(GameObject.Find("Sciana-Level-WonderLand1"));
        }
    }
    
    public virtual IEnumerator Intersitial()
    {
        yield return new WaitForSeconds(UnityEngine.Random.Range(20, 60));
    }
    
    /// <summary>
    /// Because Start returns IEnumerator, Unity runs it as a coroutine and advances the
    /// StartSequence enumerator across frames, pausing at each yield it produces.
    /// </summary>
    public virtual IEnumerator Start()
    {
        return new StartSequence(this).GetEnumerator();
    }
    
    /// <summary>
    /// The TV routine runs as TvRoutine, as Start hands its steps to StartSequence.
    /// </summary>
    public virtual IEnumerator tv_watch()
    {
        return new TvRoutine(this).GetEnumerator();
    }
    
    public virtual void AddsN()
    {
    }
    
    /// <summary>
    /// The object is looked up by name on every call. If no active object named GUI_Ads exists,
    /// Find returns null and the GetComponent call throws, so the object must be present and
    /// active.
    /// </summary>
    public virtual void Adds_Hide()
    {
        GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = false;
    }
    
    /// <summary>
    /// Mirrors Adds_Hide. Only the texture's enabled flag changes, so the GameObject itself stays
    /// active and Find can still locate it afterwards.
    /// </summary>
    public virtual void Adds_Show()
    {
        GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = true;
    }
    
    /// <summary>
    /// Only the lower bound is enforced. Food of -5 is saved as 0, and food of 150 is saved as 150.
    /// </summary>
    public virtual void hack_save()
    {
        if ((this.food < 0))
        {
            this.food = 0;
        }
        if ((this.health < 0))
        {
            this.health = 0;
        }
        if ((this.play < 0))
        {
            this.play = 0;
        }
        if ((this.energy < 0))
        {
            this.energy = 0;
        }
        // PlayerPrefs.SetInt keeps values in memory. Unity writes them to storage on
        // PlayerPrefs.Save or on a normal application quit.
        PlayerPrefs.SetInt("food", this.food);
        PlayerPrefs.SetInt("health", this.health);
        PlayerPrefs.SetInt("play", this.play);
        PlayerPrefs.SetInt("money", this.money);
        PlayerPrefs.SetInt("energy", this.energy);
        PlayerPrefs.SetInt("fridge_chocolate", this.fridge_chocolate);
        PlayerPrefs.SetInt("fridge_pizza", this.fridge_pizza);
        PlayerPrefs.SetInt("fridge_sandwich", this.fridge_sandwich);
        PlayerPrefs.SetInt("fridge_burger", this.fridge_burger);
        PlayerPrefs.SetInt("fridge_egg", this.fridge_egg);
        PlayerPrefs.SetInt("health50", this.health50);
        PlayerPrefs.SetInt("health25", this.health25);
        PlayerPrefs.SetInt("health10", this.health10);
        PlayerPrefs.SetInt("bad_answer", this.bad_answer);
        PlayerPrefs.SetInt("good_answer", this.good_answer);
        PlayerPrefs.SetInt("level", this.level);
        PlayerPrefs.SetInt("goal_scores", this.goal_scores);
        PlayerPrefs.SetInt("shit", this.shit);
        PlayerPrefs.SetInt("find_coin", this.find_coin);
        PlayerPrefs.SetInt("krecik_found", this.krecik_found);
        PlayerPrefs.SetInt("time_carre_pou", this.time_carre_pou);
        // GUI_Refresh runs after the clamps and after the first group of writes, so it sees the
        // corrected values. The writes that follow only add second copies under other keys.
        this.GUI_Refresh();
        // time_carre_pou is stored here a second time, under TimePlay, and money is stored below a
        // second time, under Scores. After this call both keys of each pair hold the same value.
        PlayerPrefs.SetInt("TimePlay", this.time_carre_pou);
        PlayerPrefs.SetInt("GameRun", this.game_run);
        PlayerPrefs.SetInt("Scores", this.money);
        // The profile strings are stored under their own keys, separate from the integer values
        // above.
        PlayerPrefs.SetString("PlayerName", this.pou_name);
        PlayerPrefs.SetString("Email", this.pou_email);
        PlayerPrefs.SetString("Password", this.pou_password);
    }
    
    public virtual void Dust_distance()
    {
    }
    
    /// <summary>
    /// Sizes come from Screen.height with integer division. On a screen 1080 pixels high, the
    /// divisor 35 gives 30 and the divisor 30 gives 36, so the food buttons get larger text than
    /// the bars.
    /// </summary>
    public virtual void Fonts()
    {
        this.Butt_Gallaria.fontSize = (Screen.height / 35);
        this.Butt_Gallaria_Up.fontSize = (Screen.height / 35);
        this.Butt_Eggs.fontSize = (Screen.height / 30);
        this.Butt_Sandwich.fontSize = (Screen.height / 30);
        this.Butt_Burger.fontSize = (Screen.height / 30);
        this.Butt_Pizza.fontSize = (Screen.height / 30);
        this.Butt_Chocolate.fontSize = (Screen.height / 30);
        // Each line needs an active object with this exact name that carries a GUIText component.
        // Otherwise Find or GetComponent returns null and the line throws, which skips every
        // resize after it.
        GameObject.Find("GUI_Food").GetComponent<GUIText>().fontSize = (Screen.height / 35);
        GameObject.Find("GUI_Health").GetComponent<GUIText>().fontSize = (Screen.height / 35);
        GameObject.Find("GUI_Play").GetComponent<GUIText>().fontSize = (Screen.height / 35);
        GameObject.Find("GUI_Energy").GetComponent<GUIText>().fontSize = (Screen.height / 35);
        GameObject.Find("GUI_Money").GetComponent<GUIText>().fontSize = (Screen.height / 35);
        GameObject.Find("GUI_Level").GetComponent<GUIText>().fontSize = (Screen.height / 35);
        GameObject.Find("GUI_Day").GetComponent<GUIText>().fontSize = (Screen.height / 35);
    }
}
