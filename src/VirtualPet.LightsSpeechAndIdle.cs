/*
 * Runs the pet's periodic upkeep and its lights, sounds, speech and word recording. idle is the
 * tick: behind its one_idle gate it runs the checks that clamp stats, keep the pet and ball in
 * bounds and save positions, then waits wait_collision seconds before it can run them again. Most
 * coroutines here clear a bool or int flag on entry, and a call that finds the flag cleared
 * returns at once, so overlapping calls are dropped, not queued. A word is recorded through
 * learn_word, StartWriting, OnAudioFilterRead, Rec_Update and WriteHeader, and say_to_me later
 * plays the file back.
 */
using UnityEngine;
using System;
using System.Collections;
using System.IO;
using System.Reflection;
public partial class VirtualPet : MonoBehaviour
{
	public virtual IEnumerator ToggleLightsRoutine ()
	{
		// The wlacznik_on gate drops toggles that come within 3 seconds of the last one, so a held
		// or repeated input flips the lights only once.
		if (wlacznik_on) {
			wlacznik_on = false;
			// Each light is flipped, not set, so lights that were already out of step with the
			// others stay out of step.
			Pointlight1.GetComponent<Light>().enabled = !Pointlight1.GetComponent<Light>().enabled;
			Pointlight2.GetComponent<Light>().enabled = !Pointlight2.GetComponent<Light>().enabled;
			Pointlight3.GetComponent<Light>().enabled = !Pointlight3.GetComponent<Light>().enabled;
			Pointlight4.GetComponent<Light>().enabled = !Pointlight4.GetComponent<Light>().enabled;
			Pointlight5.GetComponent<Light>().enabled = !Pointlight5.GetComponent<Light>().enabled;
			Pointlight6.GetComponent<Light>().enabled = !Pointlight6.GetComponent<Light>().enabled;
			Pointlight7.GetComponent<Light>().enabled = !Pointlight7.GetComponent<Light>().enabled;
			Pointlight8.GetComponent<Light>().enabled = !Pointlight8.GetComponent<Light>().enabled;
			Pointlight9.GetComponent<Light>().enabled = !Pointlight9.GetComponent<Light>().enabled;
			Pointlight10.GetComponent<Light>().enabled = !Pointlight10.GetComponent<Light>().enabled;
			Pointlight11.GetComponent<Light>().enabled = !Pointlight11.GetComponent<Light>().enabled;
			Pointlight12.GetComponent<Light>().enabled = !Pointlight12.GetComponent<Light>().enabled;
			Pointlight13.GetComponent<Light>().enabled = !Pointlight13.GetComponent<Light>().enabled;
			Pointlight14.GetComponent<Light>().enabled = !Pointlight14.GetComponent<Light>().enabled;
			Pointlight15.GetComponent<Light>().enabled = !Pointlight15.GetComponent<Light>().enabled;
			yield return new WaitForSeconds(3f);
		
			wlacznik_on = true;
		}
	}

	/// <summary>
	/// Unlike the toggle, this and Wlacznik_off set every light to a fixed state and ignore the
	/// wlacznik_on gate.
	/// </summary>
	public virtual void LightsOn ()
	{
		Pointlight1.GetComponent<Light>().enabled = true;
		Pointlight2.GetComponent<Light>().enabled = true;
		Pointlight3.GetComponent<Light>().enabled = true;
		Pointlight4.GetComponent<Light>().enabled = true;
		Pointlight5.GetComponent<Light>().enabled = true;
		Pointlight6.GetComponent<Light>().enabled = true;
		Pointlight7.GetComponent<Light>().enabled = true;
		Pointlight8.GetComponent<Light>().enabled = true;
		Pointlight9.GetComponent<Light>().enabled = true;
		Pointlight10.GetComponent<Light>().enabled = true;
		Pointlight11.GetComponent<Light>().enabled = true;
		Pointlight12.GetComponent<Light>().enabled = true;
		Pointlight13.GetComponent<Light>().enabled = true;
		Pointlight14.GetComponent<Light>().enabled = true;
		Pointlight15.GetComponent<Light>().enabled = true;
	}

