/*
 * Partial MonoBehaviour for a virtual pet that sizes and refreshes its on-screen stat bars and
 * icons, and runs timed coroutines for spoken complaints, droppings, sound effects, death and
 * daily level-ups. The four stats food, health, energy and play are treated as percentages that
 * set bar heights against a bar size of seven percent of screen height. Coroutines that must not
 * overlap gate themselves with a flag that is cleared on entry and set again after a wait. Update
 * starts two more coroutines on every frame.
 */
using System.Collections;
using UnityEngine;

public partial class VirtualPet : MonoBehaviour
{
	public virtual void GUI_Scale()
	{
		// Integer math: on a 1080-pixel screen, 1080 * 7 / 100 = 75 (75.6 truncated). Every bar
		// and icon below uses this one size.
		int barSize = Screen.height * 7 / 100;

		Rect foodInset = GUI_Food.GetComponent<GUITexture>().pixelInset;
		// Multiplying before dividing keeps integer precision: with barSize 75 and food 60, height
		// is 75 * 60 / 100 = 45 pixels.
		foodInset.height = barSize * food / 100;
		GUI_Food.GetComponent<GUITexture>().pixelInset = foodInset;

		Rect healthInset = GUI_Health.GetComponent<GUITexture>().pixelInset;
		healthInset.height = barSize * health / 100;
		GUI_Health.GetComponent<GUITexture>().pixelInset = healthInset;

		Rect energyInset = GUI_Energy.GetComponent<GUITexture>().pixelInset;
		energyInset.height = barSize * energy / 100;
		GUI_Energy.GetComponent<GUITexture>().pixelInset = energyInset;

		Rect pouInset = PouGui.GetComponent<GUITexture>().pixelInset;
		// The PouGui bar tracks the play stat.
		pouInset.height = barSize * play / 100;
		PouGui.GetComponent<GUITexture>().pixelInset = pouInset;

		// Second pass makes each bar exactly one barSize wide, so the bars only differ in height.
		foodInset = GUI_Food.GetComponent<GUITexture>().pixelInset;
		foodInset.width = barSize;
		GUI_Food.GetComponent<GUITexture>().pixelInset = foodInset;

		healthInset = GUI_Health.GetComponent<GUITexture>().pixelInset;
		healthInset.width = barSize;
		GUI_Health.GetComponent<GUITexture>().pixelInset = healthInset;

		energyInset = GUI_Energy.GetComponent<GUITexture>().pixelInset;
		energyInset.width = barSize;
		GUI_Energy.GetComponent<GUITexture>().pixelInset = energyInset;

		pouInset = PouGui.GetComponent<GUITexture>().pixelInset;
		pouInset.width = barSize;
		PouGui.GetComponent<GUITexture>().pixelInset = pouInset;

		// Icons are found by name each call; each must exist in the scene. These width steps,
		// together with the height steps below, make every icon a barSize square.
		Rect iconInset = GameObject.Find("Icon_Food").GetComponent<GUITexture>().pixelInset;
		iconInset.width = barSize;
		GameObject.Find("Icon_Food").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Health").GetComponent<GUITexture>().pixelInset;
		iconInset.width = barSize;
		GameObject.Find("Icon_Health").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Play").GetComponent<GUITexture>().pixelInset;
		iconInset.width = barSize;
		GameObject.Find("Icon_Play").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Pou").GetComponent<GUITexture>().pixelInset;
		iconInset.width = barSize;
		GameObject.Find("Icon_Pou").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Coin").GetComponent<GUITexture>().pixelInset;
		iconInset.width = barSize;
		GameObject.Find("Icon_Coin").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Level").GetComponent<GUITexture>().pixelInset;
		iconInset.width = barSize;
		GameObject.Find("Icon_Level").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Calendar").GetComponent<GUITexture>().pixelInset;
		iconInset.width = barSize;
		GameObject.Find("Icon_Calendar").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Food").GetComponent<GUITexture>().pixelInset;
		iconInset.height = barSize;
		GameObject.Find("Icon_Food").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Health").GetComponent<GUITexture>().pixelInset;
		iconInset.height = barSize;
		GameObject.Find("Icon_Health").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Play").GetComponent<GUITexture>().pixelInset;
		iconInset.height = barSize;
		GameObject.Find("Icon_Play").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Pou").GetComponent<GUITexture>().pixelInset;
		iconInset.height = barSize;
		GameObject.Find("Icon_Pou").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Coin").GetComponent<GUITexture>().pixelInset;
		iconInset.height = barSize;
		GameObject.Find("Icon_Coin").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Level").GetComponent<GUITexture>().pixelInset;
		iconInset.height = barSize;
		GameObject.Find("Icon_Level").GetComponent<GUITexture>().pixelInset = iconInset;

		iconInset = GameObject.Find("Icon_Calendar").GetComponent<GUITexture>().pixelInset;
		iconInset.height = barSize;
		GameObject.Find("Icon_Calendar").GetComponent<GUITexture>().pixelInset = iconInset;
	}

