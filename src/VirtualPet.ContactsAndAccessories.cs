/*
 * Reacts to the pet's character controller touching tagged scene objects, and also holds the
 * accessory renderer toggles and a few timed voice and fart routines. OnControllerColliderHit runs
 * one contact through every tag check in turn, so a single hit can grant a reward and also set
 * most menu and preview flags to false. It then waits wait_collision seconds before accepting
 * another contact. Pickups change shared counters such as money, play, food and fridge stock, and
 * each calls hack_save afterwards. The accessory _on/_off pairs show or hide renderers looked up
 * by object name, and the Say routines use their own bool flags as cooldown locks.
 */
using System.Collections;
using UnityEngine;

public partial class VirtualPet : MonoBehaviour {

	public IEnumerator OnControllerColliderHit(ControllerColliderHit hit) {

		// one_on_controller_Hit works as a lock. While a previous call is still inside its wait,
		// further contacts skip the whole body, so the menu flags keep whatever the last processed
		// hit left in them.
		if (one_on_controller_Hit == true) {

			one_on_controller_Hit = false;
			// These lines set message only for their own tags. Any other tag leaves the previous
			// message as it was.
			if(hit.gameObject.tag == "need_level_1") message = I_NEED + " LEVEL 1";
			if(hit.gameObject.tag == "need_level_2") message = I_NEED + " LEVEL 2";
			if(hit.gameObject.tag == "need_level_3") message = I_NEED + " LEVEL 3";
			if(hit.gameObject.tag == "need_level_5") message = I_NEED + " LEVEL 5";
			if(hit.gameObject.tag == "need_level_8") message = I_NEED + " LEVEL 8";
			// menu_buy_me is an int flag: 1 while touching a need_full object, and 0 after any
			// other processed hit.
			if(hit.gameObject.tag == "need_full") menu_buy_me = 1; else menu_buy_me = 0;


			// A secret hit opens the secret menu only when pou_password is "admin". With any other
			// password, menu_secret keeps its old value, while every other tag sets it to "null".
			if (hit.gameObject.tag == "secret"){
				if(pou_password == "admin")	menu_secret = "menu";
			} else menu_secret = "null";


			// Each pickup destroys the touched object, so it pays out only once, then adds its
			// reward and calls hack_save. This one adds 7 play and 11 money.
			if(hit.gameObject.tag == "dynia"){
				Destroy(hit.gameObject);
				play += 7;
				money += 11;
				StartCoroutine(say_to_me("wow.wav"));
				hack_save();
			}

			if(hit.gameObject.tag == "money"){
				// hit.collider.gameObject is the same object as hit.gameObject. find_coin counts
				// collected coins separately from the money reward.
				Destroy(hit.collider.gameObject);
				find_coin++;
				money += 7;
				StartCoroutine(play_sound(gold));
				play += 5;
				StartCoroutine(say_to_me("money.wav"));
				hack_save();
			}

			if(hit.gameObject.tag == "perla"){
				Destroy(hit.gameObject);
				StartCoroutine(say_to_me("wow.wav"));
				money += 25;
				play += 10;
				hack_save();
			}

			// The else below binds to the internet check, so INTERNET_NEED only appears for a
			// magic_box hit without internet. The date is compared as year * 1000 + day of the
			// year, so the box opens once on each date.
			if(hit.gameObject.tag == "magic_box") if(internet == 1){if(TimeNow.Year * 1000 + TimeNow.DayOfYear == wczoraj_magic_box) {message = ONLY_ONCE_DAY;} else {
				// The date stamp is stored and saved to PlayerPrefs before any reward is picked,
				// so restarting the game on the same day still gives ONLY_ONCE_DAY.
				wczoraj_magic_box = TimeNow.Year * 1000 + TimeNow.DayOfYear;
				PlayerPrefs.SetInt("wczoraj_magic_box", wczoraj_magic_box);
				Destroy(hit.gameObject);
				// The int overload of Random.Range excludes its maximum, so this yields 1 to 6 and
				// exactly one of the six branches below runs.
				int random_magic_box = Random.Range(1, 7);
				if(random_magic_box == 1){
					// 20 to 99 money. The message shows the exact amount, for example "+57 "
					// followed by MONEY.
					int random_money = Random.Range(20, 100);
					money += random_money;
					hack_save();
					message = "+" + random_money + " " + MONEY;
					StartCoroutine(say_to_me("money.wav"));
				}
				if(random_magic_box == 2){
					// Using the same exclusive upper bound, pizza gives 1–2, eggs 3–5, sandwiches
					// and burgers 2–3, and Random.Range(1, 2) for chocolate always returns 1.
					int random_pizza = Random.Range(1, 3);
					fridge_pizza += random_pizza;
					hack_save();
					StartCoroutine(say_to_me("wow.wav"));
					message = "+" + random_pizza + " pizza";
				}
				if(random_magic_box == 3){
					int random_egg = Random.Range(3, 6);
					fridge_egg += random_egg;
					hack_save();
					StartCoroutine(say_to_me("wow.wav"));
					message = "+" + random_egg + " " + EGG;
				}
				if(random_magic_box == 4){
					int random_SANDWICH = Random.Range(2, 4);
					fridge_sandwich += random_SANDWICH;
					hack_save();
					StartCoroutine(say_to_me("wow.wav"));
					message = "+" + random_SANDWICH + " " + SANDWICH;
				}
				if(random_magic_box == 5){
					int random_burger = Random.Range(2, 4);
					fridge_burger += random_burger;
					hack_save();
					StartCoroutine(say_to_me("wow.wav"));
					message = "+" + random_burger + " " + BURGER;
				}
				if(random_magic_box == 6){
					int random_chocolate = Random.Range(1, 2);
					fridge_chocolate += random_chocolate;
					hack_save();
					StartCoroutine(say_to_me("wow.wav"));
					message = "+" + random_chocolate + " " + CHOCOLATE;
				}
			}
			} else message = INTERNET_NEED;



			// This adds money and one health point, with no upper limit applied here.
			if(hit.gameObject.tag == "kapusta"){
				Destroy(hit.gameObject);
				money += 12;
				StartCoroutine(play_sound(gold));
				health++;
				hack_save();
			}

			// krecik_found counts these finds, apart from the money and play they give.
			if(hit.gameObject.tag == "krecik"){
				Destroy(hit.gameObject);
				krecik_found++;
				money += 6;
				play += 8;
				hack_save();
				StartCoroutine(say_to_me("stupid.wav"));
			}


			// Needs money above 1, but it does not spend any money. The object is destroyed and
			// food rises by one.
			if(money > 1) if(hit.gameObject.tag == "Food"){
				Destroy(hit.gameObject);
				food++;
				hack_save();
			}

			// Buying needs more than 40 money, so the balance after paying 40 is at least 1. The
			// object is not destroyed, so it can be bought again after every cooldown.
			if(money > 40) if(hit.gameObject.tag == "Food2"){
				food += 20;
				money -= 40;
				StartCoroutine(play_sound(cash_register));
				hack_save();
			}

			if(hit.gameObject.tag == "Play"){
				Destroy(hit.gameObject);
				play++;
				hack_save();
			}

			if(hit.gameObject.tag == "say") StartCoroutine(speak());

			// Each shop preview flag is true only while its own tag is the latest processed hit,
			// so touching any other object closes that shop menu.
			if(hit.gameObject.tag == "egg") menu_shop_food = true; else menu_shop_food = false;
			if(hit.gameObject.tag == "health10") menu_shop_health10 = true; else menu_shop_health10 = false;
			if(hit.gameObject.tag == "health25") menu_shop_health25 = true; else menu_shop_health25 = false;
			if(hit.gameObject.tag == "health50") menu_shop_health50 = true; else menu_shop_health50 = false;
			if(hit.gameObject.tag == "burger") menu_shop_burger = true; else menu_shop_burger = false;
			if(hit.gameObject.tag == "sandwich") menu_shop_sandwich = true; else menu_shop_sandwich = false;
			if(hit.gameObject.tag == "pizza") menu_shop_pizza = true; else menu_shop_pizza = false;
			if(hit.gameObject.tag == "chocolate") menu_shop_chocolate = true; else menu_shop_chocolate = false;

			// Each wallpaper tag swaps the wallpaper texture right away and records wallpaper_nr.
			// None of these branches sets menu_shop_wallpaper back to false.
			if(hit.gameObject.tag == "wallpaper1"){
				wallpaper = wallpaper1;
				wallpaper_nr = 1;
				Debug.Log("wallpaper1");
				menu_shop_wallpaper = true;
			}

			if(hit.gameObject.tag == "wallpaper2"){
				wallpaper = wallpaper2;
				wallpaper_nr = 2;
				menu_shop_wallpaper = true;
			}

			if(hit.gameObject.tag == "wallpaper3"){
				wallpaper = wallpaper3;
				wallpaper_nr = 3;
				menu_shop_wallpaper = true;
			}

			if(hit.gameObject.tag == "wallpaper4"){
				wallpaper = wallpaper4;
				wallpaper_nr = 4;
				menu_shop_wallpaper = true;
			}

			if(hit.gameObject.tag == "wallpaper5"){
				wallpaper = wallpaper5;
				wallpaper_nr = 5;
				menu_shop_wallpaper = true;
			}

			if(hit.gameObject.tag == "wallpaper6"){
				wallpaper = wallpaper6;
				wallpaper_nr = 6;
				menu_shop_wallpaper = true;
			}

			if(hit.gameObject.tag == "wallpaper7"){
				wallpaper = wallpaper7;
				wallpaper_nr = 7;
				menu_shop_wallpaper = true;
			}

			if(hit.gameObject.tag == "wallpaper8"){
				wallpaper = wallpaper8;
				wallpaper_nr = 8;
				menu_shop_wallpaper = true;
			}

			if(hit.gameObject.tag == "wallpaper9"){
				wallpaper = wallpaper9;
				wallpaper_nr = 9;
				menu_shop_wallpaper = true;
			}

			if(hit.gameObject.tag == "wallpaper10"){
				wallpaper = wallpaper10;
				wallpaper_nr = 10;
				menu_shop_wallpaper = true;
			}


			// Touching an accessory stand opens its shop entry and shows the item on the pet as a
			// preview. Any other hit hides it again unless the matching I_have_ flag is nonzero,
			// so owned items stay visible.
			if(hit.gameObject.tag == "czapka") {
				menu_shop_czapka = true;
				czapka_on();
			} else {
				menu_shop_czapka = false;
				if(I_have_czapka == 0) czapka_off();
			}

			if(hit.gameObject.tag == "czapka2") {
				menu_shop_czapka2 = true;
				czapka2_on();
			} else {
				menu_shop_czapka2 = false;
				if(I_have_czapka2 == 0) czapka2_off();
			}

			if(hit.gameObject.tag == "czapka3") {
				menu_shop_czapka3 = true;
				czapka3_on();
			} else {
				menu_shop_czapka3 = false;
				if(I_have_czapka3 == 0) czapka3_off();
			}

			if(hit.gameObject.tag == "czapka4") {
				menu_shop_czapka4 = true;
				czapka4_on();
			} else {
				menu_shop_czapka4 = false;
				if(I_have_czapka4 == 0) czapka4_off();
			}

			if(hit.gameObject.tag == "czapka5") {
				menu_shop_czapka5 = true;
				czapka5_on();
			} else {
				menu_shop_czapka5 = false;
				if(I_have_czapka5 == 0) czapka5_off();
			}

			if(hit.gameObject.tag == "czapka6") {
				menu_shop_czapka6 = true;
				czapka6_on();
			} else {
				menu_shop_czapka6 = false;
				if(I_have_czapka6 == 0) czapka6_off();
			}

			if(hit.gameObject.tag == "czapka7") {
				menu_shop_czapka7 = true;
				czapka7_on();
			} else {
				menu_shop_czapka7 = false;
				if(I_have_czapka7 == 0) czapka7_off();
			}

			if(hit.gameObject.tag == "czapka8") {
				menu_shop_czapka8 = true;
				czapka8_on();
			} else {
				menu_shop_czapka8 = false;
				if(I_have_czapka8 == 0) czapka8_off();
			}

			if(hit.gameObject.tag == "czapka9") {
				menu_shop_czapka9 = true;
				czapka9_on();
			} else {
				menu_shop_czapka9 = false;
				if(I_have_czapka9 == 0) czapka9_off();
			}

			if(hit.gameObject.tag == "czapka10") {
				menu_shop_czapka10 = true;
				czapka10_on();
			} else {
				menu_shop_czapka10 = false;
				if(I_have_czapka10 == 0) czapka10_off();
			}

			if(hit.gameObject.tag == "okular") {
				menu_shop_okular = true;
				okular_on();
			} else {
				menu_shop_okular = false;
				if(I_have_okular == 0) okular_off();
			}

			if(hit.gameObject.tag == "okulary") {
				menu_shop_okulary = true;
				okulary_on();
			} else {
				menu_shop_okulary = false;
				if(I_have_okulary == 0) okulary_off();
			}

			if(hit.gameObject.tag == "okularyR") {
				menu_shop_okularyR = true;
				okularyR_on();
			} else {
				menu_shop_okularyR = false;
				if(I_have_okularyR == 0) okularyR_off();
			}

			if(hit.gameObject.tag == "rzesy") {
				menu_shop_rzesy = true;
				rzesy_on();
			} else {
				menu_shop_rzesy = false;
				if(I_have_rzesy == 0) rzesy_off();
			}

			if(hit.gameObject.tag == "wasik") {
				menu_shop_wasik = true;
				wasik_on();
			} else {
				menu_shop_wasik = false;
				if(I_have_wasik == 0) wasik_off();
			}

			// This check ignores the tag. Any processed contact while the ball is closer than 1.35
			// kicks it. The force is the vector from the pet to the ball scaled by ball_kick, so
			// within that range a ball farther away gets a stronger push.
			if(!(distance_ball >= 1.35f)) {
				// Kicking needs energy above 20. Otherwise the pet answers with SayNo.
				if(energy > 20){
					ball.GetComponent<Rigidbody>().AddForce((ball.transform.position - PetTransform.transform.position) * ball_kick);
					StartCoroutine(OneSound(basket_sound, 1, 1));
					StartCoroutine(play_add(3,1));
				} else {
					StartCoroutine(SayNo());
				}
			}

			if(hit.gameObject.tag == "lezak") {

				// When energy and play are both exactly 100, the pet refuses, and Zzz is hidden
				// and sleep cleared.
				if(energy == 100 && play == 100){
					StartCoroutine(SayNo());
					sleep_now = false;
					Zzz.GetComponent<Renderer>().enabled = false;
				} else {
					StartCoroutine(energy_add(1,6));
					StartCoroutine(play_add(1,7));

					// Both eyes get the same fixed y scale while resting, and this block does not
					// restore them. Only the y component changes, so x and z keep their current
					// values.
					Vector3 leftEyeScale = LeftEye.transform.localScale;
					leftEyeScale.y = 0.088487f;
					LeftEye.transform.localScale = leftEyeScale;
					Vector3 rightEyeScale = RightEye.transform.localScale;
					rightEyeScale.y = 0.088487f;
					RightEye.transform.localScale = rightEyeScale;
					Zzz.GetComponent<Renderer>().enabled = true;
				}
			} else {
				sleep_now = false;
			}



			// This runs after the lezak block, and its else branch clears sleep_now and hides Zzz,
			// except on the lezak, which shows it.
			if(hit.gameObject.tag == "bed") {
				// Energy at exactly 100 refuses sleep. Below that, energy is added, puniam is set
				// to 1, and sleep_now becomes true until a non-bed hit clears both.
				if(energy == 100){
					StartCoroutine(SayNo());
				} else {
					StartCoroutine(energy_add(1,5));
					puniam = 1;
					Zzz.GetComponent<Renderer>().enabled = true;
					sleep_now = true;
				}
			} else {
				if(hit.gameObject.tag != "lezak") Zzz.GetComponent<Renderer>().enabled = false;
				sleep_now = false;
				puniam = 0;
			}

			// The bubbles renderer and vibration run only while the latest processed hit is the
			// basen. Any other hit hides the bubbles.
			if(hit.gameObject.tag == "basen"){
				StartCoroutine(play_add(1,3));
				SoapBubbles.GetComponent<Renderer>().enabled = true;
				StartCoroutine(vibrations());
			} else {
				SoapBubbles.GetComponent<Renderer>().enabled = false;
			}

			// While touching this object its menu is open and Adds_Hide runs. On any other hit,
			// Adds_Show runs only when can_quit is true.
			if(hit.gameObject.tag == "shit"){
				menu_shit = true;
				Adds_Hide();
			} else {
				menu_shit = false;
				if(can_quit == true) Adds_Show();
			}

			if(hit.gameObject.tag == "fridge") menu_fridge = true; else menu_fridge = false;
			if(hit.gameObject.tag == "tv") menu_tv = true; else menu_tv = false;
			if(hit.gameObject.tag == "red_button") menu_red_button = true; else menu_red_button = false;
			if(hit.gameObject.tag == "potaty_vs_shit") menu_potaty_vs_shit = true; else menu_potaty_vs_shit = false;


			if(hit.gameObject.tag == "minigame") menu_flappy = true; else menu_flappy = false;
			if(hit.gameObject.tag == "pc") menu_game = true; else menu_game = false;
			if(hit.gameObject.tag == "szafa") menu_szafa = true; else menu_szafa = false;
			if(hit.gameObject.tag == "health") menu_health = true; else menu_health = false;
			if(hit.gameObject.tag == "shop") menu_shop = true; else menu_shop = false;
			// Opening the school menu also clears menu_name, so the two menus are not shown
			// together.
			if(hit.gameObject.tag == "school") {
				menu_school = true;
				menu_name = false;
			} else menu_school = false;

			if(hit.gameObject.tag == "hifi") menu_hifi = true; else menu_hifi = false;
			if(hit.gameObject.tag == "matma") menu_matma = true; else menu_matma = false;
			if(hit.gameObject.tag == "wlacznik") menu_wlacznik = true; else menu_wlacznik = false;

			// The lock reopens only after this wait. Hits that arrive during it are dropped rather
			// than queued.
			yield return new WaitForSeconds(wait_collision);
			one_on_controller_Hit = true;
		}
	}