	public virtual void Wlacznik_off ()
	{
		Pointlight1.GetComponent<Light>().enabled = false;
		Pointlight2.GetComponent<Light>().enabled = false;
		Pointlight3.GetComponent<Light>().enabled = false;
		Pointlight4.GetComponent<Light>().enabled = false;
		Pointlight5.GetComponent<Light>().enabled = false;
		Pointlight6.GetComponent<Light>().enabled = false;
		Pointlight7.GetComponent<Light>().enabled = false;
		Pointlight8.GetComponent<Light>().enabled = false;
		Pointlight9.GetComponent<Light>().enabled = false;
		Pointlight10.GetComponent<Light>().enabled = false;
		Pointlight11.GetComponent<Light>().enabled = false;
		Pointlight12.GetComponent<Light>().enabled = false;
		Pointlight13.GetComponent<Light>().enabled = false;
		Pointlight14.GetComponent<Light>().enabled = false;
		Pointlight15.GetComponent<Light>().enabled = false;
	}

	public virtual IEnumerator play_add ( int play_point ,  int play_time_delay )
	{
		// Only the first call in each play_time_delay window adds points. Calls made while the
		// gate is closed end at once, so their points are lost.
		if (play_one) {
			play_one = false;
			play += play_point;
			yield return new WaitForSeconds(play_time_delay);
		
			// Saving comes after the delay, so the value stored already includes any clamping that
			// Pou_fat_overclock did in the meantime.
			hack_save();
			play_one = true;
		}
	}

	public virtual IEnumerator energy_add ( int energy_point ,  int energy_time_delay )
	{
		// Same gate as play_add: one energy gain per energy_time_delay seconds, and extra calls
		// are discarded.
		if (energy_one) {
			energy_one = false;
			energy += energy_point;
			yield return new WaitForSeconds(energy_time_delay);
		
			hack_save();
			energy_one = true;
		}
	}

	public virtual IEnumerator OneSound ( AudioClip name ,  float volume ,  float time_sound )
	{
		if (one_sound_on) {
			one_sound_on = false;
			// Dividing by this object's AudioSource volume cancels it, so the clip plays at the
			// given loudness. If that volume is 0, the factor is infinite.
			ball.GetComponent<AudioSource>().PlayOneShot(name, volume / GetComponent<AudioSource>().volume);
			yield return new WaitForSeconds(time_sound);
		
			one_sound_on = true;
		}
	}

	public virtual IEnumerator learn_word ( String file )
	{
		pstrFilename = (Application.temporaryCachePath + "/" + file);
		if (mic_on) {
			mic_on = false;
			float time = 2.5f;
			GameObject.Find("Tablica-say").GetComponent<Renderer>().enabled = true;
			// The length is cast to int, so 2.5 becomes 2: the clip holds 2 seconds of audio, and
			// the wait below lasts 2.5 seconds.
			GetComponent<AudioSource>().clip = Microphone.Start(null,false,(int)time,pintOutputRate);
			say_word = -1;
			// While this is false, menu_school2 turns learning off and sets main_menu to 1 for the
			// length of the recording.
			menu_school = false;
			yield return new WaitForSeconds(time);
		
			say_word = 1;
			menu_school = true;
			GetComponent<AudioSource>().pitch = 1f;
			pausAudio.Play();
			// The file must be open before pbooOutput is set, or OnAudioFilterRead has no stream
			// to write to.
			StartWriting(pstrFilename);
			pbooOutput = true;
			GameObject.Find("Tablica-say").GetComponent<Renderer>().enabled = false;
			int n = 0;
		
			// Eight open and close cycles of 0.2 seconds each move the tongue for 1.6 seconds.
			// mic_on reopens only after that, so check_can_say waits through it.
			while (n < 8) {
				Vector3 tongueScale = GameObject.Find("Jezyk").transform.localScale;
				tongueScale.y = 0.1906909f;
				GameObject.Find("Jezyk").transform.localScale = tongueScale;
				yield return new WaitForSeconds(0.1f);
				tongueScale = GameObject.Find("Jezyk").transform.localScale;
				tongueScale.y = 0.10487f;
				GameObject.Find("Jezyk").transform.localScale = tongueScale;
				yield return new WaitForSeconds(0.1f);
				n++;
			}
		
			mic_on = true;
		}
	}