	/// <summary>
	/// Writes the current values into the text labels and recomputes bar heights with the same
	/// formula as GUI_Scale, but leaves widths and icons as they are.
	/// </summary>
	public virtual void GUI_Refresh()
	{
		GameObject.Find("GUI_Food").GetComponent<GUIText>().text = "" + food;
		GameObject.Find("GUI_Health").GetComponent<GUIText>().text = "" + health;
		GameObject.Find("GUI_Play").GetComponent<GUIText>().text = "" + play;
		GameObject.Find("GUI_Energy").GetComponent<GUIText>().text = "" + energy;
		GameObject.Find("GUI_Money").GetComponent<GUIText>().text = "" + money;
		GameObject.Find("GUI_Level").GetComponent<GUIText>().text = "" + level;
		// Formats the whole-day part of durationInstall as two digits, so 7 days shows as 07.
		GameObject.Find("GUI_Day").GetComponent<GUIText>().text = durationInstall.Days.ToString("00");
		GameObject.Find("Goal_scores").GetComponent<TextMesh>().text = "" + goal_scores;

		int barSize = Screen.height * 7 / 100;

		Rect foodInset = GUI_Food.GetComponent<GUITexture>().pixelInset;
		foodInset.height = barSize * food / 100;
		GUI_Food.GetComponent<GUITexture>().pixelInset = foodInset;

		Rect healthInset = GUI_Health.GetComponent<GUITexture>().pixelInset;
		healthInset.height = barSize * health / 100;
		GUI_Health.GetComponent<GUITexture>().pixelInset = healthInset;

		Rect energyInset = GUI_Energy.GetComponent<GUITexture>().pixelInset;
		energyInset.height = barSize * energy / 100;
		GUI_Energy.GetComponent<GUITexture>().pixelInset = energyInset;

		Rect pouInset = PouGui.GetComponent<GUITexture>().pixelInset;
		pouInset.height = barSize * play / 100;
		PouGui.GetComponent<GUITexture>().pixelInset = pouInset;
	}

	/// <summary>
	/// Runs only when can_speak is set and no earlier run is still active; one_say_what_feel stays
	/// false until the closing wait ends, so calls made during a run return at once.
	/// </summary>
	public virtual IEnumerator say_what_feel()
	{
		if (can_speak && one_say_what_feel)
		{
			one_say_what_feel = false;
			yield return new WaitForSeconds(1f);
			// Each stat below its threshold adds a two-clip phrase taking three seconds; with food
			// and energy low, the pet speaks for six seconds before the cooldown.
			if (food < 50)
			{
				StartCoroutine(say_to_me("im.wav"));
				yield return new WaitForSeconds(1f);
				StartCoroutine(say_to_me("hungry.wav"));
				yield return new WaitForSeconds(2f);
			}
			if (play < 50)
			{
				StartCoroutine(say_to_me("im.wav"));
				yield return new WaitForSeconds(1f);
				StartCoroutine(say_to_me("boring.wav"));
				yield return new WaitForSeconds(2f);
			}
			if (money < 450)
			{
				StartCoroutine(say_to_me("im.wav"));
				yield return new WaitForSeconds(1f);
				StartCoroutine(say_to_me("poor.wav"));
				yield return new WaitForSeconds(2f);
			}
			if (energy < 50)
			{
				StartCoroutine(say_to_me("im.wav"));
				yield return new WaitForSeconds(1f);
				StartCoroutine(say_to_me("sleepy.wav"));
				yield return new WaitForSeconds(2f);
			}
			if (health < 50)
			{
				StartCoroutine(say_to_me("im.wav"));
				yield return new WaitForSeconds(1f);
				StartCoroutine(say_to_me("sick.wav"));
				yield return new WaitForSeconds(2f);
				// Low health also starts droppings, without waiting for them.
				StartCoroutine(shitting());
			}
			// Integer Random.Range excludes the upper bound, so the cooldown is a whole 40 to 49
			// seconds.
			yield return new WaitForSeconds(UnityEngine.Random.Range(40, 50));
			one_say_what_feel = true;
		}
	}

