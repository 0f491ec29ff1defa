/*
 * Holds the pet's coroutine bodies, each written as a hand-built state machine. A generator stores
 * the arguments and builds a fresh enumerator. That enumerator's MoveNext resumes from _state,
 * yields a WaitForSeconds and records which step runs next. The collision routine reads the tag of
 * the object in Hit and turns it into rewards, shop and menu flags, outfit previews, sleep and
 * ball kicks on Pet. Every routine except the spawn one uses a one-shot gate: a bool on the owner
 * is cleared on entry, a run that finds it false ends at once, and the last step sets it true
 * again after the wait, so extra starts are dropped rather than queued.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using Boo.Lang;

public partial class VirtualPet : MonoBehaviour {

	internal sealed partial class ControllerHitGenerator : GenericGenerator<WaitForSeconds> 
	{
		internal sealed partial class ControllerHitEnumerator : GenericGeneratorEnumerator<WaitForSeconds> , System.Collections.IEnumerator
		{
			/// <summary>
			/// States 1 and 2 end a run. State 1 returns false for good, and state 2 runs after the
			/// wait_collision delay and sets one_on_controller_Hit true again. Any other state is
			/// the entry. A run that starts while the flag is false ends without touching Pet, so
			/// hits during the delay are ignored.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						Pet.one_on_controller_Hit = true;
						YieldDefault(1);
						return false;
				}
				if (!Pet.one_on_controller_Hit)
				{
					YieldDefault(1);
					return false;
				}
				// The gate is closed here and reopened only in state 2, after the wait.
				Pet.one_on_controller_Hit = false;
				// The tag checks below are separate ifs, not an else-if chain, so every one is
				// tested on each hit. Those with an else branch reset their flag whenever the tag
				// differs, which is how touching anything else closes the previous menu.
				if (Hit.gameObject.tag == "need_level_1") Pet.message = Pet.I_NEED + " LEVEL 1";
				if (Hit.gameObject.tag == "need_level_2") Pet.message = Pet.I_NEED + " LEVEL 2";
				if (Hit.gameObject.tag == "need_level_3") Pet.message = Pet.I_NEED + " LEVEL 3";
				if (Hit.gameObject.tag == "need_level_5") Pet.message = Pet.I_NEED + " LEVEL 5";
				if (Hit.gameObject.tag == "need_level_8") Pet.message = Pet.I_NEED + " LEVEL 8";
				// menu_buy_me is an int flag that is 1 only while the last handled hit was
				// need_full.
				if (Hit.gameObject.tag == "need_full") Pet.menu_buy_me = 1;
				else Pet.menu_buy_me = 0;
				// A secret hit with any other password leaves menu_secret as it was, while every
				// other tag sets it to the string "null".
				if (Hit.gameObject.tag == "secret")
				{
					if (Pet.pou_password == "admin") Pet.menu_secret = "menu";
				}
				else Pet.menu_secret = "null";
				// Each pickup branch destroys the object so it is collected once, adds its reward
				// and saves. This one gives 7 play and 11 money.
				if (Hit.gameObject.tag == "dynia")
				{
					Destroy(Hit.gameObject);
					Pet.play = Pet.play + 7;
					Pet.money = Pet.money + 11;
					Pet.StartCoroutine(Pet.say_to_me("wow.wav"));
					Pet.hack_save();
				}
				// A coin gives 7 money and 5 play, and find_coin counts coins picked up.
				if (Hit.gameObject.tag == "money")
				{
					Destroy(Hit.collider.gameObject);
					Pet.find_coin = Pet.find_coin + 1;
					Pet.money = Pet.money + 7;
					Pet.StartCoroutine(Pet.play_sound(Pet.gold));
					Pet.play = Pet.play + 5;
					Pet.StartCoroutine(Pet.say_to_me("money.wav"));
					Pet.hack_save();
				}
				// A pearl gives the largest fixed reward: 25 money and 10 play.
				if (Hit.gameObject.tag == "perla")
				{
					Destroy(Hit.gameObject);
					Pet.StartCoroutine(Pet.say_to_me("wow.wav"));
					Pet.money = Pet.money + 25;
					Pet.play = Pet.play + 10;
					Pet.hack_save();
				}
				if (Hit.gameObject.tag == "magic_box")
				{
					// Only the value 1 lets the box open, and any other value shows INTERNET_NEED.
					if (Pet.internet == 1)
					{
						// The date is compared as year * 1000 + day of the year, so the box opens
						// once on each date.
						if (Pet.TimeNow.Year * 1000 + Pet.TimeNow.DayOfYear == Pet.wczoraj_magic_box) Pet.message = Pet.ONLY_ONCE_DAY;
						else
						{
							// The key is stored and written to PlayerPrefs before the reward is
							// drawn, so a reload on the same day still sees the box as opened. For
							// example, day 45 of year Y gives Y*1000 + 45. DayOfYear is at most
							// 366, so keys from two different years cannot match.
							Pet.wczoraj_magic_box = Pet.TimeNow.Year * 1000 + Pet.TimeNow.DayOfYear;
							PlayerPrefs.SetInt("wczoraj_magic_box", Pet.wczoraj_magic_box);
							Destroy(Hit.gameObject);
							// The integer Random.Range excludes its maximum, so RandomMagicBox is 1
							// to 6 and exactly one reward branch runs.
							RandomMagicBox = UnityEngine.Random.Range(1, 7);
							if (RandomMagicBox == 1)
							{
								// This integer range gives 20 to 99 coins.
								RandomMoney = UnityEngine.Random.Range(20, 100);
								Pet.money += RandomMoney;
								Pet.hack_save();
								Pet.message = "+" + RandomMoney + " " + Pet.MONEY;
								Pet.StartCoroutine(Pet.say_to_me("money.wav"));
							}
							if (RandomMagicBox == 2)
							{
								// This gives 1 or 2 pizzas.
								RandomPizza = UnityEngine.Random.Range(1, 3);
								Pet.fridge_pizza += RandomPizza;
								Pet.hack_save();
								Pet.StartCoroutine(Pet.say_to_me("wow.wav"));
								Pet.message = "+" + RandomPizza + " pizza";
							}
							if (RandomMagicBox == 3)
							{
								// This gives 3 to 5 eggs.
								RandomEgg = UnityEngine.Random.Range(3, 6);
								Pet.fridge_egg += RandomEgg;
								Pet.hack_save();
								Pet.StartCoroutine(Pet.say_to_me("wow.wav"));
								Pet.message = "+" + RandomEgg + " " + Pet.EGG;
							}
							if (RandomMagicBox == 4)
							{
								// This gives 2 or 3 sandwiches.
								RandomSandwich = UnityEngine.Random.Range(2, 4);
								Pet.fridge_sandwich += RandomSandwich;
								Pet.hack_save();
								Pet.StartCoroutine(Pet.say_to_me("wow.wav"));
								Pet.message = "+" + RandomSandwich + " " + Pet.SANDWICH;
							}
							if (RandomMagicBox == 5)
							{
								// This gives 2 or 3 burgers.
								RandomBurger = UnityEngine.Random.Range(2, 4);
								Pet.fridge_burger += RandomBurger;
								Pet.hack_save();
								Pet.StartCoroutine(Pet.say_to_me("wow.wav"));
								Pet.message = "+" + RandomBurger + " " + Pet.BURGER;
							}
							if (RandomMagicBox == 6)
							{
								// Range(1, 2) on integers can only return 1.
								RandomChocolate = UnityEngine.Random.Range(1, 2);
								Pet.fridge_chocolate += RandomChocolate;
								Pet.hack_save();
								Pet.StartCoroutine(Pet.say_to_me("wow.wav"));
								Pet.message = "+" + RandomChocolate + " " + Pet.CHOCOLATE;
							}
						}
					}
					else Pet.message = Pet.INTERNET_NEED;
				}
				// The 12 money and 1 health are added with no upper bound in this method.
				if (Hit.gameObject.tag == "kapusta")
				{
					Destroy(Hit.gameObject);
					Pet.money = Pet.money + 12;
					Pet.StartCoroutine(Pet.play_sound(Pet.gold));
					Pet.health = Pet.health + 1;
					Pet.hack_save();
				}
				// krecik_found counts these pickups separately from coins.
				if (Hit.gameObject.tag == "krecik")
				{
					Destroy(Hit.gameObject);
					Pet.krecik_found = Pet.krecik_found + 1;
					Pet.money = Pet.money + 6;
					Pet.play = Pet.play + 8;
					Pet.hack_save();
					Pet.StartCoroutine(Pet.say_to_me("stupid.wav"));
				}
				// The pickup needs money above 1. This branch adds 1 food and leaves money
				// unchanged.
				if (Pet.money > 1 && Hit.gameObject.tag == "Food")
				{
					Destroy(Hit.gameObject);
					Pet.food = Pet.food + 1;
					Pet.hack_save();
				}
				// The check is strictly above 40, so money after the purchase is at least 1; for
				// example, 41 becomes 1. The object is not destroyed, so each handled hit on it
				// buys again.
				if (Pet.money > 40 && Hit.gameObject.tag == "Food2")
				{
					Pet.food = Pet.food + 20;
					Pet.money = Pet.money - 40;
					Pet.StartCoroutine(Pet.play_sound(Pet.cash_register));
					Pet.hack_save();
				}
				if (Hit.gameObject.tag == "Play")
				{
					Destroy(Hit.gameObject);
					Pet.play = Pet.play + 1;
					Pet.hack_save();
				}
				if (Hit.gameObject.tag == "say") Pet.StartCoroutine(Pet.speak());
				// Each shop item flag is true only while the last handled hit carried that tag.
				if (Hit.gameObject.tag == "egg") Pet.menu_shop_food = true;
				else Pet.menu_shop_food = false;
				if (Hit.gameObject.tag == "health10") Pet.menu_shop_health10 = true;
				else Pet.menu_shop_health10 = false;
				if (Hit.gameObject.tag == "health25") Pet.menu_shop_health25 = true;
				else Pet.menu_shop_health25 = false;
				if (Hit.gameObject.tag == "health50") Pet.menu_shop_health50 = true;
				else Pet.menu_shop_health50 = false;
				if (Hit.gameObject.tag == "burger") Pet.menu_shop_burger = true;
				else Pet.menu_shop_burger = false;
				if (Hit.gameObject.tag == "sandwich") Pet.menu_shop_sandwich = true;
				else Pet.menu_shop_sandwich = false;
				if (Hit.gameObject.tag == "pizza") Pet.menu_shop_pizza = true;
				else Pet.menu_shop_pizza = false;
				if (Hit.gameObject.tag == "chocolate") Pet.menu_shop_chocolate = true;
				else Pet.menu_shop_chocolate = false;
				// Wallpaper hits swap the wallpaper at once and set wallpaper_nr. This method sets
				// menu_shop_wallpaper true but never sets it false.
				if (Hit.gameObject.tag == "wallpaper1")
				{
					Pet.wallpaper = Pet.wallpaper1;
					Pet.wallpaper_nr = 1;
					Debug.Log("wallpaper1");
					Pet.menu_shop_wallpaper = true;
				}
				if (Hit.gameObject.tag == "wallpaper2")
				{
					Pet.wallpaper = Pet.wallpaper2;
					Pet.wallpaper_nr = 2;
					Pet.menu_shop_wallpaper = true;
				}
				if (Hit.gameObject.tag == "wallpaper3")
				{
					Pet.wallpaper = Pet.wallpaper3;
					Pet.wallpaper_nr = 3;
					Pet.menu_shop_wallpaper = true;
				}
				if (Hit.gameObject.tag == "wallpaper4")
				{
					Pet.wallpaper = Pet.wallpaper4;
					Pet.wallpaper_nr = 4;
					Pet.menu_shop_wallpaper = true;
				}
				if (Hit.gameObject.tag == "wallpaper5")
				{
					Pet.wallpaper = Pet.wallpaper5;
					Pet.wallpaper_nr = 5;
					Pet.menu_shop_wallpaper = true;
				}
				if (Hit.gameObject.tag == "wallpaper6")
				{
					Pet.wallpaper = Pet.wallpaper6;
					Pet.wallpaper_nr = 6;
					Pet.menu_shop_wallpaper = true;
				}
				if (Hit.gameObject.tag == "wallpaper7")
				{
					Pet.wallpaper = Pet.wallpaper7;
					Pet.wallpaper_nr = 7;
					Pet.menu_shop_wallpaper = true;
				}
				if (Hit.gameObject.tag == "wallpaper8")
				{
					Pet.wallpaper = Pet.wallpaper8;
					Pet.wallpaper_nr = 8;
					Pet.menu_shop_wallpaper = true;
				}
				if (Hit.gameObject.tag == "wallpaper9")
				{
					Pet.wallpaper = Pet.wallpaper9;
					Pet.wallpaper_nr = 9;
					Pet.menu_shop_wallpaper = true;
				}
				if (Hit.gameObject.tag == "wallpaper10")
				{
					Pet.wallpaper = Pet.wallpaper10;
					Pet.wallpaper_nr = 10;
					Pet.menu_shop_wallpaper = true;
				}
				// Outfit items are previewed on touch: the item is put on, and on any other hit it
				// is taken off again unless its I_have_ value is nonzero. Owned items therefore
				// stay on while unowned previews vanish after the next hit.
				if (Hit.gameObject.tag == "czapka")
				{
					Pet.menu_shop_czapka = true;
					Pet.czapka_on();
				}
				else
				{
					Pet.menu_shop_czapka = false;
					if (Pet.I_have_czapka == 0) Pet.czapka_off();
				}
				if (Hit.gameObject.tag == "czapka2")
				{
					Pet.menu_shop_czapka2 = true;
					Pet.czapka2_on();
				}
				else
				{
					Pet.menu_shop_czapka2 = false;
					if (Pet.I_have_czapka2 == 0) Pet.czapka2_off();
				}
				if (Hit.gameObject.tag == "czapka3")
				{
					Pet.menu_shop_czapka3 = true;
					Pet.czapka3_on();
				}
				else
				{
					Pet.menu_shop_czapka3 = false;
					if (Pet.I_have_czapka3 == 0) Pet.czapka3_off();
				}
				if (Hit.gameObject.tag == "czapka4")
				{
					Pet.menu_shop_czapka4 = true;
					Pet.czapka4_on();
				}
				else
				{
					Pet.menu_shop_czapka4 = false;
					if (Pet.I_have_czapka4 == 0) Pet.czapka4_off();
				}
				if (Hit.gameObject.tag == "czapka5")
				{
					Pet.menu_shop_czapka5 = true;
					Pet.czapka5_on();
				}
				else
				{
					Pet.menu_shop_czapka5 = false;
					if (Pet.I_have_czapka5 == 0) Pet.czapka5_off();
				}
				if (Hit.gameObject.tag == "czapka6")
				{
					Pet.menu_shop_czapka6 = true;
					Pet.czapka6_on();
				}
				else
				{
					Pet.menu_shop_czapka6 = false;
					if (Pet.I_have_czapka6 == 0) Pet.czapka6_off();
				}
				if (Hit.gameObject.tag == "czapka7")
				{
					Pet.menu_shop_czapka7 = true;
					Pet.czapka7_on();
				}
				else
				{
					Pet.menu_shop_czapka7 = false;
					if (Pet.I_have_czapka7 == 0) Pet.czapka7_off();
				}
				if (Hit.gameObject.tag == "czapka8")
				{
					Pet.menu_shop_czapka8 = true;
					Pet.czapka8_on();
				}
				else
				{
					Pet.menu_shop_czapka8 = false;
					if (Pet.I_have_czapka8 == 0) Pet.czapka8_off();
				}
				if (Hit.gameObject.tag == "czapka9")
				{
					Pet.menu_shop_czapka9 = true;
					Pet.czapka9_on();
				}
				else
				{
					Pet.menu_shop_czapka9 = false;
					if (Pet.I_have_czapka9 == 0) Pet.czapka9_off();
				}
				if (Hit.gameObject.tag == "czapka10")
				{
					Pet.menu_shop_czapka10 = true;
					Pet.czapka10_on();
				}
				else
				{
					Pet.menu_shop_czapka10 = false;
					if (Pet.I_have_czapka10 == 0) Pet.czapka10_off();
				}
				if (Hit.gameObject.tag == "okular")
				{
					Pet.menu_shop_okular = true;
					Pet.okular_on();
				}
				else
				{
					Pet.menu_shop_okular = false;
					if (Pet.I_have_okular == 0) Pet.okular_off();
				}
				if (Hit.gameObject.tag == "okulary")
				{
					Pet.menu_shop_okulary = true;
					Pet.okulary_on();
				}
				else
				{
					Pet.menu_shop_okulary = false;
					if (Pet.I_have_okulary == 0) Pet.okulary_off();
				}
				if (Hit.gameObject.tag == "okularyR")
				{
					Pet.menu_shop_okularyR = true;
					Pet.okularyR_on();
				}
				else
				{
					Pet.menu_shop_okularyR = false;
					if (Pet.I_have_okularyR == 0) Pet.okularyR_off();
				}
				if (Hit.gameObject.tag == "rzesy")
				{
					Pet.menu_shop_rzesy = true;
					Pet.rzesy_on();
				}
				else
				{
					Pet.menu_shop_rzesy = false;
					if (Pet.I_have_rzesy == 0) Pet.rzesy_off();
				}
				if (Hit.gameObject.tag == "wasik")
				{
					Pet.menu_shop_wasik = true;
					Pet.wasik_on();
				}
				else
				{
					Pet.menu_shop_wasik = false;
					if (Pet.I_have_wasik == 0) Pet.wasik_off();
				}
				// This check runs on every handled hit, whatever the tag. With energy above 20,
				// the ball is pushed along the line from the pet to the ball. The force is that
				// offset times ball_kick, so it grows with distance up to the 1.35 limit. At 20
				// energy or below, the pet refuses instead.
				if (Pet.distance_ball < 1.35f)
				{
					if (Pet.energy > 20)
					{
						Pet.ball.GetComponent<Rigidbody>().AddForce((Pet.ball.transform.position - Pet.PetTransform.transform.position) * Pet.ball_kick);
						Pet.StartCoroutine(Pet.OneSound(Pet.basket_sound, 1f, 1f));
						Pet.StartCoroutine(Pet.play_add(3, 1));
					}
					else Pet.StartCoroutine(Pet.SayNo());
				}
				if (Hit.gameObject.tag == "lezak")
				{
					// The pet refuses only when energy and play are both exactly 100. Otherwise it
					// adds energy and play over time, flattens both eyes to a fixed y scale of
					// 0.088487 and shows Zzz.
					if (Pet.energy == 100 && Pet.play == 100)
					{
						Pet.StartCoroutine(Pet.SayNo());
						Pet.sleep_now = false;
						Pet.Zzz.GetComponent<Renderer>().enabled = false;
					}
					else
					{
						Pet.StartCoroutine(Pet.energy_add(1, 6));
						Pet.StartCoroutine(Pet.play_add(1, 7));
						LeftEyeHeight = 0.088487f;
						// Vector3 is a struct, so the scale is copied, edited and written back,
						// because assigning localScale.y directly does not compile.
						LeftEyeScale = Pet.LeftEye.transform.localScale;
						LeftEyeScale.y = LeftEyeHeight;
						Pet.LeftEye.transform.localScale = LeftEyeScale;
						RightEyeHeight = 0.088487f;
						RightEyeScale = Pet.RightEye.transform.localScale;
						RightEyeScale.y = RightEyeHeight;
						Pet.RightEye.transform.localScale = RightEyeScale;
						Pet.Zzz.GetComponent<Renderer>().enabled = true;
					}
				}
				else Pet.sleep_now = false;
				// Only this block can leave sleep_now true, and it runs after the deck chair
				// block. Any tag other than bed resets puniam and hides Zzz, except the deck
				// chair, which shows it.
				if (Hit.gameObject.tag == "bed")
				{
					// Sleep is refused only at full energy, exactly 100. Any lower value starts
					// the energy increase and marks the pet as sleeping.
					if (Pet.energy == 100) Pet.StartCoroutine(Pet.SayNo());
					else
					{
						Pet.StartCoroutine(Pet.energy_add(1, 5));
						Pet.puniam = 1;
						Pet.Zzz.GetComponent<Renderer>().enabled = true;
						Pet.sleep_now = true;
					}
				}
				else
				{
					if (Hit.gameObject.tag != "lezak") Pet.Zzz.GetComponent<Renderer>().enabled = false;
					Pet.sleep_now = false;
					Pet.puniam = 0;
				}
				// Bubbles stay visible only while the last handled hit was basen.
				if (Hit.gameObject.tag == "basen")
				{
					Pet.StartCoroutine(Pet.play_add(1, 3));
					Pet.SoapBubbles.GetComponent<Renderer>().enabled = true;
					Pet.StartCoroutine(Pet.vibrations());
				}
				else Pet.SoapBubbles.GetComponent<Renderer>().enabled = false;
				if (Hit.gameObject.tag == "shit")
				{
					// Ads are hidden while this menu is open. On any other hit they are shown
					// again only if can_quit is true.
					Pet.menu_shit = true;
					Pet.Adds_Hide();
				}
				else
				{
					Pet.menu_shit = false;
					if (Pet.can_quit == true) Pet.Adds_Show();
				}
				if (Hit.gameObject.tag == "fridge") Pet.menu_fridge = true;
				else Pet.menu_fridge = false;
				if (Hit.gameObject.tag == "tv") Pet.menu_tv = true;
				else Pet.menu_tv = false;
				if (Hit.gameObject.tag == "red_button") Pet.menu_red_button = true;
				else Pet.menu_red_button = false;
				if (Hit.gameObject.tag == "potaty_vs_shit") Pet.menu_potaty_vs_shit = true;
				else Pet.menu_potaty_vs_shit = false;
				if (Hit.gameObject.tag == "minigame") Pet.menu_flappy = true;
				else Pet.menu_flappy = false;
				if (Hit.gameObject.tag == "pc") Pet.menu_game = true;
				else Pet.menu_game = false;
				if (Hit.gameObject.tag == "szafa") Pet.menu_szafa = true;
				else Pet.menu_szafa = false;
				if (Hit.gameObject.tag == "health") Pet.menu_health = true;
				else Pet.menu_health = false;
				if (Hit.gameObject.tag == "shop") Pet.menu_shop = true;
				else Pet.menu_shop = false;
				// Opening the school menu also closes menu_name, and nothing here sets menu_name
				// true.
				if (Hit.gameObject.tag == "school")
				{
					Pet.menu_school = true;
					Pet.menu_name = false;
				}
				else Pet.menu_school = false;
				if (Hit.gameObject.tag == "hifi") Pet.menu_hifi = true;
				else Pet.menu_hifi = false;
				if (Hit.gameObject.tag == "matma") Pet.menu_matma = true;
				else Pet.menu_matma = false;
				if (Hit.gameObject.tag == "wlacznik") Pet.menu_wlacznik = true;
				else Pet.menu_wlacznik = false;
				// The routine waits wait_collision seconds before state 2 reopens the gate.
				return Yield(2, new WaitForSeconds(Pet.wait_collision));
			}

		}

	}

	[Serializable] internal sealed class FartSoundGenerator : GenericGenerator<WaitForSeconds> 
	{
		internal VirtualPet owner;

		public FartSoundGenerator(VirtualPet self_){ owner = self_; }

		/// <summary>
		/// Each call builds a new enumerator from the stored owner, so every run starts at its
		/// first step and the generator itself keeps no progress.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new FartSoundEnumerator(owner);
		}

		[Serializable] internal sealed class FartSoundEnumerator : GenericGeneratorEnumerator<WaitForSeconds> , System.Collections.IEnumerator
		{
			internal VirtualPet owner;

			public FartSoundEnumerator(VirtualPet self_){ owner = self_; }
			/// <summary>
			/// The gate is oneSayFart. The wait of 30 to 119 whole seconds (integer Range) comes
			/// before one_shit starts, so the effect is delayed. Runs started during the wait end
			/// at once.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						owner.StartCoroutine(owner.one_shit());
						owner.oneSayFart = true;
						YieldDefault(1);
						return false;
				}
				if (owner.oneSayFart)
				{
					owner.oneSayFart = false;
					return Yield(2, new WaitForSeconds(UnityEngine.Random.Range(30, 120)));
				}
				YieldDefault(1);
				return false;
			}

		}

	}

	[Serializable] internal sealed class SpawnObjectGenerator : GenericGenerator<WaitForSeconds> 
	{
		internal VirtualPet owner;

		public SpawnObjectGenerator(VirtualPet self_){ owner = self_; }

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new SpawnObjectEnumerator(owner);
		}

		[Serializable] internal sealed class SpawnObjectEnumerator : GenericGeneratorEnumerator<WaitForSeconds> , System.Collections.IEnumerator
		{
			/// <summary>
			/// These are fields rather than locals because MoveNext returns at each yield, and the
			/// values must survive until it resumes.
			/// </summary>
			internal float randomZ;
			internal float randomX;
			internal Vector3 spawnPosition;
			internal float heightY;
			internal Vector3 playerPosition;
			internal VirtualPet owner;

			public SpawnObjectEnumerator(VirtualPet self_){ owner = self_; }
			/// <summary>
			/// The run first plays fart.wav if allowed, grows the eyes by 1.2 and waits 0.5 s. Next
			/// it shrinks the eyes back, lifts the pet 0.9 up, spawns the object near PlaceSpawn
			/// and waits 1 s. Then it plays ofuck.wav and waits 2 s, and finally food drops by 3
			/// and is saved. It has no gate flag, so every start runs in full.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						// Dividing by the same 1.2 used on entry returns Oko1 and Oko2 to their
						// earlier scale. GameObject.Find returns null when no object has that
						// name, so both objects must exist in the scene.
						GameObject.Find("Oko1").transform.localScale = GameObject.Find("Oko1").transform.localScale / 1.2f;
						GameObject.Find("Oko2").transform.localScale = GameObject.Find("Oko2").transform.localScale / 1.2f;
						heightY = owner.PetTransform.transform.position.y + 0.9f;
						playerPosition = owner.PetTransform.transform.position;
						playerPosition.y = heightY;
						owner.PetTransform.transform.position = playerPosition;
						// Float Range includes both ends, so the spawn point is offset by -0.5 to
						// 0.5 on x and 0 to 0.5 on z, with y unchanged.
						randomZ = UnityEngine.Random.Range(0, 0.5f);
						randomX = UnityEngine.Random.Range(-0.5f, 0.5f);
						spawnPosition = new Vector3(owner.PlaceSpawn.transform.position.x + randomX, owner.PlaceSpawn.transform.position.y, owner.PlaceSpawn.transform.position.z + randomZ);
						Instantiate(owner.objectToSpawn, spawnPosition, Quaternion.identity);
						return Yield(3, new WaitForSeconds(1));
					case 3:
						owner.StartCoroutine(owner.say_to_me("ofuck.wav"));
						return Yield(4, new WaitForSeconds(2));
					case 4:
						owner.food = owner.food - 3;
						owner.hack_save();
						YieldDefault(1);
						return false;
				}
				if (owner.can_speak_now == true) owner.StartCoroutine(owner.say_to_me("fart.wav"));
				GameObject.Find("Oko1").transform.localScale = GameObject.Find("Oko1").transform.localScale * 1.2f;
				GameObject.Find("Oko2").transform.localScale = GameObject.Find("Oko2").transform.localScale * 1.2f;
				return Yield(2, new WaitForSeconds(0.5f));
			}

		}

	}

	[Serializable] internal sealed class NoSoundGenerator : GenericGenerator<WaitForSeconds> 
	{
		internal VirtualPet owner;

		public NoSoundGenerator(VirtualPet self_){ owner = self_; }

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new NoSoundEnumerator(owner);
		}

		[Serializable] internal sealed class NoSoundEnumerator : GenericGeneratorEnumerator<WaitForSeconds> , System.Collections.IEnumerator
		{
			internal VirtualPet owner;

			public NoSoundEnumerator(VirtualPet self_){ owner = self_; }
			/// <summary>
			/// This says no.wav at most once per 2 seconds. Requests that arrive while oneSayNo is
			/// false are dropped, not queued.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						owner.oneSayNo = true;
						YieldDefault(1);
						return false;
				}
				if (owner.oneSayNo)
				{
					owner.oneSayNo = false;
					owner.StartCoroutine(owner.say_to_me("no.wav"));
					return Yield(2, new WaitForSeconds(2));
				}
				YieldDefault(1);
				return false;
			}

		}

	}

	[Serializable] internal sealed class PoorSoundGenerator : GenericGenerator<WaitForSeconds> 
	{
		internal VirtualPet owner;

		public PoorSoundGenerator(VirtualPet self_){ owner = self_; }

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new PoorSoundEnumerator(owner);
		}

		[Serializable] internal sealed class PoorSoundEnumerator : GenericGeneratorEnumerator<WaitForSeconds> , System.Collections.IEnumerator
		{
			internal VirtualPet owner;

			public PoorSoundEnumerator(VirtualPet self_){ owner = self_; }
			/// <summary>
			/// This plays im.wav, waits 1 s, plays poor.wav and waits 2 s before reopening
			/// oneSayPoor. One run takes 3 seconds and blocks others for that time.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						owner.StartCoroutine(owner.say_to_me("poor.wav"));
						return Yield(3, new WaitForSeconds(2));
					case 3:
						owner.oneSayPoor = true;
						YieldDefault(1);
						return false;
				}
				if (owner.oneSayPoor)
				{
					owner.oneSayPoor = false;
					owner.StartCoroutine(owner.say_to_me("im.wav"));
					return Yield(2, new WaitForSeconds(1));
				}
				YieldDefault(1);
				return false;
			}

		}

	}

	/// <summary>
	/// The generator holds the amount and delay for one play increase and hands them to each new
	/// enumerator.
	/// </summary>
	[Serializable] internal sealed class PlayPointGenerator : GenericGenerator<WaitForSeconds> 
	{
		internal int playPoint;
		internal int playTimeDelay;
		internal VirtualPet owner;

		public PlayPointGenerator(int play_point, int play_time_delay, VirtualPet self_)
		{
			playPoint = play_point;
			playTimeDelay = play_time_delay;
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new PlayPointEnumerator(playPoint, playTimeDelay, owner);
		}

		[Serializable] internal sealed class PlayPointEnumerator : GenericGeneratorEnumerator<WaitForSeconds> , System.Collections.IEnumerator
		{
			internal int playPoint;
			internal int playTimeDelay;
			internal VirtualPet owner;

			public PlayPointEnumerator(int play_point, int play_time_delay, VirtualPet self_){ playPoint = play_point; playTimeDelay = play_time_delay; owner = self_; }
			/// <summary>
			/// This adds playPoint to play at once with no cap, waits playTimeDelay seconds, then
			/// saves and reopens play_one. The gate lives on the owner, so all play runs share it,
			/// and any start during the wait ends without adding. For example, values 3 and 1 add
			/// 3, then block other runs for 1 second.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						// The save happens only after the wait, so the added play is written out
						// when the delay ends.
						owner.hack_save();
						owner.play_one = true;
						YieldDefault(1);
						return false;
				}
				if (owner.play_one)
				{
					owner.play_one = false;
					owner.play = owner.play + playPoint;
					return Yield(2, new WaitForSeconds(playTimeDelay));
				}
				YieldDefault(1);
				return false;
			}

		}

	}

	[Serializable] internal sealed class EnergyGenerator : GenericGenerator<WaitForSeconds> 
	{
		internal int energyPoint;
		internal int energyTimeDelay;
		internal VirtualPet owner;

		public EnergyGenerator(int energy_point, int energy_time_delay, VirtualPet self_)
		{
			energyPoint = energy_point;
			energyTimeDelay = energy_time_delay;
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new EnergyEnumerator(energyPoint, energyTimeDelay, owner);
		}

		[Serializable] internal sealed class EnergyEnumerator : GenericGeneratorEnumerator<WaitForSeconds> , System.Collections.IEnumerator
		{
			internal int energyPoint;
			internal int energyTimeDelay;
			internal VirtualPet owner;

			public EnergyEnumerator(int energy_point, int energy_time_delay, VirtualPet self_){ energyPoint = energy_point; energyTimeDelay = energy_time_delay; owner = self_; }
			/// <summary>
			/// This uses the same scheme as the play routine, but on energy and energy_one.
			/// energyPoint is added at once with no cap, and the save and reopening follow after
			/// energyTimeDelay seconds. With values 1 and 5 and energy at 95, energy becomes 96 and
			/// the gate stays closed for 5 seconds.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
					case 1:
						return false;
					case 2:
						owner.hack_save();
						owner.energy_one = true;
						YieldDefault(1);
						return false;
				}
				if (owner.energy_one)
				{
					owner.energy_one = false;
					owner.energy = owner.energy + energyPoint;
					return Yield(2, new WaitForSeconds(energyTimeDelay));
				}
				YieldDefault(1);
				return false;
			}

		}

	}

	[Serializable] internal sealed partial class LoadFileGenerator : GenericGenerator<WaitForSeconds> 
	{
		internal string fileName;
		internal VirtualPet owner;

		/// <summary>
		/// The generator keeps the file name and owner so every enumerator made from it starts with
		/// the same two values.
		/// </summary>
		public LoadFileGenerator(string file, VirtualPet self_)
		{
			fileName = file;
			owner = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new LoadFileEnumerator(fileName, owner);
		}

		[Serializable] internal sealed partial class LoadFileEnumerator : GenericGeneratorEnumerator<WaitForSeconds> , System.Collections.IEnumerator
		{
			internal float recordSeconds;
			internal float speed;
			internal int tongueCycle;
			internal float openHeight;
			internal Vector3 openScale;
			internal float closedHeight;
			internal Vector3 closedScale;
			internal string fileName;
			internal VirtualPet owner;

			public LoadFileEnumerator(string file, VirtualPet self_){ fileName = file; owner = self_; }
		}

	}

}
