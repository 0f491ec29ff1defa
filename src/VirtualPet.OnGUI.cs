/*
 * Draws the pet game's immediate-mode interface on each OnGUI call and applies each click at once
 * to fields shared with the rest of VirtualPet. Order matters: the promo dialog chosen by
 * menu_adds comes first, then any pending message, then the top bar when main_menu is 1, and last
 * the context panels, which are reached only while menu_adds is 0. Panels are picked by flags such
 * as menu_fridge or menu_szafa, change money, stats or worn items, start coroutines for sounds and
 * speech, and persist through PlayerPrefs and hack_save. Unity can call OnGUI several times a
 * frame, once per GUI event.
 */
using UnityEngine;
using Object = UnityEngine.Object;
using System;

public partial class VirtualPet : MonoBehaviour
{
	/// <summary>
	/// Positions use integer percentages of the screen. Screen.width * 20/100 multiplies before it
	/// divides, so a 1080-pixel width gives 21600/100 = 216 and any fraction is dropped. Most text
	/// buttons also scale their width by x_rotate. Any coroutine started outside a button check is
	/// started again on every call while its condition holds.
	/// </summary>
	public virtual void OnGUI()
	{
		// Promo dialog 4. The header is a button whose result is ignored, so clicking it does
		// nothing. YES, NO and the backdrop all close the dialog, and each one adds to
		// menu_adds_nr19 and writes it to PlayerPrefs straight away.
		if(menu_adds == 4)
		{
			// naglowek
			GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 30/100 , Screen.width * 70/100 * x_rotate, Screen.height * 8/100 ), NEW_GAME,Butt_Gallaria);

			// yes
			if(GUI.Button(new Rect( Screen.width * 18/100 , Screen.height * 45/100 , Screen.width * 15/100 * x_rotate, Screen.height * 8/100 ), YES,Butt_Gallaria))
			{
				// YES counts one, the same as NO, so menu_adds_nr19 counts dismissals and store
				// visits together rather than store visits alone.
				menu_adds_nr19++;
				// The tally is saved before OpenURL runs. Opening the store can send the game to
				// the background, and the count is already stored by then.
				PlayerPrefs.SetInt("menu_adds_nr19", menu_adds_nr19 );
				Application.OpenURL("market://details?id=com.example.promo1");
				// Resetting menu_adds closes the dialog. It also lets the menu_adds == 0 panels
				// further down draw in this same pass.
				menu_adds = 0;
			}
			// no
			if(GUI.Button(new Rect( Screen.width * 75/100 , Screen.height * 45/100 , Screen.width * 15/100 * x_rotate, Screen.height * 8/100 ), NO,Butt_Gallaria))
			{
				// NO closes the dialog without opening a page. Its count and reset are done in the
				// opposite order to YES, which makes no difference because nothing reads either
				// value in between.
				menu_adds = 0;
				menu_adds_nr19++;
				PlayerPrefs.SetInt("menu_adds_nr19", menu_adds_nr19 );
			}