	public virtual IEnumerator shitting()
	{
		// With integer bounds Random.Range returns 2, 3 or 4, and the matching branch below starts
		// that many one_shit coroutines two seconds apart.
		int random_shit = UnityEngine.Random.Range(2, 5);
		if (random_shit == 1)
		{
			StartCoroutine(one_shit());
		}
		if (random_shit == 2)
		{
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2f);
		}
		if (random_shit == 3)
		{
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine(one_shit());
		}
		if (random_shit == 4)
		{
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine(one_shit());
		}
		if (random_shit == 5)
		{
			StartCoroutine(one_shit());
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine(one_shit());
			yield return new WaitForSeconds(2f);
			StartCoroutine(one_shit());
		}
	}

	/// <summary>
	/// Plays a clip through the AudioSource on ball2, at most once per second; calls during that
	/// second are dropped.
	/// </summary>
	public virtual IEnumerator play_sound(AudioClip play_sound_mp3)
	{
		if (one_play_sound)
		{
			one_play_sound = false;
			ball2.GetComponent<AudioSource>().clip = play_sound_mp3;
			// Volume scale is 0.5 divided by this object's own AudioSource volume, so at a volume
			// of 0.5 the clip plays at scale 1.
			ball2.GetComponent<AudioSource>().PlayOneShot(play_sound_mp3, 0.5f / GetComponent<AudioSource>().volume);
			yield return new WaitForSeconds(1f);
			one_play_sound = true;
		}
	}

	/// <summary>
	/// Sets health to zero, stores it in PlayerPrefs under "health", updates the label directly,
	/// then plays a voiced sequence lasting thirteen seconds in total.
	/// </summary>
	public virtual IEnumerator dead_pou()
	{
		health = 0;
		hack_save();
		PlayerPrefs.SetInt("health", health);
		hack_save();
		GameObject.Find("GUI_Health").GetComponent<GUIText>().text = "" + health;
		StartCoroutine(say_to_me("ofuck.wav"));
		yield return new WaitForSeconds(2f);
		StartCoroutine(say_to_me("youare.wav"));
		yield return new WaitForSeconds(2f);
		StartCoroutine(say_to_me("stupid.wav"));
		yield return new WaitForSeconds(2f);
		yield return new WaitForSeconds(3f);
		StartCoroutine(say_to_me("im.wav"));
		yield return new WaitForSeconds(2f);
		StartCoroutine(say_to_me("sick.wav"));
		yield return new WaitForSeconds(2f);
	}

	public virtual IEnumerator Time_Play_Game()
	{
		// time_play acts as a lock, so only one minute-long wait runs at a time; each finished
		// wait adds one to time_carre_pou.
		if (time_play == 0)
		{
			time_play = 1;
			yield return new WaitForSeconds(60f);
			time_carre_pou++;
			hack_save();
			time_play = 0;
		}
		// The day check runs only after the minute wait when that branch is taken, or at once when
		// another call holds the lock.
		if (TimeNow.Day != wczoraj)
		{
			// Any stat at 90 or below stops here without storing the new day, so the level-up is
			// retried on later calls that day; health 95 with play 90 gives no level.
			if (health <= 90 || play <= 90 || food <= 90 || energy <= 90)
			{
				yield break;
			}
			// Storing the day both in the field and in PlayerPrefs keeps the level-up to once per
			// calendar day.
			wczoraj = TimeNow.Day;
			PlayerPrefs.SetInt("wczoraj", TimeNow.Day);
			level++;
			hack_save();
			message = "+1 LEVEL";
			// Volume scale is divided by this AudioSource's volume, as in play_sound.
			GetComponent<AudioSource>().PlayOneShot(bell, 1f / GetComponent<AudioSource>().volume);
			Destroy_Sciana();
		}
	}

	public virtual void Update()
	{
		// A new QQuit and a new idle coroutine start on every frame.
		StartCoroutine(QQuit());
		StartCoroutine(idle());
	}
}
