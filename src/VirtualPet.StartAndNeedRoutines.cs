/*
 * Loads the pet's saved state at start-up, ages it by the time the game was away, and runs its
 * timed routines. Each routine is a hand-built coroutine: a generator class holds the pet and
 * hands out a fresh enumerator. That enumerator's MoveNext switches on _state, does one step, then
 * either returns Yield with the next state and a WaitForSeconds for Unity to wait, or calls
 * YieldDefault(1) and returns false to end. All routines read and write the same fields on the
 * VirtualPet instance, so the needs that start-up loads and ages are the ones the speech and
 * daily-level routines test. Saved values live in PlayerPrefs under fixed keys.
 */
using System;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

public partial class VirtualPet : MonoBehaviour
{
	[Serializable]
	internal sealed class StartSequence : GenericGenerator<WaitForSeconds>
	{
		internal VirtualPet Pet;

		public StartSequence(VirtualPet self_)
		{
			Pet = self_;
		}

		/// <summary>
		/// Each call returns a new enumerator at state 0, so enumerating again runs the whole
		/// start-up again.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new StatDecayEnumerator(Pet);
		}

		[Serializable]
		internal sealed class StatDecayEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Local time when the first step ran; it serves as "now" for the away time and the
			/// sleep time, and on a first run as the install time.
			/// </summary>
			internal DateTime StartedAt;

			/// <summary>
			/// Filled only when the "TimeStop" text parses.
			/// </summary>
			internal DateTime StoppedAt;

			internal float ElapsedSeconds;

			/// <summary>
			/// Parsed from "TimeLastLongSleep" and used only while the pet is in bed.
			/// </summary>
			internal DateTime SleptAt;

			internal float SleepSeconds;

			/// <summary>
			/// Position copies used to change one axis at a time; Vector3 is a struct, so each
			/// changed copy must be written back to position whole.
			/// </summary>
			internal Vector3 PositionX;

			internal float SavedX;

			internal Vector3 TargetPosition;

			internal float SavedY;

			internal Vector3 PositionY;

			internal float SavedZ;

			internal Vector3 PositionZ;

			internal VirtualPet Pet;

			public StatDecayEnumerator(VirtualPet self_)
			{
				Pet = self_;
			}