	//CZAPKI OKULARY

	public void czapka_on() {
		// GameObject.Find returns only active objects, so these parts must stay active and are
		// hidden through their renderers instead. If a name is missing or its object is inactive,
		// Find returns null and the GetComponent call throws.
		GameObject.Find("Czapka1-1").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka1-2").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka1-3").GetComponent<Renderer>().enabled = true;
	}

	public void czapka_off() {
		GameObject.Find("Czapka1-1").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka1-2").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka1-3").GetComponent<Renderer>().enabled = false;
	}

	public void czapka2_on() {
		GameObject.Find("Czapka2-1").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka2-2").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka2-3").GetComponent<Renderer>().enabled = true;
	}

	public void czapka2_off() {
		GameObject.Find("Czapka2-1").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka2-2").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka2-3").GetComponent<Renderer>().enabled = false;
	}

	public void czapka3_on() {
		GameObject.Find("Czapka3-1").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka3-2").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka3-3").GetComponent<Renderer>().enabled = true;
	}

	public void czapka3_off() {
		GameObject.Find("Czapka3-1").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka3-2").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka3-3").GetComponent<Renderer>().enabled = false;
	}

	/// <summary>
	/// Hats 4 to 9 have two named parts each, while hats 1, 2, 3 and 10 have three. The on and off
	/// methods must name the same parts, or a part stays visible.
	/// </summary>
	public void czapka4_on() {
		GameObject.Find("Czapka4-1").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka4-2").GetComponent<Renderer>().enabled = true;
	}

	public void czapka4_off() {
		GameObject.Find("Czapka4-1").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka4-2").GetComponent<Renderer>().enabled = false;
	}

	public void czapka5_on() {
		GameObject.Find("Czapka5-1").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka5-2").GetComponent<Renderer>().enabled = true;
	}

	public void czapka5_off() {
		GameObject.Find("Czapka5-1").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka5-2").GetComponent<Renderer>().enabled = false;
	}

	public void czapka6_on() {
		GameObject.Find("Czapka6-1").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka6-2").GetComponent<Renderer>().enabled = true;
	}

	public void czapka6_off() {
		GameObject.Find("Czapka6-1").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka6-2").GetComponent<Renderer>().enabled = false;
	}

	public void czapka7_on() {
		GameObject.Find("Czapka7-1").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka7-2").GetComponent<Renderer>().enabled = true;
	}

	public void czapka7_off() {
		GameObject.Find("Czapka7-1").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka7-2").GetComponent<Renderer>().enabled = false;
	}

	public void czapka8_on() {
		GameObject.Find("Czapka8-1").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka8-2").GetComponent<Renderer>().enabled = true;
	}

	public void czapka8_off() {
		GameObject.Find("Czapka8-1").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka8-2").GetComponent<Renderer>().enabled = false;
	}

	public void czapka9_on() {
		GameObject.Find("Czapka9-1").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka9-2").GetComponent<Renderer>().enabled = true;
	}

	public void czapka9_off() {
		GameObject.Find("Czapka9-1").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka9-2").GetComponent<Renderer>().enabled = false;
	}

	public void czapka10_on() {
		GameObject.Find("Czapka10-1").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka10-2").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Czapka10-3").GetComponent<Renderer>().enabled = true;
	}

	public void czapka10_off() {
		GameObject.Find("Czapka10-1").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka10-2").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Czapka10-3").GetComponent<Renderer>().enabled = false;
	}

	public void okular_on() {
		GameObject.Find("Okular").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Okular-wisi").GetComponent<Renderer>().enabled = true;
	}

	public void okular_off() {
		GameObject.Find("Okular").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Okular-wisi").GetComponent<Renderer>().enabled = false;
	}

	public void okulary_on() {
		GameObject.Find("Okular2").GetComponent<Renderer>().enabled = true;
		GameObject.Find("Okular1").GetComponent<Renderer>().enabled = true;
	}

	public void okulary_off() {
		GameObject.Find("Okular2").GetComponent<Renderer>().enabled = false;
		GameObject.Find("Okular1").GetComponent<Renderer>().enabled = false;
	}

	public void okularyR_on() {
		GameObject.Find("OkularR2").GetComponent<Renderer>().enabled = true;
		GameObject.Find("OkularR1").GetComponent<Renderer>().enabled = true;
	}

	public void okularyR_off() {
		GameObject.Find("OkularR2").GetComponent<Renderer>().enabled = false;
		GameObject.Find("OkularR1").GetComponent<Renderer>().enabled = false;
	}

	/// <summary>
	/// The eyelash set is eight separately named renderers, switched together in both directions.
	/// </summary>
	public void rzesy_on() {
		GameObject.Find("rzes1").GetComponent<Renderer>().enabled = true;
		GameObject.Find("rzes2").GetComponent<Renderer>().enabled = true;
		GameObject.Find("rzes3").GetComponent<Renderer>().enabled = true;
		GameObject.Find("rzes4").GetComponent<Renderer>().enabled = true;
		GameObject.Find("rzes5").GetComponent<Renderer>().enabled = true;
		GameObject.Find("rzes6").GetComponent<Renderer>().enabled = true;
		GameObject.Find("rzes7").GetComponent<Renderer>().enabled = true;
		GameObject.Find("rzes8").GetComponent<Renderer>().enabled = true;
	}

	public void rzesy_off() {
		GameObject.Find("rzes1").GetComponent<Renderer>().enabled = false;
		GameObject.Find("rzes2").GetComponent<Renderer>().enabled = false;
		GameObject.Find("rzes3").GetComponent<Renderer>().enabled = false;
		GameObject.Find("rzes4").GetComponent<Renderer>().enabled = false;
		GameObject.Find("rzes5").GetComponent<Renderer>().enabled = false;
		GameObject.Find("rzes6").GetComponent<Renderer>().enabled = false;
		GameObject.Find("rzes7").GetComponent<Renderer>().enabled = false;
		GameObject.Find("rzes8").GetComponent<Renderer>().enabled = false;
	}

	public void wasik_on() {
		GameObject.Find("Wasik").GetComponent<Renderer>().enabled = true;
	}

	public void wasik_off() {
		GameObject.Find("Wasik").GetComponent<Renderer>().enabled = false;
	}


	public IEnumerator Fart() {
		// oneSayFart lets only one timer run at a time. Calls made during the wait return at once
		// without starting a second one.
		if (oneSayFart == true) {
			oneSayFart = false;
			// The int overload waits 30 to 119 whole seconds before starting one_shit.
			yield return new WaitForSeconds(Random.Range(30, 120));
			StartCoroutine(one_shit());
			// The flag is cleared again as soon as one_shit is started, not when it finishes. A
			// new timer can therefore begin while the previous sequence is still running.
			oneSayFart = true;
		}
	}

	public IEnumerator one_shit() {
		// The fart sound plays only when can_speak_now is true, but the rest of the sequence
		// always runs.
		if(can_speak_now == true) StartCoroutine(say_to_me("fart.wav"));
		// The eyes are multiplied by 1.2 and divided by 1.2 after half a second, which returns
		// them to their earlier size. Scale changes made elsewhere in that half second are scaled
		// back as well.
		GameObject.Find("Oko1").transform.localScale = GameObject.Find("Oko1").transform.localScale * 1.2f;
		GameObject.Find("Oko2").transform.localScale = GameObject.Find("Oko2").transform.localScale * 1.2f;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("Oko1").transform.localScale = GameObject.Find("Oko1").transform.localScale / 1.2f;
		GameObject.Find("Oko2").transform.localScale = GameObject.Find("Oko2").transform.localScale / 1.2f;
		Vector3 pet_position = PetTransform.transform.position;
		// This lifts the pet 0.9 units. Nothing in this routine lowers it again.
		pet_position.y = pet_position.y + 0.9f;
		PetTransform.transform.position = pet_position;
		// The float overload of Random.Range includes both ends. The spawn lands up to 0.5 to
		// either side on x, and 0 to 0.5 forward on z from PlaceSpawn, at PlaceSpawn's height.
		float z = Random.Range(0.0f, 0.5f);
		float x = Random.Range(-0.5f, 0.5f);
		Vector3 shit_position = new Vector3(PlaceSpawn.transform.position.x + x, PlaceSpawn.transform.position.y, PlaceSpawn.transform.position.z + z);
		Instantiate(objectToSpawn, shit_position, Quaternion.identity);
		yield return new WaitForSeconds(1);
		StartCoroutine(say_to_me("ofuck.wav"));
		yield return new WaitForSeconds(2);
		// Food drops by 3 about three and a half seconds after the routine starts. No lower limit
		// is applied here, and hack_save stores the result.
		food -= 3;
		hack_save();
	}



	public IEnumerator SayNo() {
		// oneSayNo acts as a 2-second cooldown. Calls made during it play nothing and are not
		// queued, so repeated refusals in a row produce a single "no".
		if (oneSayNo == true) {
			oneSayNo = false;
			StartCoroutine(say_to_me("no.wav"));
			yield return new WaitForSeconds(2);
			oneSayNo = true;
		}
	}

	public IEnumerator SayPoor() {
		// Two clips play one second apart, and the flag stays locked for three seconds in total so
		// that the pair cannot overlap with itself.
		if (oneSayPoor == true) {
			oneSayPoor = false;
			StartCoroutine(say_to_me("im.wav"));
			yield return new WaitForSeconds(1);
			StartCoroutine(say_to_me("poor.wav"));
			yield return new WaitForSeconds(2);
			oneSayPoor = true;
		}
	}
}