			// Full-screen empty button drawn after the header and the YES and NO buttons: the
			// first button drawn under a click takes it, so this backdrop gets only the clicks
			// that miss them. A click on it opens the same store page as YES.
			if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 0/100, Screen.width * 100/100, Screen.height * 100/100),string.Empty,Butt_Game2))
			{
				// A click on the backdrop adds 2 rather than 1. A counter at 3, for example,
				// becomes 5 and is saved before the page opens.
				menu_adds_nr19 = menu_adds_nr19 + 2;
				PlayerPrefs.SetInt("menu_adds_nr19", menu_adds_nr19 );
				Application.OpenURL("market://details?id=com.example.promo1");
				menu_adds = 0;
			}
		}
		// Dialog 5 sits lower than dialog 4, with its header at 60% of the height and its buttons
		// at 75%. Each of its three exits also sets main_menu to 1, so the top bar returns once
		// menu_adds is back to 0.
		if(menu_adds == 5)
		{
			// naglowek
			GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 60/100 , Screen.width * 70/100 * x_rotate, Screen.height * 8/100 ), NEW_GAME,Butt_Gallaria);

			// yes
			if(GUI.Button(new Rect( Screen.width * 18/100 , Screen.height * 75/100 , Screen.width * 15/100 * x_rotate, Screen.height * 8/100 ), YES,Butt_Gallaria))
			{
				// Same tally rule as dialog 4: one for YES, saved before the promo2 page is
				// opened.
				menu_adds_nr19++;
				PlayerPrefs.SetInt("menu_adds_nr19", menu_adds_nr19 );
				Application.OpenURL("market://details?id=com.example.promo2");
				menu_adds = 0;
				main_menu = 1;
			}
			// no
			if(GUI.Button(new Rect( Screen.width * 75/100 , Screen.height * 75/100 , Screen.width * 15/100 * x_rotate, Screen.height * 8/100 ), NO,Butt_Gallaria))
			{
				// NO here also brings back the main menu, because of the main_menu = 1 on the next
				// line.
				menu_adds = 0;
				main_menu = 1;
				menu_adds_nr19++;
				PlayerPrefs.SetInt("menu_adds_nr19", menu_adds_nr19 );
			}
			// The third exit is a square button sized from the mean of width and height. For
			// 1080x1920 that is 3000/2 = 1500, times 25/100 = 375 pixels a side, placed at 37%
			// across and 68% down between the header and YES/NO.
			if(GUI.Button(new Rect( Screen.width * 37/100 , Screen.height * 68/100 , (Screen.width+Screen.height)/2 * 25/100, (Screen.width+Screen.height)/2 * 25/100 ), string.Empty, Butt_Game))
			{
				// Like the backdrop in dialogs 4 and 6, this image button counts 2 where YES and
				// NO count 1.
				menu_adds_nr19 = menu_adds_nr19 + 2;
				PlayerPrefs.SetInt("menu_adds_nr19", menu_adds_nr19 );
				Application.OpenURL("market://details?id=com.example.promo2");
				menu_adds = 0;
				main_menu = 1;
			}
		}
		// Dialog 6 repeats the layout of dialog 4. Its YES opens the promo3 page, while its
		// full-screen backdrop opens the promo1 page that dialog 4 uses.
		if(menu_adds == 6)
		{
			// naglowek
			GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 30/100 , Screen.width * 70/100 * x_rotate, Screen.height * 8/100 ), NEW_GAME,Butt_Gallaria);

			// yes
			if(GUI.Button(new Rect( Screen.width * 18/100 , Screen.height * 45/100 , Screen.width * 15/100 * x_rotate, Screen.height * 8/100 ), YES,Butt_Gallaria))
			{
				menu_adds_nr19++;
				PlayerPrefs.SetInt("menu_adds_nr19", menu_adds_nr19 );
				Application.OpenURL("market://details?id=com.example.promo3");
				menu_adds = 0;
			}
			// no
			if(GUI.Button(new Rect( Screen.width * 75/100 , Screen.height * 45/100 , Screen.width * 15/100 * x_rotate, Screen.height * 8/100 ), NO,Butt_Gallaria))
			{
				menu_adds = 0;
				menu_adds_nr19++;
				PlayerPrefs.SetInt("menu_adds_nr19", menu_adds_nr19 );
			}

			// This backdrop is drawn after YES and NO, as in dialog 4, so it only receives clicks
			// that fall outside them.
			if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 0/100, Screen.width * 100/100, Screen.height * 100/100),string.Empty,Butt_Game2))
			{
				menu_adds_nr19 = menu_adds_nr19 + 2;
				PlayerPrefs.SetInt("menu_adds_nr19", menu_adds_nr19 );
				Application.OpenURL("market://details?id=com.example.promo1");
				// menu_adds returns to 0, so the context panels below can draw in this same call.
				menu_adds = 0;
			}
		}

		// message
		if(message != string.Empty)
		{
			// The message is drawn as a button that does nothing when clicked. A new MessageClear
			// coroutine is started on every OnGUI call for as long as message stays non-empty, so
			// several can be running at once.
			GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 28/100 , Screen.width * 60/100 * x_rotate, Screen.height * 8/100 ), message,Butt_Gallaria);
			StartCoroutine(MessageClear());
		}

		// This check sits outside the menu_adds gates. tv_watch is therefore started on every call
		// while menu_tv is true, even while a promo dialog is open.
		if(menu_tv)
		{
			StartCoroutine( tv_watch() );
		}
		// Top bar. The learning panel further down sets main_menu to 0 while its word list is
		// open, which hides this bar from the next call on.
		if(main_menu == 1 && menu_adds == 0)
		{
			// game
			if(GUI.Button(new Rect( Screen.width * 3/100 , Screen.height * 17/100 , Screen.width * 20/100 * x_rotate, Screen.height * 6/100 ),"MINI-GAME",Butt_Gallaria))
			{
				// MINI-GAME and the name button each clear the other's flag. Opening one of these
				// overlays with its button therefore closes the other.
				game_menu88 = !game_menu88;
				menu_name = false;
			}
			if(game_menu88)
			{
				// The picker box spans 8% to 92% across and 28% to 68% down. It holds six cells in
				// two rows, at 18%, 40% and 62% across.
				GUI.Box(new Rect( Screen.width * 8/100 , Screen.height * 28/100, Screen.width * 84/100, Screen.height * 40/100 ),string.Empty,Butt_Gallaria);

				// Money - Swing
				if(GUI.Button(new Rect( Screen.width * 18/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 14/100 ),string.Empty,Butt_Swing))
				{
					// The mode string is written to PlayerPrefs before SLoadLevel starts. Because
					// StartCoroutine runs the coroutine synchronously up to its first yield, the
					// value is already stored when that code runs.
					PlayerPrefs.SetString("swing", "Money");
					StartCoroutine( SLoadLevel(2) );
				}

				// Plot - Swing
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 14/100 ),string.Empty,Butt_Swing))
				{
					PlayerPrefs.SetString("swing", "Plot");
					StartCoroutine( SLoadLevel(2) );
				}

				// Plot - Flappy
				if(GUI.Button(new Rect( Screen.width * 62/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 14/100 ),string.Empty,Butt_Flappy))
				{
					// Both flappy cells pass 1 and both swing cells pass 2; only the stored
					// "flappy" or "swing" value tells the two modes apart. The smasher cell passes
					// 3 and stores nothing.
					PlayerPrefs.SetString("flappy", "Plot");
					StartCoroutine( SLoadLevel(1) );
				}

				// Money - Flappy
				if(GUI.Button(new Rect( Screen.width * 18/100 , Screen.height * 50/100, Screen.width * 20/100, Screen.height * 14/100 ),string.Empty,Butt_Flappy))
				{
					// This Money/Flappy cell sits in the second row, although its swing
					// counterpart is in the first row.
					PlayerPrefs.SetString("flappy", "Money");
					StartCoroutine( SLoadLevel(1) );
				}

				// Smasher
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 50/100, Screen.width * 20/100, Screen.height * 14/100 ),string.Empty,Butt_Smasher))
					StartCoroutine( SLoadLevel(3) );

				// EXIT
				if(GUI.Button(new Rect( Screen.width * 62/100 , Screen.height * 50/100, Screen.width * 20/100, Screen.height * 14/100 ),"X",Butt_Gallaria))
					game_menu88 = false;
			}

			// Button Cam
			if(GUI.Button(new Rect( Screen.width * 25/100 , Screen.height * 17/100 , Screen.width * 13/100 * x_rotate, Screen.height * 6/100 ),string.Empty,Butt_Cam))
			{
				// CameraIndex only counts upward in this method, with no wrap here. one_cam is
				// raised together with it on each press.
				CameraIndex ++;
				one_cam = 1;
			}

			// SWITCH <
			if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 17/100 , Screen.width * 14/100 * x_rotate, Screen.height * 6/100 ),"<<",Butt_Gallaria))
			{
				// The wrap limit depends on level: 9 for levels 0 and 1, 10 for level 2 and 11
				// above that. Example: on level 2, jump_place 1 drops to 0, which is below 1, so
				// it becomes 10.
				jump_place -- ;
				if(jump_place < 1)
				{
					if(level == 0)
						jump_place = 9;
					if(level == 1)
						jump_place = 9;
					if(level == 2)
						jump_place = 10;
					if(level > 2)
						jump_place = 11;
				}
				// go_jump_place is raised on each press, whether or not the value wrapped.
				go_jump_place = true;
			}

			// SWITCH >
			if(GUI.Button(new Rect( Screen.width * 56/100 , Screen.height * 17/100 , Screen.width * 14/100 * x_rotate, Screen.height * 6/100 ),">>",Butt_Gallaria))
			{
				// The upward wrap uses the same limits. On level 0 or 1, going up from 9 gives 10,
				// which is past 9 and resets to 1. On level 3 or higher, only a value past 11
				// resets.
				jump_place ++ ;
				if(level == 0 && jump_place > 9)
					jump_place = 1;
				if(level == 1 && jump_place > 9)
					jump_place = 1;
				if(level == 2 && jump_place > 10)
					jump_place = 1;
				if(level > 2 && jump_place > 11)
					jump_place = 1;
				// Both arrows set the same go_jump_place request, so anything reading it sees only
				// the new place, not the direction taken.
				go_jump_place = true;
			}

			// NAME ME
			if(pou_name == string.Empty)
			{
				// The label falls back to NAME_ME while pou_name is empty. Both branches do the
				// same thing on click.
				if(GUI.Button(new Rect( Screen.width * 72/100 , Screen.height * 17/100, Screen.width * 25/100 * x_rotate, Screen.height * 6/100 ),NAME_ME,Butt_Gallaria))
				{
					// Name, email and password are written to PlayerPrefs on each toggle, both
					// when opening and when closing. PlayerName receives the same string as
					// pou_name.
					menu_name = !menu_name;
					game_menu88 = false;
					PlayerPrefs.SetString("pou_name", pou_name);
					PlayerPrefs.SetString("PlayerName", pou_name);
					PlayerPrefs.SetString("pou_email", pou_email);
					PlayerPrefs.SetString("pou_password", pou_password);
				}
			}
			else
			{
				// Once a name is set, the button shows the name itself.
				if(GUI.Button(new Rect( Screen.width * 72/100 , Screen.height * 17/100, Screen.width * 25/100 * x_rotate, Screen.height * 6/100 ),pou_name,Butt_Gallaria))
				{
					menu_name = !menu_name;
					game_menu88 = false;
					PlayerPrefs.SetString("pou_name", pou_name);
					PlayerPrefs.SetString("PlayerName", pou_name);
					PlayerPrefs.SetString("pou_email", pou_email);
					PlayerPrefs.SetString("pou_password", pou_password);
				}
			}
		}
		// MAIN MENU OFF !

		if(menu_adds == 0)
		{
			// MENU NAME
			if(menu_name)
			{
				// Name panel. It is reached even when main_menu is 0, as long as no promo dialog
				// is open.
				GUI.Box(new Rect( Screen.width * 5/100 , Screen.height * 27/100 , Screen.width * 36/100 * x_rotate, Screen.height * 13/100 ),NAME_TRANSLATE,Butt_Gallaria_Up);
				// TextField returns the edited string on every call, and it replaces the field at
				// once. The third argument caps the length at 15 characters for the name, 30 for
				// the email and 15 for the password.
				pou_name = GUI.TextField(new Rect( Screen.width * 7/100 , Screen.height * 32/100 , Screen.width * 32/100 * x_rotate, Screen.height * 7/100 ), pou_name,15, Butt_Gallaria);

				GUI.Box(new Rect( Screen.width * 5/100 , Screen.height * 42/100 , Screen.width * 36/100 * x_rotate, Screen.height * 13/100 ),"E-MAIL",Butt_Gallaria_Up);
				pou_email = GUI.TextField(new Rect( Screen.width * 7/100 , Screen.height * 47/100 , Screen.width * 32/100 * x_rotate, Screen.height * 7/100 ), pou_email,30, Butt_Gallaria);

				GUI.Box(new Rect( Screen.width * 5/100 , Screen.height * 57/100 , Screen.width * 36/100 * x_rotate, Screen.height * 13/100 ),PASSWORD,Butt_Gallaria_Up);
				pou_password = GUI.TextField(new Rect( Screen.width * 7/100 , Screen.height * 62/100 , Screen.width * 32/100 * x_rotate, Screen.height * 7/100 ), pou_password,15, Butt_Gallaria);

				// The stats text is rebuilt on every call. Install age pads days to three digits,
				// so 5 days, 3 hours and 7 minutes shows as 005d, 03h 07m. Last visit pads days to
				// two digits. Each label string, such as game_starts or coin_found, comes right
				// before its value.
				GUI.Box(new Rect( Screen.width * 50/100 , Screen.height * 26/100 , Screen.width * 45/100 * x_rotate, Screen.height * 55/100 ), STATS + "\n" + "LEVEL: " + level + "\n" + AGE + durationInstall.Days.ToString("000") + "d, " + durationInstall.Hours.ToString("00") + "h " + durationInstall.Minutes.ToString("00")+"m" + "\n"+game_starts+game_run+"\n"+playing_time+time_carre_pou+"m"+"\n"+last_visit+string.Empty+durationSleepApp.Days.ToString("00")+"d, "+durationSleepApp.Hours.ToString("00")+"h "+durationSleepApp.Minutes.ToString("00")+"min"+"\n"+shit_clear+this.shit+"\n"+GOAL+goal_scores+"\n"+coin_found+find_coin+"\n"+mole_found+krecik_found+"\n"+bad_reply+bad_answer+"\n"+good_reply+good_answer,Butt_Gallaria);

				// X stores only the name. Email and password are stored when the name button in
				// the top bar is pressed.
				if(GUI.Button(new Rect( Screen.width * 88/100 , Screen.height * 82/100 , Screen.width * 10/100 * x_rotate, Screen.height * 5/100 ),"X",Butt_Gallaria))
				{
					// PlayerPrefs !!!!
					PlayerPrefs.SetString("pou_name", pou_name);
					menu_name = false;
				}

				// ROTATE
				if(GUI.Button(new Rect( Screen.width * 5/100 , Screen.height * 74/100 , Screen.width * 15/100 * x_rotate, Screen.height * 10/100 ),string.Empty,Butt_Rotate))
				{
					// Only Portrait counts as portrait. Any other current orientation, including
					// landscape right and auto-rotation, switches to Portrait.
					if(Screen.orientation == ScreenOrientation.Portrait)
					{
						Screen.orientation = ScreenOrientation.LandscapeLeft;
						// The string stored under "rotate" is either "landscape" or, for portrait,
						// the exact text "portait". Code reading that key has to match these
						// spellings.
						PlayerPrefs.SetString("rotate", "landscape");
					}
					else
					{
						Screen.orientation = ScreenOrientation.Portrait;
						PlayerPrefs.SetString("rotate", "portait");
					}
					// State is saved through hack_save first, because LoadLevel then replaces the
					// running scene with scene 3.
					hack_save();
					Application.LoadLevel(3);
				}

				// SOUND
				if(GUI.Button(new Rect( Screen.width * 25/100 , Screen.height * 74/100 , Screen.width * 15/100 * x_rotate, Screen.height * 10/100 ),string.Empty,Butt_Sound))
				{
					// soundtrack acts as a 1/0 flag. A value of 1 stops the AudioSource on this
					// object. Any other value plays music_bg once at full volume through
					// PlayOneShot and sets the flag to 1.
					if(soundtrack == 1)
					{
						GetComponent<AudioSource>().Stop();
						soundtrack = 0;
					}
					else
					{
						GetComponent<AudioSource>().PlayOneShot(music_bg, 1f);
						soundtrack = 1;
					}
					// The new flag is saved on each press, so the choice carries over to the next
					// start.
					PlayerPrefs.SetInt("soundtrack", soundtrack);
				}
			}
			// END of Player Name

			// MENU WLACZNIK
			if(menu_wlacznik)
			{
				// ON calls LightsOn and OFF calls Wlacznik_off. Like most panel rows, they sit in
				// the strip at 75% of the height.
				if(GUI.Button(new Rect( Screen.width * 30/100 , Screen.height * 75/100 , Screen.width * 20/100 * x_rotate, Screen.height * 10/100 ),"ON",Butt_Gallaria))
					LightsOn();
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 75/100 , Screen.width * 20/100 * x_rotate, Screen.height * 10/100 ),"OFF",Butt_Gallaria))
					Wlacznik_off();
			}
			
			// DOWNLOAD MENU
			if(menu_game)
			{
				// menu_game and menu_red_button draw a DOWNLOAD button in the same rectangle, each
				// with its own store page. If both flags are set, the first one drawn takes the
				// click.
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100 , Screen.width * 25/100 , Screen.height * 10/100 ),"DOWNLOAD",Butt_Gallaria))
					Application.OpenURL("market://details?id=com.example.promo4");
			}
			if(menu_red_button)
			{
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100 , Screen.width * 25/100 , Screen.height * 10/100 ),"DOWNLOAD",Butt_Gallaria))
					Application.OpenURL("market://details?id=com.example.promo5");
			}
			if(menu_potaty_vs_shit)
			{
				// This promo button is wider, 45% of the width starting at 30%, so its longer
				// label fits.
				if(GUI.Button(new Rect( Screen.width * 30/100 , Screen.height * 75/100 , Screen.width * 45/100 , Screen.height * 10/100 ),"Gallaria vs Angry Shit",Butt_Gallaria))
					Application.OpenURL("market://details?id=com.example.promo6");
			}
			// Flappy
			if(menu_flappy)
			{
				// START here opens the promo2 store page, the same page as dialog 5. It does not
				// start the flappy mini-game from the picker.
				if(GUI.Button(new Rect( Screen.width * 30/100 , Screen.height * 75/100 , Screen.width * 45/100, Screen.height * 10/100 ),"START",Butt_Gallaria))
					Application.OpenURL("market://details?id=com.example.promo2");
			}

			// SHOP TAPET 400$
			if(menu_shop_wallpaper)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n400$",Butt_Gallaria))
					if(money < 400)
						StartCoroutine(SayPoor());
				else
				{
					// These are nested ifs without braces, so the else belongs to the money check.
					// With less than 400, a click starts SayPoor; with 450, the balance becomes 50
					// and the purchase goes ahead.
					money = money - 400;
					StartCoroutine( play_sound(cash_register) );
					StartCoroutine(say_to_me("ineed.wav"));
					hack_save();

					// Each wall is looked up by name on the click. Reading Renderer.material gives
					// that renderer its own material copy, which receives the texture.
					// GameObject.Find returns null for a missing or inactive name, and the
					// GetComponent call that follows would then throw.
					GameObject.Find("Dom-Sciana-Pokoj1").GetComponent<Renderer>().material.mainTexture = wallpaper;
					GameObject.Find("Dom-Sciana-Pokoj2").GetComponent<Renderer>().material.mainTexture = wallpaper;
					GameObject.Find("Dom-Sciana-Pokoj21").GetComponent<Renderer>().material.mainTexture = wallpaper;
					GameObject.Find("Dom-Sciana-Pokoj3").GetComponent<Renderer>().material.mainTexture = wallpaper;
					GameObject.Find("Dom-Sciana-Pokoj3").GetComponent<Renderer>().material.mainTexture = wallpaper;
					GameObject.Find("Dom-Sciana-Pokoj4").GetComponent<Renderer>().material.mainTexture = wallpaper;
					GameObject.Find("Dom-Sciana-Pokoj41").GetComponent<Renderer>().material.mainTexture = wallpaper;
				
					// wallpaper_nr is stored after hack_save. This method does not change
					// wallpaper_nr; it only writes the value it already holds.
					PlayerPrefs.SetInt("wallpaper_nr", wallpaper_nr);
				}

			// SHOP
			if(menu_shop_health10)
			{
				// Health packs cost 19, 30 and 50 for +10, +25 and +50. They are counted in
				// health10, health25 and health50 and spent from the health panel. Money is
				// checked before it is taken, so these buttons cannot push the balance below zero.
				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + " +10%\n19$",Butt_Gallaria))
					if(money < 19)
						StartCoroutine(SayPoor());
					else
					{
						money = money - 19;
						StartCoroutine( play_sound(cash_register) );
						StartCoroutine(say_to_me("ineed.wav"));
						// The pack count goes up before hack_save runs, so the save includes it.
						health10++; hack_save();
					}
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + " +25%\n30$",Butt_Gallaria))
					if(money < 30)
						StartCoroutine(SayPoor());
					else
					{
						money = money - 30;
						StartCoroutine( play_sound(cash_register) );
						StartCoroutine(say_to_me("ineed.wav"));
						health25++; hack_save();
					}
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + " +50%\n50$",Butt_Gallaria))
					if(money < 50)
						StartCoroutine(SayPoor());
					else
					{
						money = money - 50;
						StartCoroutine( play_sound(cash_register) );
						StartCoroutine(say_to_me("ineed.wav"));
						health50++; hack_save();
					}
			}
			if(menu_shop_food)
			{
				// Food shop prices: eggs 7, sandwich 14, burger 18, pizza 25, chocolate 22. Each
				// purchase adds one to the matching fridge counter, which the fridge panel later
				// spends.
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 14/100 ),"\n7$",Butt_Eggs))
					if(money < 7)
						StartCoroutine(SayPoor());
					else
					{
						money = money - 7;
						StartCoroutine( play_sound(cash_register) );
						// For eggs, hack_save runs before the voice line starts; the other foods
						// save after it. Either way the counter is saved in the same call.
						fridge_egg++; hack_save();
						StartCoroutine(say_to_me("ineed.wav"));
					}
				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 14/100 ),"\n14$",Butt_Sandwich))
					if(money < 14)
						StartCoroutine(SayPoor());
					else
					{
						money = money - 14;
						StartCoroutine( play_sound(cash_register) );
						fridge_sandwich++;
						StartCoroutine(say_to_me("ineed.wav"));
						hack_save();
					}
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 14/100 ),"\n18$",Butt_Burger))
					if(money < 18)
						StartCoroutine(SayPoor());
					else
					{
						money = money - 18;
						StartCoroutine( play_sound(cash_register) );
						fridge_burger++;
						StartCoroutine(say_to_me("ineed.wav"));
						hack_save();
					}
				// This else is indented differently from the ones above, but C# attaches it to the
				// nearest if, the money check. Pizza and chocolate therefore behave like the other
				// foods.
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 14/100 ),"\n25$",Butt_Pizza))
					if(money < 25)
						StartCoroutine(SayPoor());
				else
				{
					money = money - 25;
					StartCoroutine( play_sound(cash_register) );
					fridge_pizza++;
					StartCoroutine(say_to_me("ineed.wav"));
					hack_save();
				}
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 14/100 ),"\n22$",Butt_Chocolate))
					if(money < 22)
						StartCoroutine(SayPoor());
				else
				{
					money = money - 22;
					StartCoroutine( play_sound(cash_register) );
					fridge_chocolate++;
					StartCoroutine(say_to_me("ineed.wav"));
					hack_save();
				}
			}

			// YOU HAVE
			// SZAFA
			if(menu_szafa)
			{
				// Wardrobe. A button appears only for items already bought. The ten hats share one
				// row. Pressing a hat that is not worn clears all ten worn flags and wears it;
				// pressing the worn hat takes it off. This keeps at most one hat worn.
				if(I_buy_czapka == 1)
					if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 70/100 - 1.5f*demo_y, Screen.width * 11/100, Screen.height * 10/100 ),CYLINDER + "\n1",Butt_Gallaria))
					{ if(I_have_czapka == 0) { I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; I_have_czapka = 1;} else I_have_czapka = 0; 
						// Prefs are first written as ten zeros, then the pressed hat's own value.
						// Example: hat 3 worn, hat 5 pressed gives hat 3 = 0 and hat 5 = 1, both
						// in memory and in the stored keys.
						PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);		
						PlayerPrefs.SetInt("I_have_czapka", I_have_czapka);}
				if(I_buy_czapka2 == 1)
					if(GUI.Button(new Rect( Screen.width * 11/100 , Screen.height * 70/100 - 1.5f*demo_y, Screen.width * 11/100, Screen.height * 10/100 ),CYLINDER + "\n2",Butt_Gallaria))
					{ if(I_have_czapka2 == 0) { I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; I_have_czapka2 = 1;} else I_have_czapka2 = 0; 
						PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
						PlayerPrefs.SetInt("I_have_czapka2", I_have_czapka2);}
				if(I_buy_czapka3 == 1)
					if(GUI.Button(new Rect( Screen.width * 22/100 , Screen.height * 70/100 - 1.5f*demo_y, Screen.width * 11/100, Screen.height * 10/100 ),CYLINDER + "\n3",Butt_Gallaria))
					{ if(I_have_czapka3 == 0) { I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; I_have_czapka3 = 1;} else I_have_czapka3 = 0; 
						PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
						PlayerPrefs.SetInt("I_have_czapka3", I_have_czapka3);}
				if(I_buy_czapka4 == 1)
					if(GUI.Button(new Rect( Screen.width * 33/100 , Screen.height * 70/100 - 1.5f*demo_y, Screen.width * 11/100, Screen.height * 10/100 ),CYLINDER + "\n4",Butt_Gallaria))
					{ if(I_have_czapka4 == 0) { I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; I_have_czapka4 = 1;} else I_have_czapka4 = 0; 
						PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
						PlayerPrefs.SetInt("I_have_czapka4", I_have_czapka4);}
				if(I_buy_czapka5 == 1)
					if(GUI.Button(new Rect( Screen.width * 44/100 , Screen.height * 70/100 - 1.5f*demo_y, Screen.width * 11/100, Screen.height * 10/100 ),CYLINDER + "\n5",Butt_Gallaria))
					{ if(I_have_czapka5 == 0) { I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; I_have_czapka5 = 1;} else I_have_czapka5 = 0; 
						PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
						PlayerPrefs.SetInt("I_have_czapka5", I_have_czapka5);}
				if(I_buy_czapka6 == 1)
					if(GUI.Button(new Rect( Screen.width * 55/100 , Screen.height * 70/100 - 1.5f*demo_y, Screen.width * 11/100, Screen.height * 10/100 ),CYLINDER + "\n6",Butt_Gallaria))
					{ if(I_have_czapka6 == 0) { I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; I_have_czapka6 = 1;} else I_have_czapka6 = 0; 
						PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
						PlayerPrefs.SetInt("I_have_czapka6", I_have_czapka6);}
				if(I_buy_czapka7 == 1)
					if(GUI.Button(new Rect( Screen.width * 66/100 , Screen.height * 70/100 - 1.5f*demo_y, Screen.width * 11/100, Screen.height * 10/100 ),CYLINDER + "\n7",Butt_Gallaria))
					{ if(I_have_czapka7 == 0) { I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; I_have_czapka7 = 1;} else I_have_czapka7 = 0; 
						PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
						PlayerPrefs.SetInt("I_have_czapka7", I_have_czapka7);}
				if(I_buy_czapka8 == 1)
					if(GUI.Button(new Rect( Screen.width * 77/100 , Screen.height * 70/100 - 1.5f*demo_y, Screen.width * 7/100, Screen.height * 10/100 ),CYLINDER + "\n8",Butt_Gallaria))
					{ if(I_have_czapka8 == 0) { I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; I_have_czapka8 = 1;} else I_have_czapka8 = 0; 
						PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
						PlayerPrefs.SetInt("I_have_czapka8", I_have_czapka8);}
				if(I_buy_czapka9 == 1)
					if(GUI.Button(new Rect( Screen.width * 84/100 , Screen.height * 70/100 - 1.5f*demo_y, Screen.width * 9/100, Screen.height * 10/100 ),CYLINDER + "\n9",Butt_Gallaria))
					{ if(I_have_czapka9 == 0) { I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; I_have_czapka9 = 1;} else I_have_czapka9 = 0; 
						PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
						PlayerPrefs.SetInt("I_have_czapka9", I_have_czapka9);}
				if(I_buy_czapka10 == 1)
					if(GUI.Button(new Rect( Screen.width * 93/100 , Screen.height * 70/100 - 1.5f*demo_y, Screen.width * 12/100, Screen.height * 10/100 ),CYLINDER + "\n10",Butt_Gallaria))
					{ if(I_have_czapka10 == 0) { I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; I_have_czapka10 = 1;} else I_have_czapka10 = 0; 
						PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
						PlayerPrefs.SetInt("I_have_czapka10", I_have_czapka10);}
				// Eyelashes and mustache toggle on their own, independent of hats and glasses, and
				// only their own key is stored.
				if(I_buy_rzesy == 1)
					if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 80/100 - 1.5f*demo_y, Screen.width * 20/100, Screen.height * 10/100 ),CILIA,Butt_Gallaria))
					{ if(I_have_rzesy == 0) I_have_rzesy = 1; else I_have_rzesy = 0; 
						PlayerPrefs.SetInt("I_have_rzesy", I_have_rzesy);}
				// Monocle, glasses and pink glasses exclude each other. Wearing one zeroes the
				// other two in memory, while taking one off zeroes only itself.
				if(I_buy_okular == 1)
					if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 80/100, Screen.width * 20/100, Screen.height * 10/100 ),MONOCLE,Butt_Gallaria))
					{ if(I_have_okular == 0) 
						{
							I_have_okular = 1;
							I_have_okulary = 0;
							I_have_okularyR = 0;
						}
					else 
							I_have_okular = 0; 
						// All three glasses keys are written as 0, then the pressed item's value
						// is written last. The stored state matches memory as long as at most one
						// was worn.
						PlayerPrefs.SetInt("I_have_okular", 0); PlayerPrefs.SetInt("I_have_okulary", 0);  PlayerPrefs.SetInt("I_have_okularyR", 0);
						PlayerPrefs.SetInt("I_have_okular", I_have_okular);
					}

				if(I_buy_okulary == 1)
					if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 80/100, Screen.width * 20/100, Screen.height * 10/100 ),GLASSES,Butt_Gallaria))
					{ if(I_have_okulary == 0) 
						{
							I_have_okulary = 1;
							I_have_okular = 0;
							I_have_okularyR = 0;
						}
					else 
							I_have_okulary = 0; 
						PlayerPrefs.SetInt("I_have_okular", 0); PlayerPrefs.SetInt("I_have_okulary", 0);  PlayerPrefs.SetInt("I_have_okularyR", 0);
						PlayerPrefs.SetInt("I_have_okulary", I_have_okulary);
					}
				if(I_buy_okularyR == 1)
					if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 80/100 - 1.5f*demo_y, Screen.width * 20/100, Screen.height * 10/100 ),PINK_GLASSES,Butt_Gallaria))
					{ if(I_have_okularyR == 0) 
						{
							I_have_okularyR = 1;
							I_have_okular = 0;
							I_have_okulary = 0;
						}
					else 
							I_have_okularyR = 0; 
						PlayerPrefs.SetInt("I_have_okular", 0); PlayerPrefs.SetInt("I_have_okulary", 0);  PlayerPrefs.SetInt("I_have_okularyR", 0);
						PlayerPrefs.SetInt("I_have_okularyR", I_have_okularyR);}
				if(I_buy_wasik == 1)
					if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 80/100, Screen.width * 20/100, Screen.height * 10/100 ),MUSTACHE,Butt_Gallaria))
					 { if(I_have_wasik == 0) I_have_wasik = 1; else I_have_wasik = 0; 
					PlayerPrefs.SetInt("I_have_wasik", I_have_wasik);}

				// When nothing at all has been bought, a single SZAFA_PUSTA button appears
				// instead. Its click moves PetTransform to the fixed world position (55, -2, 4).
				if(I_buy_wasik == 0 && I_buy_okularyR == 0 && I_buy_okulary == 0 && I_buy_okular == 0 && I_buy_rzesy == 0 && I_buy_czapka == 0 && I_buy_czapka == 0 && I_buy_czapka2 == 0 && I_buy_czapka3 == 0 && I_buy_czapka4 == 0 && I_buy_czapka5 == 0 && I_buy_czapka6 == 0 && I_buy_czapka7 == 0  && I_buy_czapka8 == 0 && I_buy_czapka9 == 0 && I_buy_czapka10 == 0)
					if(GUI.Button(new Rect( Screen.width * 35/100 , Screen.height * 75/100, Screen.width * 30/100, Screen.height * 10/100 ),SZAFA_PUSTA,Butt_Gallaria))
						PetTransform.transform.position = new Vector3 ( 55, -2, 4 );

			}

			// Hat shop, 930 per hat. After the money check, all ten worn flags are cleared in
			// memory and prefs. The bought hat is then marked bought and worn. The nine *_off
			// calls cover every other hat, the two flags are stored, and hack_save runs. A
			// purchase therefore replaces whichever hat was worn.
			if(menu_shop_czapka)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n930$",Butt_Gallaria))
					if(money < 930)
						StartCoroutine(SayPoor());
				else
				{
					money = money - 930;
					StartCoroutine( play_sound(cash_register) );

					// Clearing every worn flag before setting the new one keeps the one-hat rule
					// the wardrobe buttons rely on.
					I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; 
					PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
					I_buy_czapka = 1;
					I_have_czapka = 1;
					// The bought hat is left out of the *_off calls, since it is the one now worn.
					czapka2_off();
					czapka3_off();
					czapka4_off();
					czapka5_off();
					czapka6_off();
					czapka7_off();
					czapka8_off();
					czapka9_off();
					czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka", I_buy_czapka );
					PlayerPrefs.SetInt("I_have_czapka", I_have_czapka );
					hack_save();

					// The "wow" line plays only after the save, so a completed purchase is already
					// stored when the pet speaks.
					StartCoroutine(say_to_me("wow.wav"));
				}
			// Hats 2 to 10 repeat this block. In each, the *_off calls cover every hat except the
			// one just bought, and only that hat's I_buy and I_have keys are written as 1.
			if(menu_shop_czapka2)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n930$",Butt_Gallaria))
					if(money < 930)
						StartCoroutine(SayPoor());
				else
				{
					money = money - 930;
					StartCoroutine( play_sound(cash_register) );
					I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; 
					PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
					I_buy_czapka2 = 1;
					I_have_czapka2 = 1;
					czapka_off();
					czapka3_off();
					czapka4_off();
					czapka5_off();
					czapka6_off();
					czapka7_off();
					czapka8_off();
					czapka9_off();
					czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka2", I_buy_czapka2 );
					PlayerPrefs.SetInt("I_have_czapka2", I_have_czapka2 );
					hack_save();

					StartCoroutine(say_to_me("wow.wav"));
				}
			if(menu_shop_czapka3)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n930$",Butt_Gallaria))
					if(money < 930)
						StartCoroutine(SayPoor());
				else
				{
					money = money - 930;
					StartCoroutine( play_sound(cash_register) );
					I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; 
					PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
					I_buy_czapka3 = 1;
					I_have_czapka3 = 1;
					czapka_off();
					czapka2_off();
					czapka4_off();
					czapka5_off();
					czapka6_off();
					czapka7_off();
					czapka8_off();
					czapka9_off();
					czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka3", I_buy_czapka3 );
					PlayerPrefs.SetInt("I_have_czapka3", I_have_czapka3 );
					hack_save();

					StartCoroutine(say_to_me("wow.wav"));
				}
			if(menu_shop_czapka4)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n930$",Butt_Gallaria))
					if(money < 930)
						StartCoroutine(SayPoor());
				else
				{
					money = money - 930;
					StartCoroutine( play_sound(cash_register) );
					I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; 
					PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
					I_buy_czapka4 = 1;
					I_have_czapka4 = 1;
					czapka_off();
					czapka2_off();
					czapka3_off();
					czapka5_off();
					czapka6_off();
					czapka7_off();
					czapka8_off();
					czapka9_off();
					czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka4", I_buy_czapka4 );
					PlayerPrefs.SetInt("I_have_czapka4", I_have_czapka4 );
					hack_save();

					StartCoroutine(say_to_me("wow.wav"));
				}
			if(menu_shop_czapka5)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n930$",Butt_Gallaria))
					if(money < 930)
						StartCoroutine(SayPoor());
				else
				{
					money = money - 930;
					StartCoroutine( play_sound(cash_register) );
					I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; 
					PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
					I_buy_czapka5 = 1;
					I_have_czapka5 = 1;
					czapka_off();
					czapka2_off();
					czapka3_off();
					czapka4_off();
					czapka6_off();
					czapka7_off();
					czapka8_off();
					czapka9_off();
					czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka5", I_buy_czapka5 );
					PlayerPrefs.SetInt("I_have_czapka5", I_have_czapka5 );
					hack_save();

					StartCoroutine(say_to_me("wow.wav"));
				}
			if(menu_shop_czapka6)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n930$",Butt_Gallaria))
					if(money < 930)
						StartCoroutine(SayPoor());
				else
				{
					money = money - 930;
					StartCoroutine( play_sound(cash_register) );
					I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; 
					PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
					I_buy_czapka6 = 1;
					I_have_czapka6 = 1;
					czapka_off();
					czapka2_off();
					czapka3_off();
					czapka4_off();
					czapka5_off();
					czapka7_off();
					czapka8_off();
					czapka9_off();
					czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka6", I_buy_czapka6 );
					PlayerPrefs.SetInt("I_have_czapka6", I_have_czapka6 );
					hack_save();

					StartCoroutine(say_to_me("wow.wav"));
				}
			if(menu_shop_czapka7)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n930$",Butt_Gallaria))
					if(money < 930)
						StartCoroutine(SayPoor());
				else
				{
					money = money - 930;
					StartCoroutine( play_sound(cash_register) );
					I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; 
					PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
					I_buy_czapka7 = 1;
					I_have_czapka7 = 1;
					czapka_off();
					czapka2_off();
					czapka3_off();
					czapka4_off();
					czapka5_off();
					czapka6_off();
					czapka8_off();
					czapka9_off();
					czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka7", I_buy_czapka7 );
					PlayerPrefs.SetInt("I_have_czapka7", I_have_czapka7 );
					hack_save();

					StartCoroutine(say_to_me("wow.wav"));
				}
			if(menu_shop_czapka8)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n930$",Butt_Gallaria))
					if(money < 930)
						StartCoroutine(SayPoor());
				else
				{
					money = money - 930;
					StartCoroutine( play_sound(cash_register) );
					I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; 
					PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
					I_buy_czapka8 = 1;
					I_have_czapka8 = 1;
					czapka_off();
					czapka2_off();
					czapka3_off();
					czapka4_off();
					czapka5_off();
					czapka6_off();
					czapka7_off();
					czapka9_off();
					czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka8", I_buy_czapka8 );
					PlayerPrefs.SetInt("I_have_czapka8", I_have_czapka8 );
					hack_save();

					StartCoroutine(say_to_me("wow.wav"));
				}
			if(menu_shop_czapka9)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n930$",Butt_Gallaria))
					if(money < 930)
						StartCoroutine(SayPoor());
				else
				{
					money = money - 930;
					StartCoroutine( play_sound(cash_register) );
					I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; 
					PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
					I_buy_czapka9 = 1;
					I_have_czapka9 = 1;
					czapka_off();
					czapka2_off();
					czapka3_off();
					czapka4_off();
					czapka5_off();
					czapka6_off();
					czapka7_off();
					czapka8_off();
					czapka10_off();
					PlayerPrefs.SetInt("I_buy_czapka9", I_buy_czapka9 );
					PlayerPrefs.SetInt("I_have_czapka9", I_have_czapka9 );
					hack_save();

					StartCoroutine(say_to_me("wow.wav"));
				}
			if(menu_shop_czapka10)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n930$",Butt_Gallaria))
					if(money < 930)
						StartCoroutine(SayPoor());
				else
				{
					money = money - 930;
					StartCoroutine( play_sound(cash_register) );
					I_have_czapka = 0; I_have_czapka2 = 0; I_have_czapka3 = 0; I_have_czapka4 = 0; I_have_czapka5 = 0; I_have_czapka6 = 0; I_have_czapka7 = 0; I_have_czapka8 = 0; I_have_czapka9 = 0; I_have_czapka10 = 0; 
					PlayerPrefs.SetInt("I_have_czapka", 0); PlayerPrefs.SetInt("I_have_czapka2", 0); PlayerPrefs.SetInt("I_have_czapka3", 0); PlayerPrefs.SetInt("I_have_czapka4", 0); PlayerPrefs.SetInt("I_have_czapka5", 0); PlayerPrefs.SetInt("I_have_czapka6", 0); PlayerPrefs.SetInt("I_have_czapka7", 0); PlayerPrefs.SetInt("I_have_czapka8", 0); PlayerPrefs.SetInt("I_have_czapka9", 0); PlayerPrefs.SetInt("I_have_czapka10", 0);
					I_buy_czapka10 = 1;
					I_have_czapka10 = 1;
					czapka_off();
					czapka2_off();
					czapka3_off();
					czapka4_off();
					czapka5_off();
					czapka6_off();
					czapka7_off();
					czapka8_off();
					czapka9_off();
					PlayerPrefs.SetInt("I_buy_czapka10", I_buy_czapka10 );
					PlayerPrefs.SetInt("I_have_czapka10", I_have_czapka10 );
					hack_save();

					StartCoroutine(say_to_me("wow.wav"));
				}

			// Glasses shop: monocle 620, glasses 580, pink glasses 420. Buying one marks it bought
			// and worn and zeroes the other two worn flags, both in memory and in prefs.
			if(menu_shop_okular)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n620$",Butt_Gallaria))
					if(money < 620)
						StartCoroutine(SayPoor());
					else
					{
						money = money - 620;
						StartCoroutine( play_sound(cash_register) );
						I_buy_okular = 1;
						I_have_okular = 1;
						I_have_okulary = 0;
						I_have_okularyR = 0;
						// The monocle block calls okulary_off and the glasses block calls
						// okular_off. The pink-glasses block calls neither and relies on the
						// zeroed flags alone.
						okulary_off();
						PlayerPrefs.SetInt("I_buy_okular", I_buy_okular );
						PlayerPrefs.SetInt("I_have_okular", I_have_okular );
						PlayerPrefs.SetInt("I_have_okulary", 0 );
						PlayerPrefs.SetInt("I_have_okularyR", 0 );
						hack_save();

						StartCoroutine(say_to_me("wow.wav"));
					}
			if(menu_shop_okulary)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n580$",Butt_Gallaria))
					if(money < 580)
						StartCoroutine(SayPoor());
					else
					{
						money = money - 580;
						StartCoroutine( play_sound(cash_register) );
						I_buy_okulary = 1;
						I_have_okulary = 1;
						I_have_okularyR = 0;
						I_have_okular = 0;
						okular_off();
						PlayerPrefs.SetInt("I_buy_okulary", I_buy_okulary );
						PlayerPrefs.SetInt("I_have_okulary", I_have_okulary );
						PlayerPrefs.SetInt("I_have_okular", 0 );
						PlayerPrefs.SetInt("I_have_okularyR", 0 );
						hack_save();

						StartCoroutine(say_to_me("wow.wav"));
					}
			if(menu_shop_okularyR)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n420$",Butt_Gallaria))
					if(money < 420)
						StartCoroutine(SayPoor());
					else
					{
						money = money - 420;
						StartCoroutine( play_sound(cash_register) );
						I_buy_okularyR = 1;
						I_have_okularyR = 1;
						I_have_okulary = 0;
						I_have_okular = 0;
						PlayerPrefs.SetInt("I_buy_okularyR", I_buy_okularyR );
						PlayerPrefs.SetInt("I_have_okularyR", I_have_okularyR );
						PlayerPrefs.SetInt("I_have_okular", 0 );
						PlayerPrefs.SetInt("I_have_okulary", 0 );
						hack_save();

						StartCoroutine(say_to_me("wow.wav"));
					}
			// Eyelashes at 610 and mustache at 440 touch no other item, so they can be worn with
			// any hat or glasses.
			if(menu_shop_rzesy)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n610$",Butt_Gallaria))
					if(money < 610)
						StartCoroutine(SayPoor());
					else
					{
						money = money - 610;
						StartCoroutine( play_sound(cash_register) );
						I_buy_rzesy = 1;
						I_have_rzesy = 1;
						PlayerPrefs.SetInt("I_buy_rzesy", I_buy_rzesy );
						PlayerPrefs.SetInt("I_have_rzesy", I_have_rzesy );
						hack_save();

						StartCoroutine(say_to_me("wow.wav"));
					}
			if(menu_shop_wasik)
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),buy + "\n440$",Butt_Gallaria))
					if(money < 440)
						StartCoroutine(SayPoor());
					else
					{
						money = money - 440;
						StartCoroutine( play_sound(cash_register) );
						I_buy_wasik = 1;
						I_have_wasik = 1;
						PlayerPrefs.SetInt("I_buy_wasik", I_buy_wasik );
						PlayerPrefs.SetInt("I_have_wasik", I_have_wasik );
						hack_save();

						StartCoroutine(say_to_me("wow.wav"));
					}

			       // SHIT CLEAR
			float dim = 0.5f * (Screen.width+Screen.height) * 10/100;
			// dim is a tenth of the mean screen side, computed as a float. For 1080x1920: 0.5 *
			// 3000 = 1500, times 10/100 = 150. The button then sits at x 540 - 75 = 465 and y 1920
			// - 150 = 1770, and is 255 wide and 150 high. It stays hidden while the name panel is
			// open.
			if(menu_shit && menu_name == false && menu_adds == 0)
				if(GUI.Button(new Rect( Screen.width * 50/100 - dim/2 , Screen.height * 100/100 - dim, dim*1.7f, dim ),string.Empty,Butt_Clear))
				{
					// Each clean adds 1 to the shit counter, 2 to food and 10 to money, and saves
					// before the object is removed.
					Adds_Show();
					menu_name = false;
					this.shit ++ ;
					food = food + 2;
					StartCoroutine( say_to_me("amam.wav") );
					money = money + 10;
					hack_save();
	
					// GameObject.Find returns one object with this clone name, so one press
					// removes one dropping even when several exist.
					Object.DestroyObject(GameObject.Find("Shit2(Clone)") );
					StartCoroutine( play_sound(gold) );
				}
			// HEALTH MENU
			if(menu_health)
				if(health < 100)
				{
					// Health panel. Its buttons show only while health is below 100; otherwise
					// SayNo is started on every call while menu_health stays set. Each inner else
					// belongs to the stock check, so with no packs left a click plays poor.wav.
					if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),health10 + "x\n+10%",Butt_Gallaria))
						if(health10 >= 1)
						{
							// This method does not cap the gain. Health 95 with a +50 pack becomes
							// 145.
							health = health + 10;
							health10 -- ;
							StartCoroutine( say_to_me("health.wav") );
							hack_save();
						}
					else
						StartCoroutine( say_to_me("poor.wav") );
					if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),health25 + "x\n+25%",Butt_Gallaria))
						if(health25 >= 1)
						{
							health = health + 25;
							health25 -- ;
							StartCoroutine( say_to_me("health.wav") );
							hack_save();
						}
					else
						StartCoroutine( say_to_me("poor.wav") );
					if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ),health50 + "x\n+50%",Butt_Gallaria))
						if(health50 >= 1)
						{
							health = health + 50;
							health50 -- ;
							StartCoroutine( say_to_me("health.wav") );
							hack_save();
						}
					else
						StartCoroutine( say_to_me("poor.wav") );
				}
				else
					StartCoroutine(SayNo());


			// FRIGDE MENU
			if(menu_fridge)
				if(food < 130)
			{
				// Fridge panel. It is open while food is below 130; otherwise SayNo is started on
				// every call. Eating uses one item and adds food: egg 7, sandwich 10, burger 15,
				// pizza 25, chocolate 20. Food 125 plus a pizza gives 150, with no cap in this
				// method. An empty slot plays poor.wav.
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 13/100 ),fridge_egg + string.Empty,Butt_Eggs))
					if(fridge_egg == 0)
						StartCoroutine(say_to_me("poor.wav"));
					else
					{
						// A count of zero is caught just above, so decrementing here cannot take a
						// fridge count below zero.
						fridge_egg -- ;
						StartCoroutine( say_to_me("amam.wav") );
						food = food + 7;
						hack_save();
					}
				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 13/100 ),fridge_sandwich + string.Empty,Butt_Sandwich))
					if(fridge_sandwich == 0)
						StartCoroutine(say_to_me("poor.wav"));
					else
					{
						fridge_sandwich -- ;
						StartCoroutine( say_to_me("amam.wav") );
						food = food + 10;
						hack_save();
					}
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 13/100 ),fridge_burger + string.Empty,Butt_Burger))
					if(fridge_burger == 0)
						StartCoroutine(say_to_me("poor.wav"));
					else
					{
						fridge_burger -- ;
						StartCoroutine( say_to_me("amam.wav") );
						food = food + 15;
						hack_save();
					}
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 13/100 ),fridge_pizza + string.Empty,Butt_Pizza))
					if(fridge_pizza == 0)
						StartCoroutine(say_to_me("poor.wav"));
					else
					{
						fridge_pizza -- ;
						StartCoroutine( say_to_me("amam.wav") );
						food = food + 25;
						hack_save();
					}
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 13/100 ),fridge_chocolate + string.Empty,Butt_Chocolate))
					if(fridge_chocolate == 0)
						StartCoroutine(say_to_me("poor.wav"));
					else
					{
						fridge_chocolate -- ;
						StartCoroutine( say_to_me("amam.wav") );
						food = food + 20;
						hack_save();
					}

			}
			else
				StartCoroutine(SayNo());

			// HIFI !
			if(menu_hifi)
				if(energy > 20)
				{

					// HiFi panel. It needs energy above 20; otherwise SayNo is started on every
					// call. Each genre button swaps the clip on the AudioSource of the HiFi2
					// object and restarts it, then starts play_add(1, 1).
					if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 75/100, Screen.width * 15/100, Screen.height * 10/100 ),"DRUM&\nBASS",Butt_Gallaria))
					{
						GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_drumbas;
						GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();
						StartCoroutine( play_add(1, 1) );
					}
					if(GUI.Button(new Rect( Screen.width * 15/100 , Screen.height * 75/100, Screen.width * 15/100, Screen.height * 10/100 ),"ELECTRO",Butt_Gallaria))
					{
						GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_electro;
						GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();
						StartCoroutine( play_add(1, 1) );
					}
					if(GUI.Button(new Rect( Screen.width * 30/100 , Screen.height * 75/100, Screen.width * 15/100, Screen.height * 10/100 ),"RAP",Butt_Gallaria))
					{
						GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_rap;
						GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();
						StartCoroutine( play_add(1, 1) );
					}
					if(GUI.Button(new Rect( Screen.width * 45/100 , Screen.height * 75/100, Screen.width * 15/100, Screen.height * 10/100 ),"VOCAL",Butt_Gallaria))
					{
						GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_vocal;
						GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();
						StartCoroutine( play_add(1, 1) );
					}
					if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 75/100, Screen.width * 15/100, Screen.height * 10/100 ),"ROCK",Butt_Gallaria))
					{
						GameObject.Find("HiFi2").GetComponent<AudioSource>().clip = music_rock;
						GameObject.Find("HiFi2").GetComponent<AudioSource>().Play();
						StartCoroutine( play_add(1, 1) );
					}
					// STOP only stops the HiFi2 source. The clip stays assigned, and play_add is
					// not started.
					if(GUI.Button(new Rect( Screen.width * 85/100 , Screen.height * 75/100, Screen.width * 15/100, Screen.height * 10/100 ),"STOP",Butt_Gallaria))
						GameObject.Find("HiFi2").GetComponent<AudioSource>().Stop();
					
				}
				else
					StartCoroutine(SayNo());

			// MATEMATYKA
			if(menu_matma)
			{
				// A new problem is made only while one_random is true. Any click in this panel
				// sets it again, so the next OnGUI call picks a fresh sum. When the panel is
				// closed, the else at its end empties the GUI_Klasa label on every call.
				if(one_random)
				{
				one_random = false;
				if(good_answer - bad_answer < 20)
					GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "CLASS I";
				if(good_answer - bad_answer > 19 && good_answer - bad_answer < 40)
				{
					matma1 = 11;
					GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "CLASS II";
				}
				if(good_answer - bad_answer > 39 && good_answer - bad_answer < 80)
				{
					matma1 = 11;
					matma2 = 11;
					GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "CLASS III";
				}
				if(good_answer - bad_answer > 79 && good_answer - bad_answer < 140)
				{
					matma1 = 21;
					matma2 = 11;
					GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "CLASS IV";
				}
				if(good_answer - bad_answer > 139 && good_answer - bad_answer < 170)
				{
					matma1 = 31;
					matma2 = 21;
					GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "CLASS V";
				}
				if(good_answer - bad_answer > 169 && good_answer - bad_answer < 200)
				{
					matma1 = 91;
					matma2 = 21;
					GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = "CLASS VI";
				}

				// Random.Range with int arguments excludes the upper bound, so each operand runs
				// from 1 to 8 plus its matma value. In class IV, for example, A is 1..29 and B is
				// 1..19.
				SpareCountA = UnityEngine.Random.Range(1, (9+matma1));
				SpareCountB = UnityEngine.Random.Range(1, (9+matma2));

				// ScoreSlot0 is 1, 2 or 3. It puts the right answer at 20%, 40% or 60% across, and
				// the two wrong answers take the other two positions.
				ScoreSlot0 = UnityEngine.Random.Range(1, 4);
				if(ScoreSlot0 == 1)
				{
					ScoreSlot1 = 20;
					ScoreSlot2 = 40;
					ScoreSlot3 = 60;
				}
				if(ScoreSlot0 == 2)
				{
					ScoreSlot1 = 40;
					ScoreSlot2 = 20;
					ScoreSlot3 = 60;
				}
				if(ScoreSlot0 == 3)
				{
					ScoreSlot1 = 60;
					ScoreSlot2 = 40;
					ScoreSlot3 = 20;
				}

				}

				// Clicking the question skips to a new problem without scoring.
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 65/100, Screen.width * 20/100, Screen.height * 10/100 ), SpareCountA + " + " + SpareCountB + "\n = " ,Butt_Gallaria))
				{
					one_random = true;
				}

				// The correct answer is A+B; choosing it adds one good answer and 10 money. The
				// decoys are A+B+A and A+B+B, so with A=3 and B=5 the choices are 8, 11 and 13.
				// When A equals B, both decoys show the same number.
				if(GUI.Button(new Rect( Screen.width * ScoreSlot1/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ), string.Empty + (SpareCountA+SpareCountB) ,Butt_Gallaria))
				{
					good_answer ++;
					money = money + 10;
					StartCoroutine(play_sound(gold));
					hack_save();
					StartCoroutine( say_to_me("wow.wav") );
					one_random = true;
				}
				if(GUI.Button(new Rect( Screen.width * ScoreSlot2/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ), string.Empty + (SpareCountA+SpareCountB+SpareCountA) ,Butt_Gallaria))
				{
					// A wrong answer counts against the class score, since the class is good minus
					// bad, but it costs no money.
					bad_answer ++;
					hack_save();
					StartCoroutine( say_to_me("no.wav") );
					one_random = true;
				}
				if(GUI.Button(new Rect( Screen.width * ScoreSlot3/100 , Screen.height * 75/100, Screen.width * 20/100, Screen.height * 10/100 ), string.Empty + (SpareCountA+SpareCountB+SpareCountB) ,Butt_Gallaria))
				{
					bad_answer ++;
					hack_save();
					StartCoroutine( say_to_me("no.wav") );
					one_random = true;
				}

				// The tallies are drawn as buttons with empty bodies, so clicking them changes
				// nothing.
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 65/100, Screen.width * 20/100, Screen.height * 10/100 ), GOOD + ":\n" + good_answer ,Butt_Gallaria))
				{

				}
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 65/100, Screen.width * 20/100, Screen.height * 10/100 ), BAD + ":\n" + bad_answer ,Butt_Gallaria))
				{

				}
			}
			else
				GameObject.Find("GUI_Klasa").GetComponent<TextMesh>().text = string.Empty;
			// KSIAZKA DO NAUKI!!
			if(learn_on)
			{
				// main_menu is forced to 0 here. The else at the end of this block puts it back to
				// 1 whenever say_word is not 1, so the top bar drawn earlier hides only while the
				// word list is open. say_word 0 offers LEARN_WORD; -1 shows a red SPEAK_NOW button
				// with no click action here.
				main_menu = 0;
				if(say_word == 0)
					if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 75/100, Screen.width * 60/100, Screen.height * 15/100 ), LEARN_WORD,Butt_Gallaria))
						say_word = 1;
				if(say_word == -1)
				{
					// GUI.color tints every control drawn after it, so each change is reset to
					// white right after the tinted control.
					GUI.color = Color.red;
					if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 80/100, Screen.width * 60/100, Screen.height * 20/100 ), SPEAK_NOW,Butt_Gallaria))
					{
						
					}
					GUI.color = Color.white;
				}

				if(say_word == 1)
				{

					GUI.color = Color.yellow;
					GUI.Box(new Rect( Screen.width * 10/100 , Screen.height * 17/100, Screen.width * 80/100, Screen.height * 6/100 ), SPEAK_INFO,Butt_Gallaria);
					GUI.color = Color.white;

					GUI.color = Color.yellow;
					if(GUI.Button(new Rect( Screen.width * 35/100 , Screen.height * 25/100, Screen.width * 25/100, Screen.height * 10/100 ), CLOSE, Butt_Gallaria))
						say_word = 0;
					GUI.color = Color.white;

					// Each word button starts learn_word with its sound file and clears learn_on,
					// which closes the panel on the next call. say_word stays 1, so the list shows
					// again the next time learn_on is set. Rows are raised by demo_y.
					if(GUI.Button(new Rect( Screen.width * 50/100 , Screen.height * 60/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), "WOW", Butt_Gallaria))
					{
						// WOW, PRRR and BORING also start check_can_say after learn_word.
						StartCoroutine( learn_word("wow.wav") );
						hack_save();
						StartCoroutine(check_can_say());
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 50/100 , Screen.height * 70/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), NO, Butt_Gallaria))
						{
						StartCoroutine( learn_word("no.wav") );
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 25/100 , Screen.height * 70/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), "AM AM\nAM", Butt_Gallaria))
					{
						StartCoroutine( learn_word("amam.wav") );
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 75/100 , Screen.height * 80/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), PRRR, Butt_Gallaria))
					{
						StartCoroutine( learn_word("fart.wav") );
						StartCoroutine(check_can_say());
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 25/100 , Screen.height * 80/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), STUPID, Butt_Gallaria))
					{
						StartCoroutine( learn_word("stupid.wav") );
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 50/100 , Screen.height * 80/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), O_FUCK, Butt_Gallaria))
					{
						// This word is the only one in the list that also adds money, +3 on each
						// press.
						StartCoroutine( learn_word("ofuck.wav") );
						money = money + 3;
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 40/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), IM, Butt_Gallaria))
					{
						StartCoroutine( learn_word("im.wav") );
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 50/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), YOU_ARE, Butt_Gallaria))
					{
						StartCoroutine( learn_word("youare.wav") );
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 75/100 , Screen.height * 70/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), HUNGRY, Butt_Gallaria))
					{
						StartCoroutine( learn_word("hungry.wav") );
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 60/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), BORING, Butt_Gallaria))
					{
						StartCoroutine( learn_word("boring.wav") );
						StartCoroutine(check_can_say());
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 70/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ),SICK, Butt_Gallaria))
					{
						StartCoroutine( learn_word("sick.wav") );
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 80/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), POOR, Butt_Gallaria))
					{
						StartCoroutine( learn_word("poor.wav") );
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 25/100 , Screen.height * 60/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), SLEEPY, Butt_Gallaria))
					{
						StartCoroutine( learn_word("sleepy.wav") );
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 75/100 , Screen.height * 50/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), I_NEED, Butt_Gallaria))
					{
						StartCoroutine( learn_word("ineed.wav") );
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 75/100 , Screen.height * 40/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), HEALTH, Butt_Gallaria))
					{
						StartCoroutine( learn_word("health.wav") );
						hack_save();
						learn_on = false;
					}
					if(GUI.Button(new Rect( Screen.width * 75/100 , Screen.height * 60/100 - demo_y, Screen.width * 25/100, Screen.height * 10/100 ), MONEY, Butt_Gallaria))
					{
						StartCoroutine( learn_word("money.wav") );
						hack_save();
						learn_on = false;
					}
				}
				else
					main_menu = 1;
			}

			// SECRET
			if(pou_password == "admin00")
			{
				// SECRET MENU
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 80/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"POINTS",Butt_Gallaria))
					menu_secret_kind = "points";
				// This tool bar is drawn only while the password field holds one fixed value. Each
				// button picks a panel through menu_secret_kind. The panels below check that
				// string by themselves, so a panel stays open after the password changes until
				// HIDE or BACK clears it.
				if(GUI.Button(new Rect( Screen.width * 15/100 , Screen.height * 80/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"DELAY",Butt_Gallaria))
					menu_secret_kind = "wait";
				if(GUI.Button(new Rect( Screen.width * 30/100 , Screen.height * 80/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"CAMERA",Butt_Gallaria))
					menu_secret_kind = "camera";
				if(GUI.Button(new Rect( Screen.width * 45/100 , Screen.height * 80/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"COOL",Butt_Gallaria))
					menu_secret_kind = "cool";
				// GPS writes "gps" followed directly by latitude and longitude into message. The
				// message block at the top of OnGUI shows it from the next call on.
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 80/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"GPS",Butt_Gallaria))
					message = "gps" + gps_lat + gps_lon;
				
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 90/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"RESOL",Butt_Gallaria))
					menu_secret_kind = "resolution";
				if(GUI.Button(new Rect( Screen.width * 15/100 , Screen.height * 90/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"FONTS",Butt_Gallaria))
					menu_secret_kind = "fonts";
				if(GUI.Button(new Rect( Screen.width * 30/100 , Screen.height * 90/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"TIME",Butt_Gallaria))
					menu_secret_kind = "time";
				if(GUI.Button(new Rect( Screen.width * 45/100 , Screen.height * 90/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"ADS",Butt_Gallaria))
					menu_secret_kind = "ads";
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 90/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"FPS",Butt_Gallaria))
					menu_secret_kind = "fps";

				// HIDE clears only the panel choice. BACK in some panels also sets menu_secret.
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 90/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"HIDE",Butt_Gallaria))
					menu_secret_kind = string.Empty;

			}

			if(menu_secret_kind == "cool")
			{
				// Cooler is switched through the GameObject's legacy active property.
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"OFF\nCOOL",Butt_Gallaria))
					Cooler.active = false;
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"ON\nCOOL",Butt_Gallaria))
					Cooler.active = true;
			}
			if(menu_secret_kind == "camera")
			{
				// These buttons set the main camera's far distance from 5 to 40 in steps of 5.
				// Geometry beyond that distance is not rendered.
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"5m",Butt_Gallaria))
					Camera.main.far = 5;
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"10m",Butt_Gallaria))
					Camera.main.far = 10;

				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"15m",Butt_Gallaria))
					Camera.main.far = 15;
				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"20m",Butt_Gallaria))
					Camera.main.far = 20;

				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"25m",Butt_Gallaria))
					Camera.main.far = 25;
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"30m",Butt_Gallaria))
					Camera.main.far = 30;

				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"35m",Butt_Gallaria))
					Camera.main.far = 35;
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"40m",Butt_Gallaria))
					Camera.main.far = 40;
			}
			if(menu_secret_kind == "wait")
			{

				// wait_collision takes one of ten preset values from 0 to 0.4, and each label
				// shows its value to three decimals.
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"0.000",Butt_Gallaria))
					wait_collision = 0;
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"0.001",Butt_Gallaria))
					wait_collision = 0.001f;

				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"0.002",Butt_Gallaria))
					wait_collision = 0.002f;
				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"0.005",Butt_Gallaria))
					wait_collision = 0.005f;

				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"0.010",Butt_Gallaria))
					wait_collision = 0.01f;
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"0.050",Butt_Gallaria))
					wait_collision = 0.05f;

				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"0.100",Butt_Gallaria))
					wait_collision = 0.1f;
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"0.200",Butt_Gallaria))
					wait_collision = 0.2f;
				
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"0.300",Butt_Gallaria))
					wait_collision = 0.3f;
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"0.400",Butt_Gallaria))
					wait_collision = 0.4f;

				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 90/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"HIDE",Butt_Gallaria))
					menu_secret_kind = string.Empty;
			}
			if(menu_secret_kind == "points")
			{
				// Food
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"FOOD+",Butt_Gallaria))
				{
					// Debug stat edits. Each press changes one value by 10, or money by 100, and
					// saves at once. No range is applied in this method, so values can go below
					// zero.
					food = food + 10;
					hack_save();
				}
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"FOOD-",Butt_Gallaria))
				{
					food = food - 10;
					hack_save();
				}
				// Health
				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"HEALTH+",Butt_Gallaria))
				{
					health = health + 10;
					hack_save();
				}
				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"HEALTH-",Butt_Gallaria))
				{
					health = health - 10;
					hack_save();
				}
				// Game
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"PLAY+",Butt_Gallaria))
				{
					play = play + 10;
					hack_save();
				}
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"PLAY-",Butt_Gallaria))
				{
					play = play - 10;
					hack_save();
				}
				// Energy
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"ENERGY+",Butt_Gallaria))
				{
					energy = energy + 10;
					hack_save();
				}
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"ENERGY-",Butt_Gallaria))
				{
					energy = energy - 10;
					hack_save();
				}
				// Money
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"MONEY+",Butt_Gallaria))
				{
					money = money + 100;
					hack_save();
				}
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"MONEY-",Butt_Gallaria))
				{
					money = money - 100;
					hack_save();
				}

				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 90/100 - 1.5f*demo_y, Screen.width * 15/100, Screen.height * 10/100 ),"HIDE",Butt_Gallaria))
					menu_secret_kind = string.Empty;
			}
			if(menu_secret_kind == "fps")
			{
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"FPS\nON",Butt_Gallaria))
				{
					// Both FPS objects are switched on or off together.
					FPS.active = true;
					FPS2.active = true;
				}
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"FPS\nOFF",Butt_Gallaria))
				{
					FPS.active = false;
					FPS2.active = false;
				}
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 0/100, Screen.width * 20/100, Screen.height * 10/100 ),"BACK",Butt_Gallaria))
				{
					// BACK sets menu_secret to "menu" and clears the panel choice. This method
					// does not read menu_secret.
					menu_secret = "menu";
					menu_secret_kind = string.Empty;
				}
			}

			if(menu_secret_kind == "time")
			{
				// Transform.position returns a Vector3 copy, so the copy is edited and assigned
				// back to move GUI_Test1 to x = 0.
				Vector3 testPosition = GameObject.Find("GUI_Test1").transform.position;
				testPosition.x = 0;
				GameObject.Find("GUI_Test1").transform.position = testPosition;
				// The report is rebuilt on every call. It shows the install, current and stop
				// times, both durations, the four loss values, and wczoraj next to today's day of
				// the month.
				string s = "install " + TimeInstall + "\nnow " + TimeNow + "\nstop-" + TimeStop +
					"\n" + "sleepAp " + durationSleepApp + "\ndurationInstall " + durationInstall + 
					"\nfoodlost:" + foodlost + " , healthlost:" + healthlost + ", playlost:" + playlost + ", energylost: " + energylost +
					"\n" + wczoraj + "=" +TimeNow.Day;

				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 0/100, Screen.width * 20/100, Screen.height * 10/100 ),"BACK",Butt_Gallaria))
				{
					// BACK empties GUI_Test1's text. The report itself is drawn in the button
					// below, so it disappears once the panel choice is cleared.
					GameObject.Find("GUI_Test1").GetComponent<GUIText>().text = string.Empty;
					menu_secret = "menu";
					menu_secret_kind = string.Empty;
				}

				// No style argument is passed, so this button uses the current skin's default
				// look.
				GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 25/100, Screen.width * 80/100, Screen.height * 40/100 ),s);
			}

			if(menu_secret_kind == "resolution")
			{
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 50/100, Screen.width * 20/100, Screen.height * 10/100 ),"240x320"))
				{
					// Each preset asks for a full-screen resolution and then reloads scene 3.
					Screen.SetResolution(240, 320, true);
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 50/100, Screen.width * 20/100, Screen.height * 10/100 ),"320x480"))
				{
					Screen.SetResolution(320, 480, true);
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 50/100, Screen.width * 20/100, Screen.height * 10/100 ),"480x800"))
				{
					Screen.SetResolution(480, 800, true);
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 50/100, Screen.width * 20/100, Screen.height * 10/100 ),"1600x2560"))
				{
					Screen.SetResolution(1600, 2560, true);
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 50/100, Screen.width * 20/100, Screen.height * 10/100 ),"1080x1920"))
				{
					Screen.SetResolution(1080, 1920, true);
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"720x1280"))
				{
					Screen.SetResolution(720, 1280, true);
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"-10%"))
				{
					// Relative steps use integer percentages of the current size. For 1080x1920,
					// -10% gives 972x1728, +10% gives 1188x2112 and +20% gives 1296x2304.
					Screen.SetResolution((Screen.width * 90/100), (Screen.height * 90/100), true);
					Application.LoadLevel(3);
				}
				// These orientation buttons change Screen.orientation at once, with no reload and
				// no PlayerPrefs write, unlike the rotate button in the name panel.
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"LEFT"))
					Screen.orientation = ScreenOrientation.LandscapeLeft;
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"PORTRET"))
					Screen.orientation = ScreenOrientation.Portrait;
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"AUTOROT"))
					Screen.orientation = ScreenOrientation.AutoRotation;

				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"540x960"))
				{
					Screen.SetResolution(540, 960, true);
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"+20%"))
				{
					Screen.SetResolution((Screen.width * 120/100), (Screen.height * 120/100), true);
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"+10%"))
				{
					Screen.SetResolution((Screen.width * 110/100), (Screen.height * 110/100), true);
					Application.LoadLevel(3);
				}
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"REFRE"))
				{
					// REFRE saves through hack_save before loading scene 0, because loading
					// replaces the running scene.
					hack_save();
					Application.LoadLevel(0);
				}
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 0/100, Screen.width * 20/100, Screen.height * 10/100 ),"BACK",Butt_Gallaria))
				{
					menu_secret = "menu";
					menu_secret_kind = string.Empty;
				}
			}

			if(menu_secret_kind == "ads")
			{
				// Show and Enable both set the enabled flag of the GUI_Ads texture to true; Hide
				// and Disable both set it to false.
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"Ads\nShow"))
					GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = true;
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 50/100, Screen.width * 20/100, Screen.height * 10/100 ),"Ads\nHide"))
					GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = false;
				
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 40/100, Screen.width * 20/100, Screen.height * 10/100 ),"Ads\nEnable"))
					GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = true;
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 50/100, Screen.width * 20/100, Screen.height * 10/100 ),"Ads\nDisable"))
					GameObject.Find("GUI_Ads").GetComponent<GUITexture>().enabled = false;

				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 0/100, Screen.width * 20/100, Screen.height * 10/100 ),"BACK",Butt_Gallaria))
				{
					menu_secret = "menu";
					menu_secret_kind = string.Empty;
				}
			}

			if(menu_secret_kind == "fonts")
			{
				if(GUI.Button(new Rect( Screen.width * 80/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"F24"))
				{
					// Each size button applies one Font to the Butt_Gallaria style and to the
					// seven stat labels. Labels and field names differ: F24 applies Font18, F18
					// applies Font12, and F12 and F9 both apply Font9.
					Butt_Gallaria.font = Font18;
					Butt_Gallaria.font = Font18;
					Butt_Gallaria.font = Font18;
					Butt_Gallaria.font = Font18;
					Butt_Gallaria.font = Font18;
					Butt_Gallaria.font = Font18;
					// The seven stat GUIText objects are found by name and changed together, so
					// all readouts share one font.
					GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font18;
					GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font18;
					GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font18;
					GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font18;
					GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font18;
					GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font18;
					GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font18;
				}
				if(GUI.Button(new Rect( Screen.width * 60/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"F18"))
				{
					Butt_Gallaria.font = Font12;
					Butt_Gallaria.font = Font12;
					Butt_Gallaria.font = Font12;
					Butt_Gallaria.font = Font12;
					Butt_Gallaria.font = Font12;
					Butt_Gallaria.font = Font12;
					GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font12;
					GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font12;
					GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font12;
					GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font12;
					GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font12;
					GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font12;
					GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font12;
				}
				if(GUI.Button(new Rect( Screen.width * 40/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"F12"))
				{
					Butt_Gallaria.font = Font9;
					Butt_Gallaria.font = Font9;
					Butt_Gallaria.font = Font9;
					Butt_Gallaria.font = Font9;
					Butt_Gallaria.font = Font9;
					Butt_Gallaria.font = Font9;
					GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font9;
					GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font9;
					GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font9;
					GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font9;
					GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font9;
					GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font9;
					GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font9;
				}
				if(GUI.Button(new Rect( Screen.width * 20/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"F9"))
				{
					Butt_Gallaria.font = Font9;
					Butt_Gallaria.font = Font9;
					Butt_Gallaria.font = Font9;
					Butt_Gallaria.font = Font9;
					Butt_Gallaria.font = Font9;
					Butt_Gallaria.font = Font9;
					GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font9;
					GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font9;
					GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font9;
					GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font9;
					GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font9;
					GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font9;
					GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font9;
				}
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 30/100, Screen.width * 20/100, Screen.height * 10/100 ),"F30"))
				{
					// F30 applies Font30 in the first column at 30% height.
					Butt_Gallaria.font = Font30;
					Butt_Gallaria.font = Font30;
					Butt_Gallaria.font = Font30;
					Butt_Gallaria.font = Font30;
					Butt_Gallaria.font = Font30;
					Butt_Gallaria.font = Font30;
					GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font30;
					GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font30;
					GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font30;
					GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font30;
					GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font30;
					GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font30;
					GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font30;
				}
				// F38 sits above F30, at 20% height, and applies Font38 to the same style and
				// labels.
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 20/100, Screen.width * 20/100, Screen.height * 10/100 ),"F38"))
				{
					Butt_Gallaria.font = Font38;
					Butt_Gallaria.font = Font38;
					Butt_Gallaria.font = Font38;
					Butt_Gallaria.font = Font38;
					Butt_Gallaria.font = Font38;
					Butt_Gallaria.font = Font38;
					GameObject.Find("GUI_Food").GetComponent<GUIText>().font = Font38;
					GameObject.Find("GUI_Health").GetComponent<GUIText>().font = Font38;
					GameObject.Find("GUI_Play").GetComponent<GUIText>().font = Font38;
					GameObject.Find("GUI_Energy").GetComponent<GUIText>().font = Font38;
					GameObject.Find("GUI_Money").GetComponent<GUIText>().font = Font38;
					GameObject.Find("GUI_Level").GetComponent<GUIText>().font = Font38;
					GameObject.Find("GUI_Day").GetComponent<GUIText>().font = Font38;
				}
				if(GUI.Button(new Rect( Screen.width * 0/100 , Screen.height * 0/100, Screen.width * 20/100, Screen.height * 10/100 ),"BACK",Butt_Gallaria))
				{
					// BACK sets menu_secret to "menu" and clears the choice, which closes the font
					// panel on the next call.
					menu_secret = "menu";
					menu_secret_kind = string.Empty;
				}
			}

		}
	}
}