	public virtual IEnumerator say_to_me ( String file )
	{
		// A word the player taught is the recording learn_word left in the cache folder; any other
		// word plays its built-in clip in the system language, English where there is none.
		string path = Application.temporaryCachePath + "/" + file;
		if (has_recording(path)) {
			WWW recording = new WWW("file://" + path);
			yield return recording;
			GetComponent<AudioSource>().PlayOneShot(recording.GetAudioClip(false), 1f);
		} else {
			string word = file.Replace(".wav", "");
			if (word == "amam") word = "amamam";
			if (word == "ofuck") word = "oops";
			string language = LANGUAGE == "Polish" ? "_pl" : (LANGUAGE == "Portuguese" ? "_pt" : "_en");
			FieldInfo clip = GetType().GetField(word + language) ?? GetType().GetField(word + "_en");
			GetComponent<AudioSource>().PlayOneShot((AudioClip)clip.GetValue(this), 1f);
		}
	}

	// Once the word has been recorded, a file with nothing after its header means there was no
	// microphone.
	public virtual IEnumerator check_can_say ()
	{
		while (!mic_on || pbooOutput) {
			yield return new WaitForSeconds(0.1f);
		}
		if (!has_recording(pstrFilename)) {
			message = CANT_SPEAK;
		}
	}

	// A recording holds a word only if something follows its header.
	public virtual bool has_recording ( String path )
	{
		// A file no longer than the header holds no samples, so it counts as no recording.
		return File.Exists(path) && new FileInfo(path).Length > pintHeaderSize;
	}

	// Opens the recording file and leaves room for the header that WriteHeader fills in.
	public virtual void StartWriting ( String path )
	{
		// FileMode.Create empties an existing file, so teaching the same word again replaces the
		// older recording.
		fileStream = new FileStream(path, FileMode.Create);
		fileStream.Write(new byte[pintHeaderSize], 0, pintHeaderSize);
	}

	// Writes the samples of the clip pausAudio plays as 16-bit PCM while a recording is open.
	public virtual void OnAudioFilterRead ( float[] data ,  int channels )
	{
		if (pbooOutput && fileStream != null) {
			byte[] bytes = new byte[data.Length * 2];
			for (int i = 0; i < data.Length; i++) {
				// Clamping stops a loud sample from wrapping when it is cast to short. For
				// example, 0.5 becomes 16383, written as its low byte first and then its high
				// byte.
				short sample = (short)(Math.Clamp(data[i], -1f, 1f) * 32767);
				bytes[i * 2] = (byte)sample;
				bytes[i * 2 + 1] = (byte)(sample >> 8);
			}
			fileStream.Write(bytes, 0, bytes.Length);
		}
	}

	// Fills in the RIFF/WAVE header for the samples written, one channel at pintOutputRate, and
	// closes the file.
	public virtual void WriteHeader ()
	{
		// The header written below takes 44 bytes, so pintHeaderSize must equal 44 or the header
		// and the samples will overlap or leave a gap.
		int dataSize = (int)fileStream.Length - pintHeaderSize;
		fileStream.Seek(0, SeekOrigin.Begin);
		BinaryWriter header = new BinaryWriter(fileStream);
		header.Write(System.Text.Encoding.ASCII.GetBytes("RIFF"));
		// The RIFF size counts everything after its first 8 bytes, which is why 8 is subtracted.
		header.Write(dataSize + pintHeaderSize - 8);
		header.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt "));
		header.Write(16);
		header.Write((short)1);
		header.Write((short)1);
		header.Write(pintOutputRate);
		// Byte rate and block align assume one channel of 2-byte samples. At 44100 Hz, for
		// example, the byte rate is 88200.
		header.Write(pintOutputRate * 2);
		header.Write((short)2);
		header.Write((short)16);
		header.Write(System.Text.Encoding.ASCII.GetBytes("data"));
		header.Write(dataSize);
		header.Close();
		// Closing the writer also closes fileStream. Clearing the field stops OnAudioFilterRead
		// from writing to the closed stream.
		fileStream = null;
	}

