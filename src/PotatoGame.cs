using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Text.RegularExpressions;
/// <summary>
/// One component holds all game, menu and settings state; OnGUI, Update and the coroutines share
/// these public fields rather than passing values.
/// </summary>
[System.Serializable]
public class PotatoGame : MonoBehaviour
{
    public int adds_show;
    /// <summary>
    /// Read from PlayerPrefs in Awake and compared with "android" in QQuit and WrongAnswer.
    /// </summary>
    public String deviceType;
	/// <summary>
	/// Target column, 0 to 4 from the left; dobrze draws it with Random.Range(0, 5), whose integer
	/// upper bound is exclusive.
	/// </summary>
	public int ButtonColumn;
	/// <summary>
	/// Target row, -2 to 2; row 0 is vertically centred, positive rows sit above it and negative
	/// rows below, because OnGUI subtracts row times cell size from the y position.
	/// </summary>
	public int ButtonRow;
	public float StartX;
	public float StartY;
	/// <summary>
	/// Correct taps in the current round, reset to 0 by Start_game.
	/// </summary>
	public int Scores;
	/// <summary>
	/// Running total stored under the "money" key; each finished round adds Scores to it.
	/// </summary>
	public int money;
	/// <summary>
	/// Loaded from the "play" key in Start and raised by one per correct tap in dobrze; at round
	/// end the stored value becomes this plus Scores/5.
	/// </summary>
	public int play;
	public int High_Scores;
	/// <summary>
	/// Seconds left in the round, held as a float that only moves in whole steps: 60 at Start_game,
	/// minus one per Time_down tick.
	/// </summary>
	public float Time;
	/// <summary>
	/// Style drawn on every non-target cell; Shit_Mruga overwrites it with Shit_Button1 or
	/// Shit_Button2, so the inspector value is replaced once the first blink cycle runs.
	/// </summary>
	public GUIStyle Shit_Button;
	public GUIStyle Shit_Button1;
	public GUIStyle Shit_Button2;
	/// <summary>
	/// Target-cell style, swapped between Potaty_Button1 and Potaty_Button2 in step with
	/// Shit_Button.
	/// </summary>
	public GUIStyle Potaty_Button;
	public GUIStyle Potaty_Button1;
	public GUIStyle Potaty_Button2;
	public GUIStyle Games_Button;
	public AudioClip dobrze_sound;
	public AudioClip zle_sound;
	public AudioClip yes_sound;
	public AudioClip end_sound;
	public AudioClip music_bg;
	public AudioClip start321;
	public AudioClip highscore_snd;
	public AudioClip myname_snd;
	public AudioClip again_snd;
	public AudioClip donttouch_snd;
	public string pou_name;
	/// <summary>
	/// TimeLastRun and showtime both hold today's date as dd/MM/yyyy; in .NET custom formats '/'
	/// becomes the current culture's date separator.
	/// </summary>
	public string TimeLastRun;
	/// <summary>
	/// Attempt counter stored under "podejscie", raised by one in each Start_game and sent with the
	/// score.
	/// </summary>
	public int podejscie;
	public string showtime;
	public string language;
	/// <summary>
	/// Found by name in Start; OnGUI dereferences it on every pass, so a scene without a
	/// GUI_Ranking object throws there.
	/// </summary>
	public GameObject GUI_Ranking;
	public string Android_ID;
    public string start_adds;
	public Font myFont;
	public Font myFont_small;
	/// <summary>
	/// True when no Time_down tick is pending; the coroutine clears it before waiting and sets it
	/// back afterwards, so Update's per-frame starts yield one tick per second instead of one per
	/// frame.
	/// </summary>
	public bool one_time=true;
	public bool time_on;
	/// <summary>
	/// Adds phase marker: 1 means idle and lets Adds start; 5 and 2 mark its two waiting phases.
	/// </summary>
	public int one_adds=1;
	/// <summary>
	/// 1 while no blink cycle is running; Shit_Mruga sets it to 0 for the length of a cycle.
	/// </summary>
	public int one_Shit_Mruga=1;
	/// <summary>
	/// Screen state: "menu", "game", "ranks", "name", "settings", or "game_off", for which OnGUI
	/// draws no buttons while a round-end sequence runs.
	/// </summary>
	public string game = "menu";
	public GUIStyle Menu_style;
	public GUIStyle Slider;
	/// <summary>
	/// Mirrored into the GUI_Ranking label on each OnGUI pass, so coroutines change that label just
	/// by assigning this field.
	/// </summary>
	public string Ranking_Text;
	/// <summary>
	/// Ranking scrollbar value; OnGUI puts the ranking label's y at a tenth of it, and the "&lt;"
	/// button resets it to 0.
	/// </summary>
	public float hSbarValue;
	public GUIStyle style;
	/// <summary>
	/// Layout width used instead of Screen.width for every GUI rectangle; Start narrows it in
	/// landscape so the grid keeps a portrait-like width.
	/// </summary>
	public int x_screen;
	public int y_screen;
	
	
	