			/// <summary>
			/// State 0 restores the saved game, counts the run, takes off what the needs lost
			/// while the game was away and asks for the score page; state 2 waits for that answer,
			/// then lets the game quit.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 0:
					Pet.pausAudio = Pet.GetComponent<AudioSource>();
					StartedAt = DateTime.Now;
					// A missing "FirstPlay" key marks a first run; the key is written below, so
					// every later run takes the load branch.
					if (!PlayerPrefs.HasKey("FirstPlay"))
					{
						// A first run starts with full needs; money keeps its 100.
						Pet.food = 100;
						Pet.health = 100;
						Pet.play = 100;
						Pet.energy = 100;
						// On this run the install time is parsed straight back below, so
						// durationInstall comes out near zero.
						PlayerPrefs.SetString("TimeInstall", StartedAt.ToString());
						Pet.FirstPlay = 1;
						PlayerPrefs.SetInt("FirstPlay", Pet.FirstPlay);
					}
					else
					{
						// The mini-games write "money" and "play", so their winnings come in here.
						Pet.food = PlayerPrefs.GetInt("food");
						Pet.health = PlayerPrefs.GetInt("health");
						Pet.play = PlayerPrefs.GetInt("play");
						Pet.money = PlayerPrefs.GetInt("money");
						Pet.energy = PlayerPrefs.GetInt("energy");
						Pet.fridge_chocolate = PlayerPrefs.GetInt("fridge_chocolate");
						Pet.fridge_pizza = PlayerPrefs.GetInt("fridge_pizza");
						Pet.fridge_sandwich = PlayerPrefs.GetInt("fridge_sandwich");
						Pet.fridge_burger = PlayerPrefs.GetInt("fridge_burger");
						Pet.fridge_egg = PlayerPrefs.GetInt("fridge_egg");
						Pet.health50 = PlayerPrefs.GetInt("health50");
						Pet.health25 = PlayerPrefs.GetInt("health25");
						Pet.health10 = PlayerPrefs.GetInt("health10");
						Pet.bad_answer = PlayerPrefs.GetInt("bad_answer");
						Pet.good_answer = PlayerPrefs.GetInt("good_answer");
						Pet.level = PlayerPrefs.GetInt("level");
						Pet.goal_scores = PlayerPrefs.GetInt("goal_scores");
						Pet.shit = PlayerPrefs.GetInt("shit");
						Pet.find_coin = PlayerPrefs.GetInt("find_coin");
						Pet.krecik_found = PlayerPrefs.GetInt("krecik_found");
						Pet.time_carre_pou = PlayerPrefs.GetInt("time_carre_pou");
						Pet.game_run = PlayerPrefs.GetInt("GameRun");
						Pet.wczoraj = PlayerPrefs.GetInt("wczoraj");
						Pet.wczoraj_magic_box = PlayerPrefs.GetInt("wczoraj_magic_box");
						Pet.I_buy_czapka = PlayerPrefs.GetInt("I_buy_czapka");
						Pet.I_buy_czapka2 = PlayerPrefs.GetInt("I_buy_czapka2");
						Pet.I_buy_czapka3 = PlayerPrefs.GetInt("I_buy_czapka3");
						Pet.I_buy_czapka4 = PlayerPrefs.GetInt("I_buy_czapka4");
						Pet.I_buy_czapka5 = PlayerPrefs.GetInt("I_buy_czapka5");
						Pet.I_buy_czapka6 = PlayerPrefs.GetInt("I_buy_czapka6");
						Pet.I_buy_czapka7 = PlayerPrefs.GetInt("I_buy_czapka7");
						Pet.I_buy_czapka8 = PlayerPrefs.GetInt("I_buy_czapka8");
						Pet.I_buy_czapka9 = PlayerPrefs.GetInt("I_buy_czapka9");
						Pet.I_buy_czapka10 = PlayerPrefs.GetInt("I_buy_czapka10");
						Pet.I_buy_okular = PlayerPrefs.GetInt("I_buy_okular");
						Pet.I_buy_okulary = PlayerPrefs.GetInt("I_buy_okulary");
						Pet.I_buy_okularyR = PlayerPrefs.GetInt("I_buy_okularyR");
						Pet.I_buy_rzesy = PlayerPrefs.GetInt("I_buy_rzesy");
						Pet.I_buy_wasik = PlayerPrefs.GetInt("I_buy_wasik");
						Pet.I_have_czapka = PlayerPrefs.GetInt("I_have_czapka");
						Pet.I_have_czapka2 = PlayerPrefs.GetInt("I_have_czapka2");
						Pet.I_have_czapka3 = PlayerPrefs.GetInt("I_have_czapka3");
						Pet.I_have_czapka4 = PlayerPrefs.GetInt("I_have_czapka4");
						Pet.I_have_czapka5 = PlayerPrefs.GetInt("I_have_czapka5");
						Pet.I_have_czapka6 = PlayerPrefs.GetInt("I_have_czapka6");
						Pet.I_have_czapka7 = PlayerPrefs.GetInt("I_have_czapka7");
						Pet.I_have_czapka8 = PlayerPrefs.GetInt("I_have_czapka8");
						Pet.I_have_czapka9 = PlayerPrefs.GetInt("I_have_czapka9");
						Pet.I_have_czapka10 = PlayerPrefs.GetInt("I_have_czapka10");
						Pet.I_have_okular = PlayerPrefs.GetInt("I_have_okular");
						Pet.I_have_okulary = PlayerPrefs.GetInt("I_have_okulary");
						Pet.I_have_okularyR = PlayerPrefs.GetInt("I_have_okularyR");
						Pet.I_have_rzesy = PlayerPrefs.GetInt("I_have_rzesy");
						Pet.I_have_wasik = PlayerPrefs.GetInt("I_have_wasik");
						Pet.wallpaper_nr = PlayerPrefs.GetInt("wallpaper_nr");
						// Music reads as on when no choice has been saved.
						Pet.soundtrack = PlayerPrefs.GetInt("soundtrack", 1);
						Pet.puniam = PlayerPrefs.GetInt("puniam");
						Pet.menu_adds_nr19 = PlayerPrefs.GetInt("menu_adds_nr19");
						// A name, email or password that was never saved keeps its current value.
						if (PlayerPrefs.HasKey("pou_name")) Pet.pou_name = PlayerPrefs.GetString("pou_name");
						if (PlayerPrefs.HasKey("pou_email")) Pet.pou_email = PlayerPrefs.GetString("pou_email");
						if (PlayerPrefs.HasKey("pou_password")) Pet.pou_password = PlayerPrefs.GetString("pou_password");
						// The three axes are restored only when "Pou_x" exists; a missing "Pou_y"
						// or "Pou_z" then reads as 0.
						if (PlayerPrefs.HasKey("Pou_x"))
						{
							SavedX = PlayerPrefs.GetFloat("Pou_x");
							PositionX = Pet.PetTransform.position;
							PositionX.x = SavedX;
							Pet.PetTransform.position = PositionX;
							SavedY = PlayerPrefs.GetFloat("Pou_y");
							PositionY = Pet.PetTransform.position;
							PositionY.y = SavedY;
							Pet.PetTransform.position = PositionY;
							SavedZ = PlayerPrefs.GetFloat("Pou_z");
							PositionZ = Pet.PetTransform.position;
							PositionZ.z = SavedZ;
							Pet.PetTransform.position = PositionZ;
						}
					}
					// Bumped and saved on every start, first run included; the promotion overlay
					// below is picked from it.
					Pet.game_run++;
					PlayerPrefs.SetInt("GameRun", Pet.game_run);
					// Times are saved with DateTime.ToString(); one that can't be read counts as
					// not saved.
					Pet.TimeNow = StartedAt;
					if (DateTime.TryParse(PlayerPrefs.GetString("TimeInstall"), out Pet.TimeInstall))
					{
						Pet.durationInstall = Pet.TimeNow - Pet.TimeInstall;
					}
					// When no stop time parses, durationSleepApp keeps the value it already held.
					if (DateTime.TryParse(PlayerPrefs.GetString("TimeStop"), out StoppedAt))
					{
						Pet.TimeStop = StoppedAt;
						Pet.durationSleepApp = Pet.TimeNow - Pet.TimeStop;
					}
					// Whole minutes away: food and play lose one every 10, energy every 15 and
					// health every 30. A pet left asleep in bed gains a point of energy for every 5
					// minutes since it went to sleep instead.
					ElapsedSeconds = (float)Pet.durationSleepApp.TotalSeconds;
					// Example: 95 minutes away gives 5700 s, which is 95 whole minutes, so food
					// and play lose 9, energy 6 and health 3. A gap under 10 minutes costs food
					// and play nothing.
					Pet.foodlost = (int)(ElapsedSeconds / 60) / 10;
					Pet.playlost = (int)(ElapsedSeconds / 60) / 10;
					Pet.energylost = (int)(ElapsedSeconds / 60) / 15;
					Pet.healthlost = (int)(ElapsedSeconds / 60) / 30;
					// Example: put to bed 62 minutes ago gives long_sleep 12, so energy rises by
					// 12 and the loss it would have had is dropped. If the sleep time doesn't
					// parse, long_sleep keeps its earlier value.
					if (Pet.puniam == 1)
					{
						if (DateTime.TryParse(PlayerPrefs.GetString("TimeLastLongSleep"), out SleptAt))
						{
							SleepSeconds = (float)(StartedAt - SleptAt).TotalSeconds;
							Pet.long_sleep = (int)(SleepSeconds / 60) / 5;
						}
						Pet.energy = Pet.energy + Pet.long_sleep;
						Pet.energylost = 0;
					}
					// Losses and sleep gains are applied here with no floor or cap, so a need can
					// fall below zero or rise past 100 at this point.
					Pet.food = Pet.food - Pet.foodlost;
					Pet.play = Pet.play - Pet.playlost;
					Pet.energy = Pet.energy - Pet.energylost;
					Pet.health = Pet.health - Pet.healthlost;
					Pet.hack_save();
					// Example: wallpaper_nr 3 picks index 2, wallpaper3, and puts it on all six
					// room walls; 0 or any number past 10 leaves the walls as they are.
					if (Pet.wallpaper_nr >= 1 && Pet.wallpaper_nr <= 10)
					{
						Pet.wallpaper = new Texture2D[] { Pet.wallpaper1, Pet.wallpaper2, Pet.wallpaper3, Pet.wallpaper4, Pet.wallpaper5, Pet.wallpaper6, Pet.wallpaper7, Pet.wallpaper8, Pet.wallpaper9, Pet.wallpaper10 }[Pet.wallpaper_nr - 1];
						GameObject.Find("Dom-Sciana-Pokoj1").GetComponent<Renderer>().material.mainTexture = Pet.wallpaper;
						GameObject.Find("Dom-Sciana-Pokoj2").GetComponent<Renderer>().material.mainTexture = Pet.wallpaper;
						GameObject.Find("Dom-Sciana-Pokoj21").GetComponent<Renderer>().material.mainTexture = Pet.wallpaper;
						GameObject.Find("Dom-Sciana-Pokoj3").GetComponent<Renderer>().material.mainTexture = Pet.wallpaper;
						GameObject.Find("Dom-Sciana-Pokoj4").GetComponent<Renderer>().material.mainTexture = Pet.wallpaper;
						GameObject.Find("Dom-Sciana-Pokoj41").GetComponent<Renderer>().material.mainTexture = Pet.wallpaper;
					}
					if (Pet.soundtrack == 1)
					{
						Pet.GetComponent<AudioSource>().PlayOneShot(Pet.music_bg, 1f);
					}
					Pet.Fonts();
					Pet.GUI_Scale();
					Pet.Destroy_Sciana();
					Pet.StartCoroutine(Pet.camera4());
					Pet.StartCoroutine(Pet.Time_Play_Swing());
					// The promotion overlay comes up until it has been answered often enough.
					if (Pet.menu_adds_nr19 < 10)
					{
						// Cycles with the run count: run 7 gives 4 + 1 = 5, so the value is 4, 5
						// or 6.
						Pet.menu_adds = 4 + Pet.game_run % 3;
					}
					// The request starts here and is checked in state 2, so the rest of start-up
					// doesn't wait on the network.
					Pet.internet_test = new WWW(Pet.highscoreUrl);
					return Yield(2, new WaitForSeconds(0.1f));
				case 2:
					// Polled every 0.1 s until the request finishes.
					if (!Pet.internet_test.isDone)
					{
						return Yield(2, new WaitForSeconds(0.1f));
					}
					// Any error text counts as offline; the response body is kept either way.
					Pet.internet = string.IsNullOrEmpty(Pet.internet_test.error) ? 1 : 0;
					Pet.internet_test_string = Pet.internet_test.text;
					Pet.can_quit = true;
					break;
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class SpeechGenerator : GenericGenerator<WaitForSeconds>
	{
		internal VirtualPet Pet;

		public SpeechGenerator(VirtualPet self_)
		{
			Pet = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new SpeechEnumerator(Pet);
		}

		[Serializable]
		internal sealed class SpeechEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal VirtualPet Pet;

			public SpeechEnumerator(VirtualPet self_)
			{
				Pet = self_;
			}

			/// <summary>
			/// Walks the needs in a fixed order: food, play, money, energy, health. Each need below
			/// its limit plays "im.wav", waits 1 s, plays its own clip and waits 2 s. Example: food
			/// 30 and energy 40 give im, hungry, im, sleepy, then the long rest.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 0:
					// one_say_what_feel blocks a second run while one is going; it is cleared here
					// and set again only in state 13, after the rest.
					if (!Pet.can_speak || !Pet.one_say_what_feel)
					{
						YieldDefault(1);
						return false;
					}
					Pet.one_say_what_feel = false;
					return Yield(2, new WaitForSeconds(1f));
				// State 1 is the finished state that YieldDefault(1) sets.
				case 1:
					return false;
				case 3:
					Pet.StartCoroutine(Pet.say_to_me("hungry.wav"));
					return Yield(4, new WaitForSeconds(2f));
				case 5:
					Pet.StartCoroutine(Pet.say_to_me("boring.wav"));
					return Yield(6, new WaitForSeconds(2f));
				case 7:
					Pet.StartCoroutine(Pet.say_to_me("poor.wav"));
					return Yield(8, new WaitForSeconds(2f));
				case 9:
					Pet.StartCoroutine(Pet.say_to_me("sleepy.wav"));
					return Yield(10, new WaitForSeconds(2f));
				case 11:
					Pet.StartCoroutine(Pet.say_to_me("sick.wav"));
					return Yield(12, new WaitForSeconds(2f));
				// Only the low-health path reaches this step, so shitting starts only after
				// "sick.wav".
				case 12:
					Pet.StartCoroutine(Pet.shitting());
					// Random.Range with int bounds leaves out the upper one, so the rest lasts 40
					// to 49 whole seconds.
					return Yield(13, new WaitForSeconds(UnityEngine.Random.Range(40, 50)));
				case 13:
					Pet.one_say_what_feel = true;
					YieldDefault(1);
					return false;
				}
				// States 2, 4, 6, 8 and 10 have no case of their own and land here. Each guard's
				// state bound skips the needs already spoken, and checking then resumes at the
				// next need.
				if (_state <= 2 && Pet.food < 50)
				{
					Pet.StartCoroutine(Pet.say_to_me("im.wav"));
					return Yield(3, new WaitForSeconds(1f));
				}
				if (_state <= 4 && Pet.play < 50)
				{
					Pet.StartCoroutine(Pet.say_to_me("im.wav"));
					return Yield(5, new WaitForSeconds(1f));
				}
				// Money's limit is 450, not 50 like the other needs.
				if (_state <= 6 && Pet.money < 450)
				{
					Pet.StartCoroutine(Pet.say_to_me("im.wav"));
					return Yield(7, new WaitForSeconds(1f));
				}
				if (_state <= 8 && Pet.energy < 50)
				{
					Pet.StartCoroutine(Pet.say_to_me("im.wav"));
					return Yield(9, new WaitForSeconds(1f));
				}
				if (Pet.health < 50)
				{
					Pet.StartCoroutine(Pet.say_to_me("im.wav"));
					return Yield(11, new WaitForSeconds(1f));
				}
				// No remaining need is low, so the routine goes straight to the rest.
				return Yield(13, new WaitForSeconds(UnityEngine.Random.Range(40, 50)));
			}
		}
	}

	[Serializable]
	internal sealed class RandomPoopGenerator : GenericGenerator<WaitForSeconds>
	{
		internal VirtualPet Pet;

		public RandomPoopGenerator(VirtualPet self_)
		{
			Pet = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new RandomPoopEnumerator(Pet);
		}

		[Serializable]
		internal sealed class RandomPoopEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Rolled in state 0; later states read it to decide whether to keep dropping.
			/// </summary>
			internal int Roll;

			internal VirtualPet Pet;

			public RandomPoopEnumerator(VirtualPet self_)
			{
				Pet = self_;
			}

			/// <summary>
			/// Calls one_shit a rolled number of times, 2 s apart. Random.Range(2, 5) on ints gives
			/// 2, 3 or 4, and each roll drops that many. Example: a roll of 3 passes state 0 into
			/// the Roll == 3 check, then runs states 4 and 5, three calls in all. The break in case
			/// 5 then falls through checks that no longer match.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					Pet.StartCoroutine(Pet.one_shit());
					return Yield(3, new WaitForSeconds(2f));
				case 4:
					Pet.StartCoroutine(Pet.one_shit());
					return Yield(5, new WaitForSeconds(2f));
				// Last drop for a roll of 3.
				case 5:
					Pet.StartCoroutine(Pet.one_shit());
					break;
				case 6:
					Pet.StartCoroutine(Pet.one_shit());
					return Yield(7, new WaitForSeconds(2f));
				case 7:
					Pet.StartCoroutine(Pet.one_shit());
					return Yield(8, new WaitForSeconds(2f));
				// Last drop for a roll of 4.
				case 8:
					Pet.StartCoroutine(Pet.one_shit());
					break;
				case 9:
					Pet.StartCoroutine(Pet.one_shit());
					return Yield(10, new WaitForSeconds(2f));
				case 10:
					Pet.StartCoroutine(Pet.one_shit());
					return Yield(11, new WaitForSeconds(2f));
				case 11:
					Pet.StartCoroutine(Pet.one_shit());
					YieldDefault(1);
					return false;
				}
				if (_state == 0)
				{
					Roll = UnityEngine.Random.Range(2, 5);
					if (Roll == 1)
					{
						Pet.StartCoroutine(Pet.one_shit());
					}
					if (Roll == 2)
					{
						Pet.StartCoroutine(Pet.one_shit());
						return Yield(2, new WaitForSeconds(2f));
					}
				}
				// The state bounds stop a finished sequence from starting again when a later state
				// falls through to these checks.
				if (_state <= 3 && Roll == 3)
				{
					Pet.StartCoroutine(Pet.one_shit());
					return Yield(4, new WaitForSeconds(2f));
				}
				if (_state <= 5 && Roll == 4)
				{
					Pet.StartCoroutine(Pet.one_shit());
					return Yield(6, new WaitForSeconds(2f));
				}
				if (Roll == 5)
				{
					Pet.StartCoroutine(Pet.one_shit());
					Pet.StartCoroutine(Pet.one_shit());
					return Yield(9, new WaitForSeconds(2f));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class ZeroHealthGenerator : GenericGenerator<WaitForSeconds>
	{
		internal VirtualPet Pet;

		public ZeroHealthGenerator(VirtualPet self_)
		{
			Pet = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new ZeroHealthEnumerator(Pet);
		}

		[Serializable]
		internal sealed class ZeroHealthEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal VirtualPet Pet;

			public ZeroHealthEnumerator(VirtualPet self_)
			{
				Pet = self_;
			}

			/// <summary>
			/// Sets health to 0, saves it both through hack_save and the "health" key, and shows it
			/// on GUI_Health. Then it plays five clips 2 s apart, with a 3 s pause after the third.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 0:
					Pet.health = 0;
					Pet.hack_save();
					PlayerPrefs.SetInt("health", Pet.health);
					Pet.hack_save();
					GameObject.Find("GUI_Health").GetComponent<GUIText>().text = string.Empty + Pet.health;
					Pet.StartCoroutine(Pet.say_to_me("ofuck.wav"));
					return Yield(2, new WaitForSeconds(2f));
				case 2:
					Pet.StartCoroutine(Pet.say_to_me("youare.wav"));
					return Yield(3, new WaitForSeconds(2f));
				case 3:
					Pet.StartCoroutine(Pet.say_to_me("stupid.wav"));
					return Yield(4, new WaitForSeconds(2f));
				case 4:
					return Yield(5, new WaitForSeconds(3f));
				case 5:
					Pet.StartCoroutine(Pet.say_to_me("im.wav"));
					return Yield(6, new WaitForSeconds(2f));
				case 6:
					Pet.StartCoroutine(Pet.say_to_me("sick.wav"));
					return Yield(7, new WaitForSeconds(2f));
				case 7:
					YieldDefault(1);
					return false;
				}
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class DailyLevelGenerator : GenericGenerator<WaitForSeconds>
	{
		internal VirtualPet Pet;

		public DailyLevelGenerator(VirtualPet self_)
		{
			Pet = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new DailyLevelEnumerator(Pet);
		}

		[Serializable]
		internal sealed class DailyLevelEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal VirtualPet Pet;

			public DailyLevelEnumerator(VirtualPet self_)
			{
				Pet = self_;
			}

			/// <summary>
			/// Does two jobs in one pass. When time_play is 0, it sets the flag, waits 60 s, adds
			/// one to time_carre_pou and clears the flag, so calls made during that minute skip the
			/// count. After that minute, or at once when the flag is already set, it checks for a
			/// level award.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 0:
					if (Pet.time_play == 0)
					{
						Pet.time_play = 1;
						return Yield(2, new WaitForSeconds(60f));
					}
					break;
				case 2:
					Pet.time_carre_pou++;
					Pet.hack_save();
					Pet.time_play = 0;
					break;
				default:
					return false;
				}
				// Awards at most one level per day: wczoraj holds the day of the month of the last
				// award, and all four needs must be above 90. Example: last award on the 14th, now
				// the 15th with every need at 95, gives one level and stores 15.
				if (Pet.TimeNow.Day != Pet.wczoraj && Pet.health > 90 && Pet.play > 90 && Pet.food > 90 && Pet.energy > 90)
				{
					Pet.wczoraj = Pet.TimeNow.Day;
					PlayerPrefs.SetInt("wczoraj", Pet.TimeNow.Day);
					Pet.level++;
					Pet.hack_save();
					Pet.message = "+1 LEVEL";
					// The volume scale is divided by the source's own volume, so the bell plays
					// near full level whatever the source is set to.
					Pet.GetComponent<AudioSource>().PlayOneShot(Pet.bell, 1f / Pet.GetComponent<AudioSource>().volume);
					Pet.Destroy_Sciana();
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed partial class ControllerHitGenerator : GenericGenerator<WaitForSeconds>
	{
		internal ControllerColliderHit Hit;

		internal VirtualPet Pet;

		/// <summary>
		/// The hit is stored so every enumerator made from this generator gets the same collision.
		/// </summary>
		public ControllerHitGenerator(ControllerColliderHit hit, VirtualPet self_)
		{
			Hit = hit;
			Pet = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new ControllerHitEnumerator(Hit, Pet);
		}

		[Serializable]
		internal sealed partial class ControllerHitEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Rolls and eye sizes live on the enumerator, so they survive between its steps.
			/// </summary>
			internal int RandomMagicBox;

			internal int RandomMoney;

			internal int RandomPizza;

			internal int RandomEgg;

			internal int RandomSandwich;

			internal int RandomBurger;

			internal int RandomChocolate;

			internal float LeftEyeHeight;

			internal Vector3 LeftEyeScale;

			internal float RightEyeHeight;

			internal Vector3 RightEyeScale;

			internal ControllerColliderHit Hit;

			internal VirtualPet Pet;

			public ControllerHitEnumerator(ControllerColliderHit hit, VirtualPet self_)
			{
				Hit = hit;
				Pet = self_;
			}
		}
	}
}