	public virtual IEnumerator speak ()
	{
		if (can_speak) {
			can_speak = false;
			// Random.Range on ints excludes the upper bound, so speak_random is 1 to 4, one phrase
			// each.
			speak_random = UnityEngine.Random.Range(1, 5);
			if (one_speak) {
				one_speak = false;
				if (speak_random == 1) {
					// say_to_me is started and not awaited, so the 1-second waits alone set the
					// gap between the two words of a phrase.
					StartCoroutine(say_to_me("im.wav"));
					yield return new WaitForSeconds(1f);
			
					StartCoroutine(say_to_me("hungry.wav"));
					yield return new WaitForSeconds(1f);
			
					one_speak = true;
				}
		
				if (speak_random == 2) {
					StartCoroutine(say_to_me("youare.wav"));
					yield return new WaitForSeconds(1f);
			
					StartCoroutine(say_to_me("stupid.wav"));
					yield return new WaitForSeconds(1f);
			
					one_speak = true;
				}
		
				if (speak_random == 3) {
					StartCoroutine(say_to_me("im.wav"));
					yield return new WaitForSeconds(1f);
			
					StartCoroutine(say_to_me("boring.wav"));
					yield return new WaitForSeconds(1f);
			
					one_speak = true;
				}
		
				if (speak_random == 4) {
					StartCoroutine(say_to_me("im.wav"));
					yield return new WaitForSeconds(1f);
			
					StartCoroutine(say_to_me("sick.wav"));
					yield return new WaitForSeconds(1f);
			
					one_speak = true;
				}
		
				can_speak = true;
			}
		}
	}

	public virtual void wear_me ()
	{
		// Every owned item is put on again at each idle tick, so an item with its flag at 1 cannot
		// stay off for long.
		if (I_have_czapka == 1) {
			czapka_on();
		}
		if (I_have_czapka2 == 1) {
			czapka2_on();
		}
		if (I_have_czapka3 == 1) {
			czapka3_on();
		}
		if (I_have_czapka4 == 1) {
			czapka4_on();
		}
		if (I_have_czapka5 == 1) {
			czapka5_on();
		}
		if (I_have_czapka6 == 1) {
			czapka6_on();
		}
		if (I_have_czapka7 == 1) {
			czapka7_on();
		}
		if (I_have_czapka8 == 1) {
			czapka8_on();
		}
		if (I_have_czapka9 == 1) {
			czapka9_on();
		}
		if (I_have_czapka10 == 1) {
			czapka10_on();
		}
		if (I_have_okular == 1) {
			okular_on();
		}
		if (I_have_okulary == 1) {
			okulary_on();
		}
		if (I_have_okularyR == 1) {
			okularyR_on();
		}
		if (I_have_rzesy == 1) {
			rzesy_on();
		}
		if (I_have_wasik == 1) {
			wasik_on();
		}
	}

	public virtual void Pou_position ()
	{
		// The negated test also catches a y of NaN, so a pet with an invalid position is reset to
		// (2, 0, 3) as well.
		if (!(PetTransform.position.y >= -10)) {
			Vector3 position = PetTransform.position;
			position.x = 2;
			PetTransform.position = position;
			position = PetTransform.position;
			position.y = 0;
			PetTransform.position = position;
			position = PetTransform.position;
			position.z = 3;
			PetTransform.position = position;
			StartCoroutine(play_sound(wow));
			StartCoroutine(dead_pou());
		}
		// The position is saved after the reset, so a fall is never stored.
		PlayerPrefs.SetInt("puniam",puniam);
		PlayerPrefs.SetFloat("Pou_x",PetTransform.position.x);
		PlayerPrefs.SetFloat("Pou_y",PetTransform.position.y);
		PlayerPrefs.SetFloat("Pou_z",PetTransform.position.z);
	}