	/// <summary>
	/// Reads deviceType before Start, so later comparisons against "android" see the stored value.
	/// </summary>
	public virtual void Awake()
	{
        deviceType = PlayerPrefs.GetString("deviceType");
        if (deviceType == "android")
        {

        }
    }
	public virtual void  Start ()
	{
        //przelicz na nie karzdy sprzet rozmiar czcionki i okna;
		x_screen = Screen.width;
        y_screen = Screen.height;
        // In landscape the width is divided by twice the integer width/height ratio: with
        // 1920x1080 the ratio truncates to 1, so x_screen becomes 960. Width greater than height
        // keeps that ratio at least 1, so the divisor is never zero.
        if(x_screen>y_screen){
        x_screen = Screen.width/(Screen.width/Screen.height*2);
        y_screen = Screen.height;
        }
        TimeLastRun = DateTime.Now.ToString("dd/MM/yyyy");
		showtime = DateTime.Now.ToString("dd/MM/yyyy");
		language = Application.systemLanguage.ToString();
		podejscie = PlayerPrefs.GetInt("podejscie");
		GUI_Ranking = GameObject.Find("GUI_Ranking");
		money = PlayerPrefs.GetInt("money");
		play = PlayerPrefs.GetInt("play");
        GameObject.Find("GUI_Scores").GetComponent<GUIText>().text = "" + Scores;
		// High_Scores has to be loaded before Fonts runs below, because Fonts writes it into the
		// high-score label.
		High_Scores = PlayerPrefs.GetInt("High_Scores");
		pou_name = PlayerPrefs.GetString("pou_name");
		// GetString returns an empty string for a missing key, so a first run lands here;
		// Random.Range with int arguments gives 0 to 998.
		if (pou_name.Length < 2)
		{
			pou_name = "Player_" + UnityEngine.Random.Range(0, 999);
			PlayerPrefs.SetString("pou_name", pou_name);
		}
		Android_ID = SystemInfo.deviceUniqueIdentifier;
		Fonts();
		// Every scene load, including the reloads from the settings screen, starts at the menu.
		game = "menu";
	}
	/// <summary>
	/// One blink cycle: shows the first pair of styles for a random 1.5 to 2.5 seconds, then the
	/// second pair for 0.3 seconds. The flag is tested and cleared before the first yield, so the
	/// starts Update makes during a cycle return at once.
	/// </summary>
	public virtual IEnumerator  Shit_Mruga()
	{
		if (one_Shit_Mruga == 1)
		{
			one_Shit_Mruga = 0;
			Shit_Button = Shit_Button1;
			Potaty_Button = Potaty_Button1;
			yield return new WaitForSeconds(UnityEngine.Random.Range(1.5f, 2.5f));
			Shit_Button = Shit_Button2;
			Potaty_Button = Potaty_Button2;
			yield return new WaitForSeconds(0.3f);
			one_Shit_Mruga = 1;
		}
	}
	public virtual void  Update ()
	{
		// Both coroutines are started every frame; their own flags make the surplus starts finish
		// immediately.
		StartCoroutine(Shit_Mruga());
		StartCoroutine(Time_down());
        // Escape sends any screen back to the menu and stops the clock; a running round ends
        // without its score being added to money, and Start_game sets Time back to 60 before the
        // next round.
        if (Input.GetKeyDown(KeyCode.Escape))
        { 
            time_on = false;
            Time = 61;
            GameObject.Find("GUI_Time").GetComponent<GUIText>().text = "TIME";
			Ranking_Text = string.Empty;
			game = "menu";
		}
	}