	public virtual void ball_position ()
	{
		// Out of bounds means below y -10, or x outside the range -18 to -10.5, or any coordinate
		// test failing on NaN.
		if (ball.position.y < -10 || (ball.position.x > -10.5f || !(ball.position.x >= -18))) {
			Vector3 position = ball.position;
			// Random.Range on ints leaves out the upper bound, so each offset is -1 or 0. For
			// example, x becomes -15.77 or -14.77.
			position.x = -14.76657f + UnityEngine.Random.Range(-1, 1);
			ball.position = position;
			position = ball.position;
			position.y = -2.82094f + UnityEngine.Random.Range(-1, 1);
			ball.position = position;
			position = ball.position;
			position.z = 5 + UnityEngine.Random.Range(-1, 1);
			ball.position = position;
			GameObject.Find("Ball").GetComponent<AudioSource>().clip = gwizdek_sound;
			GameObject.Find("Ball").GetComponent<AudioSource>().PlayOneShot(gwizdek_sound, 0.4f / GetComponent<AudioSource>().volume);
			hack_save();
			StartCoroutine(say_to_me("ofuck.wav"));
		}
		// The z test runs after the reset above, and a reset ball sits at z 4 or 5, so a single
		// call never scores a goal for a ball it has just moved back.
		if (!(ball.position.z >= 0.98f)) {
			money += 7;
			goal_scores++;
			hack_save();
			GameObject.Find("GUI_Money").GetComponent<GUIText>().text = "" + money;
			StartCoroutine(say_to_me("wow.wav"));
			GameObject.Find("Goal_scores").GetComponent<TextMesh>().text = "" + goal_scores;
			Vector3 position = ball.position;
			position.x = -14.76657f + UnityEngine.Random.Range(-1, 1);
			ball.position = position;
			position = ball.position;
			position.y = -2.82094f + UnityEngine.Random.Range(-1, 1);
			ball.position = position;
			position = ball.position;
			position.z = 5 + UnityEngine.Random.Range(-1, 1);
			ball.position = position;
		}
	}

	public virtual void Pou_fat_overclock ()
	{
		// Food is capped at 130 while the other stats are capped at 100. Refusals play SayNo only
		// for food and health.
		if (food > 130) {
			food = 130;
			StartCoroutine(SayNo());
			hack_save();
		}
		if (health > 100) {
			health = 100;
			StartCoroutine(SayNo());
			hack_save();
		}
		if (play > 100) {
			play = 100;
			hack_save();
		}
		if (energy > 100) {
			energy = 100;
			hack_save();
		}
		if (food < 5) {
			Vector3 bellyScale = Belly.transform.localScale;
			bellyScale.x = 1.0811197f;
			Belly.transform.localScale = bellyScale;
		}
		// The belly width grows with food in steps. For example, food 55 falls in 50 to 69 and
		// gives a width of 1.440516.
		if (food > 4 && food < 20) {
			Vector3 bellyScale = Belly.transform.localScale;
			bellyScale.x = 1.140516f;
			Belly.transform.localScale = bellyScale;
		}
		if (food > 19 && food < 50) {
			Vector3 bellyScale = Belly.transform.localScale;
			bellyScale.x = 1.340516f;
			Belly.transform.localScale = bellyScale;
		}
		if (food > 49 && food < 70) {
			Vector3 bellyScale = Belly.transform.localScale;
			bellyScale.x = 1.440516f;
			Belly.transform.localScale = bellyScale;
		}
		if (food > 69 && food < 80) {
			Vector3 bellyScale = Belly.transform.localScale;
			bellyScale.x = 1.540516f;
			Belly.transform.localScale = bellyScale;
		}
		if (food > 100 && food < 110) {
			Vector3 bellyScale = Belly.transform.localScale;
			bellyScale.x = 1.650516f;
			Belly.transform.localScale = bellyScale;
		}
		if (food > 109 && food < 120) {
			Vector3 bellyScale = Belly.transform.localScale;
			bellyScale.x = 1.700516f;
			Belly.transform.localScale = bellyScale;
		}
		if (food > 119) {
			Vector3 bellyScale = Belly.transform.localScale;
			bellyScale.x = 1.770516f;
			Belly.transform.localScale = bellyScale;
		}
	}

	public virtual void menu_school2 ()
	{
		// menu_school is false only while learn_word is recording, and learning and speaking are
		// switched to match.
		if (menu_school) {
			learn_on = true;
			can_speak_now = false;
		} else {
			learn_on = false;
			main_menu = 1;
			can_speak_now = true;
		}
	}

	public virtual void Pou_prosto ()
	{
		PetTransform.eulerAngles = new Vector3(0, 0, 0);
	}

	public virtual void Next_Place ()
	{
		// go_jump_place is used up even when jump_place is outside 1 to 11, and then the pet is
		// not moved.
		if (go_jump_place) {
			go_jump_place = false;
			if (jump_place == 1) {
				PetTransform.position = new Vector3(-1, -2, 3);
			}
			if (jump_place == 2) {
				PetTransform.position = new Vector3(5, -2, 4);
			}
			if (jump_place == 3) {
				PetTransform.position = new Vector3(1, 1.5f, 3);
			}
			if (jump_place == 4) {
				PetTransform.position = new Vector3(7, 1.5f, 3);
			}
			if (jump_place == 5) {
				PetTransform.position = new Vector3(-1, 5, 3);
			}
			if (jump_place == 6) {
				PetTransform.position = new Vector3(-14, -2, 6);
			}
			if (jump_place == 7) {
				PetTransform.position = new Vector3(22, -2, 9);
			}
			if (jump_place == 8) {
				PetTransform.position = new Vector3(55, -2, 5);
			}
			if (jump_place == 9) {
				PetTransform.position = new Vector3(80, -2, 6);
			}
			if (jump_place == 10) {
				PetTransform.position = new Vector3(103, -2, 2);
			}
			if (jump_place == 11) {
				PetTransform.position = new Vector3(-25, -3, 7);
			}
		}
	}

	public virtual void Ball_Rigidbody ()
	{
		// The ball gets physics only while this object's x lies strictly between -20 and -5. For
		// example, x = -12 makes it dynamic, and x = -5 makes it kinematic.
		if (!(transform.position.x <= -20)) {
			if (!(transform.position.x >= -5)) {
				ball.GetComponent<Rigidbody>().isKinematic = false;
				ball.GetComponent<Rigidbody>().useGravity = true;
				return;
			}
		}
		ball.GetComponent<Rigidbody>().isKinematic = true;
		ball.GetComponent<Rigidbody>().useGravity = false;
	}

	public virtual IEnumerator Time_Play_Swing ()
	{
		// GetInt returns 0 when the key is missing, so the page opens once per install, 60 seconds
		// after the first call, and the saved 1 stops it from opening again.
		int on_Time_Play_Swing = PlayerPrefs.GetInt("on_Time_Play_Swing");

		if (on_Time_Play_Swing == 0) {
			yield return new WaitForSeconds(60f);
		
			PlayerPrefs.SetInt("on_Time_Play_Swing",1);
			Application.OpenURL("market://details?id=com.example.swinggame");
		}
	}

	public virtual IEnumerator menu_close ()
	{
		// The int gate lets only one pending close run at a time. The wallpaper shop closes one
		// second after the first request.
		if (menu_close_one == 1) {
			menu_close_one = 0;
			yield return new WaitForSeconds(1f);
		
			menu_shop_wallpaper = false;
			menu_close_one = 1;
		}
	}

	public virtual IEnumerator check_menu_bars ()
	{
		if (one_check_menu_bars == 0) {
			one_check_menu_bars = 1;
			// With two half-second waits under the gate, the bar check and save run at most once
			// per second.
			yield return new WaitForSeconds(0.5f);
		
			if (food < 30) {
				// Integer math: on a 1920-pixel screen this gives 134, so every low bar shows the
				// same fixed height.
				int barHeight = Screen.height * 7 / 100;
				Rect inset = GUI_Food.GetComponent<GUITexture>().pixelInset;
				inset.height = barHeight;
				GUI_Food.GetComponent<GUITexture>().pixelInset = inset;
			}
			if (health < 30) {
				int barHeight = Screen.height * 7 / 100;
				Rect inset = GUI_Health.GetComponent<GUITexture>().pixelInset;
				inset.height = barHeight;
				GUI_Health.GetComponent<GUITexture>().pixelInset = inset;
			}
			if (energy < 30) {
				int barHeight = Screen.height * 7 / 100;
				Rect inset = GUI_Energy.GetComponent<GUITexture>().pixelInset;
				inset.height = barHeight;
				GUI_Energy.GetComponent<GUITexture>().pixelInset = inset;
			}
			if (play < 30) {
				int barHeight = Screen.height * 7 / 100;
				Rect inset = PouGui.GetComponent<GUITexture>().pixelInset;
				inset.height = barHeight;
				PouGui.GetComponent<GUITexture>().pixelInset = inset;
			}
			yield return new WaitForSeconds(0.5f);
			hack_save();
		
			one_check_menu_bars = 0;
		}
	}