	public virtual void  OnGUI ()
	{
        // Runs before the state checks, so the ranking label follows Ranking_Text on every screen,
        // including game_off.
        GUI_Ranking.GetComponent<GUIText>().text = Ranking_Text;
		//ERRR BUTTONS
		if (game == "game")
		{
			// Cells are x_screen/5 square; cell (col,row) sits at x = col*cell and y = y_screen/2
			// - cell/2 - row*cell, all in integer arithmetic. With x_screen 480 and y_screen 800
			// the cell is 96, row 0 sits at y 352, row 2 at 160 and row -2 at 544.
			if ((ButtonColumn == 0 && ButtonRow == 0))
			{
			}
			else
			{
				// Drawn only when this is not the target cell; tapping it starts WrongAnswer,
				// which ignores taps once the state has left "game".
				if (GUI.Button(new Rect(((0 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 0), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 1 && ButtonRow == 0))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((1 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 0), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 2 && ButtonRow == 0))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((2 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 0), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 3 && ButtonRow == 0))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((3 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 0), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 4 && ButtonRow == 0))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((4 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 0), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			//Err2
			if ((ButtonColumn == 0 && ButtonRow == 1))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((0 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 1), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 1 && ButtonRow == 1))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((1 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 1), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 2 && ButtonRow == 1))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((2 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 1), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 3 && ButtonRow == 1))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((3 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 1), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 4 && ButtonRow == 1))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((4 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 1), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			//Err3
			if ((ButtonColumn == 0 && ButtonRow == 2))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((0 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 2), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 1 && ButtonRow == 2))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((1 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 2), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 2 && ButtonRow == 2))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((2 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 2), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 3 && ButtonRow == 2))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((3 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 2), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 4 && ButtonRow == 2))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((4 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * 2), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			//-1
			if ((ButtonColumn == 0 && ButtonRow == -1))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((0 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * -1), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 1 && ButtonRow == -1))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((1 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * -1), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 2 && ButtonRow == -1))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((2 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * -1), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 3 && ButtonRow == -1))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((3 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * -1), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 4 && ButtonRow == -1))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((4 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * -1), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			//-2
			if ((ButtonColumn == 0 && ButtonRow == -2))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((0 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * -2), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 1 && ButtonRow == -2))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((1 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * -2), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 2 && ButtonRow == -2))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((2 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * -2), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 3 && ButtonRow == -2))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((3 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * -2), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			if ((ButtonColumn == 4 && ButtonRow == -2))
			{
			}
			else
			{
				if (GUI.Button(new Rect(((4 * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * -2), (x_screen / 5), (x_screen / 5)), string.Empty, Shit_Button))
				{
					StartCoroutine(WrongAnswer());
				}
			}
			//POTATY
			if (GUI.Button(new Rect(((ButtonColumn * x_screen) / 5), ((y_screen / 2) - (x_screen / 5) / 2) - ((x_screen / 5) * ButtonRow), (x_screen / 5), (x_screen / 5)), string.Empty, Potaty_Button))
			{
				// The target button uses the same formula with the current ButtonColumn and
				// ButtonRow, so it fills the one cell the wrong buttons leave empty.
				dobrze();
			}
		}//end game
		// Menu buttons are placed in percentages of x_screen and y_screen; width and height both
		// use x_screen, so the buttons stay square.
		if (game == "menu")
		{
			if (GUI.Button(new Rect(((x_screen * 35) / 100), ((y_screen * 20) / 100), ((x_screen * 30) / 100), ((x_screen * 30) / 100)), "PLAY", Menu_style))
			{
				Start_game();
			}
			if (GUI.Button(new Rect(((x_screen * 35) / 100), ((y_screen * 35) / 100), ((x_screen * 30) / 100), ((x_screen * 30) / 100)), "SCORES", Menu_style))
			{
				game = "ranks";
				// While the ranking list is shown the high-score label stays blank; the "<" button
				// on the ranks screen restores it.
				StartCoroutine(GetScore());
				GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = string.Empty;
				GetComponent<AudioSource>().PlayOneShot(highscore_snd, 1);
			}
			if (GUI.Button(new Rect(((x_screen * 35) / 100), ((y_screen * 50) / 100), ((x_screen * 30) / 100), ((x_screen * 30) / 100)), "BACK", Menu_style))
			{
				StartCoroutine(QQuit());
			}
		}
		if (game == "ranks")
		{
			if (GUI.Button(new Rect(((x_screen * 77) / 100), ((y_screen * 15) / 100), ((x_screen * 13) / 100), ((x_screen * 13) / 100)), "<", Menu_style))
			{
				game = "menu";
				Ranking_Text = string.Empty;
				hSbarValue = 0;
				GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = "HIGH SCORE - " + High_Scores;
			}
			// The scrollbar runs from 20 at the top to 3 at the bottom with a thumb size of 1; a
			// value of 5 puts the ranking label at y 0.5.
			hSbarValue = GUI.VerticalScrollbar(new Rect(((x_screen * 90) / 100), ((y_screen * 20) / 100), ((x_screen * 15) / 100), ((y_screen * 65) / 100)), hSbarValue, 1.0f, 20.0f, 3.0f);
			// Vector3 is a value type, so the position has to be read, changed and assigned back
			// for the move to take effect.
			Vector3 rankingPosition = GameObject.Find("GUI_Ranking").transform.position;
			rankingPosition.y = hSbarValue / 10;
			GameObject.Find("GUI_Ranking").transform.position = rankingPosition;

		}
		if (game == "name")
		{
			if (GUI.Button(new Rect(((x_screen * 97) / 100), ((y_screen * 0) / 100), ((x_screen * 4) / 100), ((y_screen * 4) / 100)), "s"))
			{
				game = "settings";
			}
			if (GUI.Button(new Rect(((x_screen * 77) / 100), ((y_screen * 15) / 100), ((x_screen * 13) / 100), ((x_screen * 13) / 100)), "<", Menu_style))
			{
				game = "menu";
				Ranking_Text = string.Empty;
                // The name is written to PlayerPrefs only when leaving by this button.
                PlayerPrefs.SetString("pou_name", pou_name);
			}
            GUI.skin.verticalScrollbar=style;
			// TextField caps the name at 15 characters.
			pou_name = GUI.TextField(new Rect(((x_screen * 25) / 100), ((y_screen * 40) / 100), ((x_screen * 55) / 100), ((y_screen * 20) / 100)), pou_name, 15, Menu_style);
			pou_name = Regex.Replace(pou_name, "a-z", string.Empty);
		}
		if (game == "settings")
		{
			// Shows the layout size held in x_screen and y_screen, which can differ from the
			// window size in landscape.
			GUI.Box(new Rect(0, 0, ((x_screen * 40) / 100), ((y_screen * 10) / 100)), ":" + x_screen + "x" + y_screen, Menu_style);
			if (GUI.Button(new Rect(((x_screen * 50) / 100), ((y_screen * 10) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "-10%", Menu_style))
			{
                // Scaling starts from x_screen and y_screen rather than Screen.width, so 480x800
                // becomes 432x720. Reloading scene 0 reruns Start, which recomputes the layout and
                // font sizes.
                Screen.SetResolution((int)(x_screen * 0.9f), (int)(y_screen * 0.9f), false);
                Application.LoadLevel(0);
			}
			if (GUI.Button(new Rect(((x_screen * 50) / 100), ((y_screen * 20) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "+10%", Menu_style))
			{
                Screen.SetResolution((int)(x_screen * 1.1f), (int)(y_screen * 1.1f), false);
                Application.LoadLevel(0);
			}
			if (GUI.Button(new Rect(((x_screen * 50) / 100), ((y_screen * 30) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "Full", Menu_style))
			{
                Screen.SetResolution(x_screen, y_screen, true);
                Application.LoadLevel(0);
			}
			if (GUI.Button(new Rect(((x_screen * 50) / 100), ((y_screen * 40) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "Window", Menu_style))
			{
                Screen.SetResolution(x_screen, y_screen, false);
                Application.LoadLevel(0);
			}
			if (GUI.Button(new Rect(((x_screen * 10) / 100), ((y_screen * 10) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "240x320", Menu_style))
			{
                Screen.SetResolution(240, 320, false);
                Application.LoadLevel(0);
			}
			if (GUI.Button(new Rect(((x_screen * 10) / 100), ((y_screen * 20) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "320x480", Menu_style))
			{
                Screen.SetResolution(320, 480, false);
                Application.LoadLevel(0);
			}
			if (GUI.Button(new Rect(((x_screen * 10) / 100), ((y_screen * 30) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "480x640", Menu_style))
			{
                Screen.SetResolution(480, 640, false);
                Application.LoadLevel(0);
			}
			if (GUI.Button(new Rect(((x_screen * 10) / 100), ((y_screen * 40) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "480x800", Menu_style))
			{
                Screen.SetResolution(480, 800, false);
                Application.LoadLevel(0);
			}
			if (GUI.Button(new Rect(((x_screen * 10) / 100), ((y_screen * 50) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "576x960", Menu_style))
			{
                Screen.SetResolution(576, 960, false);
                Application.LoadLevel(0);
			}
			if (GUI.Button(new Rect(((x_screen * 10) / 100), ((y_screen * 60) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "720x1280", Menu_style))
			{
                Screen.SetResolution(720, 1280, false);
                Application.LoadLevel(0);
			}
			if (GUI.Button(new Rect(((x_screen * 10) / 100), ((y_screen * 70) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "1080x1920", Menu_style))
			{
                Screen.SetResolution(1080, 1920, false);
                Application.LoadLevel(0);
			}
            if (GUI.Button(new Rect(((x_screen * 10) / 100), ((y_screen * 80) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "16000x2560", Menu_style))
            {
                Screen.SetResolution(16000, 2560, true);
                Application.LoadLevel(0);
            }
            //BACK
			if (GUI.Button(new Rect(((x_screen * 10) / 100), ((y_screen * 90) / 100), ((x_screen * 38) / 100), ((y_screen * 10) / 100)), "Menu", Menu_style))
			{
				game = "menu";
			}
		}
	}
    public virtual void  AddsN ()
	{
	}
    /// <summary>
    /// Waits 0.7 seconds, then reloads scene 0, which resets the fields to their scene values and
    /// reruns Start.
    /// </summary>
    public virtual IEnumerator  QQuit()
	{
        if (deviceType=="android")
        {
        }
		yield return new WaitForSeconds(0.7f);
		Application.LoadLevel(0);
	}

    /// <summary>
    /// Waits one second, then loads the given scene index.
    /// </summary>
    public virtual IEnumerator SLoadLevel(int level)
    {
        yield return new WaitForSeconds(1.0f);
        Application.LoadLevel(level);
    }

	/// <summary>
	/// Starts a round: persists the attempt count, gives 60 seconds, zeroes the score and puts the
	/// target in the middle cell (column 2, row 0). Setting time_on lets Update's Time_down starts
	/// begin counting.
	/// </summary>
	public virtual void  Start_game ()
	{
		Debug.Log("function Start_game");
		podejscie += 1;
		PlayerPrefs.SetInt("podejscie",podejscie);
		game = "game";
		Time = 60;
		Scores = 0;
		GameObject.Find("GUI_Scores").GetComponent<GUIText>().text = "" + Scores;
		ButtonColumn = 2;
		ButtonRow = 0;
		time_on = true;
		GetComponent<AudioSource>().Stop();
		GetComponent<AudioSource>().PlayOneShot(music_bg, 0.9f);
	}
	/// <summary>
	/// Blanks the high-score label for 2 seconds, then restores it for 2 seconds; one_adds stays
	/// off 1 for those 4 seconds, so repeated starts do nothing until the cycle ends.
	/// </summary>
	public virtual IEnumerator  Adds()
	{
		if (one_adds == 1)
		{
			one_adds = 5;
			GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = string.Empty;
			yield return new WaitForSeconds(2);
			one_adds = 2;
			GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = "HIGH SCORE - " + High_Scores;
			yield return new WaitForSeconds(2);
			one_adds = 1;
		}
	}

	public virtual IEnumerator  SendScore()
	{
		string addScoreUrl = "http://highscores.example/testy/where_potaty_addscore.php?";
		
		string highscore_url = addScoreUrl + 
			"my_name=" + WWW.EscapeURL(pou_name) +
			"&language=" + WWW.EscapeURL(language) +
			"&TimeLastRun=" + WWW.EscapeURL(TimeLastRun) +
			"&podejscie=" + podejscie +
			"&scores=" + Scores +
			"&Android_ID=" + WWW.EscapeURL(Android_ID);
		
		// Post the URL to the site and create a download object to get the result.
		WWW hs_post = new WWW(highscore_url);
		yield return hs_post; // Wait until the download is done
		if (!string.IsNullOrEmpty(hs_post.error))
		{
			print("There was an error posting the high score: " + hs_post.error);
		}
	}
	/// <summary>
	/// Puts a loading message in Ranking_Text, then replaces it with the server's response text or,
	/// on any error, a short offline message.
	/// </summary>
	public virtual IEnumerator  GetScore()
	{
        string highscoreUrl = "http://highscores.example/testy/where_potaty_display.php?showtime="+WWW.EscapeURL(showtime);
		Ranking_Text = "LOADING FROM\nINTERNET";
		WWW hs_get = new WWW(highscoreUrl);
		yield return hs_get;
		if (!string.IsNullOrEmpty(hs_get.error))
		{
			Ranking_Text = "I NEED\nINTERNET";
			Debug.Log(hs_get.error);
		}
		else
		{
			Ranking_Text = hs_get.text;
		}
		
	}
    /// <summary>
    /// One clock tick per start: the flag blocks overlapping ticks, so with Update starting it each
    /// frame the clock falls by one each second while time_on is set.
    /// </summary>
    public virtual IEnumerator Time_down()
    {
        if (time_on == true && one_time == true)
        {
            one_time = false;
            yield return new WaitForSeconds(1);
            Time = Time - 1;
            // The time bar's width is x_screen scaled by the remaining share of 60 seconds, so
            // with x_screen 480 and 30 seconds left it is 240 pixels; its height is 15% of
            // y_screen.
            GameObject.Find("GUI_Time_Status").GetComponent<GUITexture>().pixelInset = new Rect(0, 0, ((x_screen * (Time / 60)) * 100) / 100, (y_screen * 15) / 100);
            GameObject.Find("GUI_Time").GetComponent<GUIText>().text = "" + Time;
            // The flag is restored before the round-end check, but time_on is cleared below before
            // any wait, which stops further ticks.
            one_time = true;
            // Time starts at 60 and drops by exactly 1, so the exact float comparison is met on
            // the 60th tick.
            if (Time == 0)
            {
                game = "game_off";
                time_on = false;
                money = money + Scores;
                PlayerPrefs.SetInt("money", money);
                // Scores/5 is integer division, so 14 points add 2. play already includes one per
                // correct tap, so with play 10 and 12 taps the stored value is 22 + 2 = 24.
                PlayerPrefs.SetInt("play", play+(Scores/5));
                if (Scores > High_Scores)
                {
                    High_Scores = Scores;
                    PlayerPrefs.SetInt("High_Scores",High_Scores);
                    GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = "HIGH SCORE - " + High_Scores;
                }
                // Unlike WrongAnswer, a timed-out round is posted whatever its score.
                StartCoroutine(SendScore());
                GetComponent<AudioSource>().PlayOneShot(end_sound, 1);
                Ranking_Text = "SCORES:\n" + Scores;
                // The score stays on screen for about four seconds while game is "game_off", so no
                // menu is drawn until this sequence returns to it.
                yield return new WaitForSeconds(1);
                GetComponent<AudioSource>().PlayOneShot(again_snd, 0.8f);
                yield return new WaitForSeconds(3.0f);

                Ranking_Text = string.Empty;
                game = "menu";
            }
        }
    }
    /// <summary>
    /// Font sizes come from the real Screen.width, not x_screen: on a screen 1080 wide each label
    /// gets size 54.
    /// </summary>
    public virtual void  Fonts ()
	{
		GameObject.Find("GUI_Scores").GetComponent<GUIText>().fontSize = Screen.width / 20;
		GameObject.Find("GUI_Ranking").GetComponent<GUIText>().fontSize = Screen.width / 20;
		GameObject.Find("GUI_Time").GetComponent<GUIText>().fontSize = Screen.width / 20;
		GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().fontSize = Screen.width / 20;
		GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = "HIGH SCORE - " + High_Scores;
		Menu_style.font = myFont;
		Menu_style.fontSize = Screen.width / 20;
	}

	/// <summary>
	/// Ends the round on a wrong tap. The state check and the switch to "game_off" happen before
	/// the first yield, so a second wrong tap in the same round finds the state changed and does
	/// nothing.
	/// </summary>
	public virtual IEnumerator  WrongAnswer ()
	{
		if (game == "game")
		{
			game = "game_off";
			time_on = false;
			GetComponent<AudioSource>().PlayOneShot(zle_sound, 1);
			yield return new WaitForSeconds(1);
			// Shows money from before this round next to the round's score: money 40 and Scores 7
			// display 40+7, then money becomes 47.
			Ranking_Text = "SCORES:\n"+money+"+"+Scores;
			money = money + Scores;
			PlayerPrefs.SetInt("money", money);
			PlayerPrefs.SetInt("play", play+(Scores/5));
			if (Scores > High_Scores)
			{
				High_Scores = Scores;
				PlayerPrefs.SetInt("High_Scores",High_Scores);
				GameObject.Find("GUI_High_Scores").GetComponent<GUIText>().text = "HIGH SCORE - " + High_Scores;
				// The score is posted only when it beats the stored best.
				StartCoroutine(SendScore());
			}
			// The menu works again while the score text stays shown for the next three seconds.
			game = "menu";
            if (deviceType == "android")
            {
            }
            yield return new WaitForSeconds(3);
			Ranking_Text = string.Empty;
			// A round started from the menu meanwhile goes on.
			if (game != "game") game = "menu";
		}
	}

	/// <summary>
	/// Scores a correct tap only while a round is running, then moves the target to a random cell,
	/// which can be the same cell again.
	/// </summary>
	public virtual void  dobrze ()
	{
		if (game == "game")
		{
			GetComponent<AudioSource>().PlayOneShot(dobrze_sound, 1);
			Scores += 1;
			play += 1;
			GameObject.Find("GUI_Scores").GetComponent<GUIText>().text = "" + Scores;
			ButtonColumn = UnityEngine.Random.Range(0, 5);
			ButtonRow = UnityEngine.Random.Range(-2, 3);
			
		}
	}
}