	public virtual IEnumerator idle ()
	{
		// This starts on every call, outside the one_idle gate, so it runs far more often than the
		// checks below.
		StartCoroutine(Time_Play_Game());
		if (one_idle) {
			one_idle = false;
			StartCoroutine(menu_close());
			StartCoroutine(check_menu_bars());
			Ball_Rigidbody();
			wear_me();
			Pou_fat_overclock();
			menu_school2();
			Check_ill();
			StartCoroutine(BlinkEyes());
			Pou_prosto();
			Camera_change();
			Rec_Update();
			StartCoroutine(Fart());
			StartCoroutine(say_what_feel());
			vibrations_real();
			// Next_Place runs before Pou_position, so a jump is bounds-checked and saved in the
			// same tick.
			Next_Place();
			Pou_position();
			ball_position();
			// The distance is taken after ball_position, so it uses the ball's position after any
			// reset or goal.
			distance_ball = Vector3.Distance(ball.position,PetTransform.position);
			yield return new WaitForSeconds(wait_collision);
		
			one_idle = true;
		}
	}

	public virtual IEnumerator Adds ()
	{
		if (one_adds) {
			one_adds = false;
			// On android the gate stays closed for 66 seconds in total before it reopens.
			if (deviceType == "android") {
				yield return new WaitForSeconds(61f);
			
				yield return new WaitForSeconds(5f);
			
				one_adds = true;
			}
		}
	}

	// Vibrates for vibr_sec seconds, then keeps one_vibr closed for pause_sec more.
	public virtual IEnumerator vibrations ()
	{
		if (one_vibr) {
			one_vibr = false;
			on = true;
			yield return new WaitForSeconds(vibr_sec);
		
			on = false;
			yield return new WaitForSeconds(pause_sec);
		
			one_vibr = true;
		}
	}

	public virtual void vibrations_real ()
	{
		// This is called from idle, so while on stays true the device vibrates once per idle tick.
		if (on) {
			Handheld.Vibrate();
		}
	}

	public virtual void Rec_Update ()
	{
		// A recording ends when pausAudio stops. pbooOutput is cleared before the header is
		// written so no more samples are added to the file.
		if (pbooOutput && !pausAudio.isPlaying) {
			pbooOutput = false;
			WriteHeader();
		}
	}

	public virtual IEnumerator QQuit ()
	{
		// The key is read only once, at the moment the coroutine starts, so it must be started in
		// the frame where Escape is pressed.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Debug.Log("*****live.js - esc");
			if (can_quit) {
				Debug.Log("*****live.js - quit,load level 2");
				yield return new WaitForSeconds(0.5f);
			
				TimeStop = DateTime.Now;
				PlayerPrefs.SetString("TimeStop",TimeStop.ToString());
				// The long-sleep time is saved only when puniam is 1, next to the stop time and
				// the pet's position.
				if (puniam == 1) {
					PlayerPrefs.SetString("TimeLastLongSleep",DateTime.Now.ToString());
				}
				PlayerPrefs.SetInt("puniam",puniam);
				PlayerPrefs.SetFloat("Pou_x",PetTransform.position.x);
				PlayerPrefs.SetFloat("Pou_y",PetTransform.position.y);
				PlayerPrefs.SetFloat("Pou_z",PetTransform.position.z);
				Screen.sleepTimeout = SleepTimeout.SystemSetting;
				PlayerPrefs.SetString("TimeStop",DateTime.Now.ToString());
				Debug.Log("*****live.js - loading lvl 2");
				Application.Quit();
			}
		}
	}

	public virtual IEnumerator SLoadLevel ( int x )
	{
		// The ad banner and interstitial are removed before the scene changes, and the load
		// follows half a second later.
		admob.HideBanner();
		admob.DestroyBanner();
		admob.DestroyInterstitial();
		yield return new WaitForSeconds(0.5f);
		
		Application.LoadLevel(x);
	}

}
