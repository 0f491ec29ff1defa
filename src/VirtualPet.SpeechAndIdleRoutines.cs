/*
 * Runs the pet's timed behaviours as Unity coroutines written as explicit state machines. Each
 * MoveNext switches on _state, does one step, and returns Yield with the next state and a
 * WaitForSeconds, so Unity resumes at that case after the delay. A finished routine sets state 1,
 * which matches no case, so later MoveNext calls keep returning false. Each routine checks a flag
 * on the owning VirtualPet before its main work and clears that flag while it runs, so a second
 * start during a run skips the work. The routines cover microphone recording with a tongue
 * animation, random speech, resizing low-stat bars, a periodic update pass and a TV slideshow.
 */
using UnityEngine;

public partial class VirtualPet : MonoBehaviour {
	internal sealed partial class LoadFileGenerator : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal sealed partial class LoadFileEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			/// <summary>
			/// Case 0 runs only while mic_on is true and clears it, so only one recording runs at a
			/// time. The flag returns only when NextTongueStep finishes the tongue animation.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
					case 0:
						if (!owner.mic_on) {
							break;
						}
						owner.mic_on = false;
						// The path is set only once the microphone is free, so a call made while
						// recording leaves this recording's file name as it is.
						owner.pstrFilename = (Application.temporaryCachePath + "/") + fileName;
						recordSeconds = 2.5f;
						speed = 1.0f;
						GameObject.Find("Tablica-say").GetComponent<Renderer>().enabled = true;
						// Records from the default device without looping. The length argument
						// truncates 2.5 to 2 seconds, while the wait below lasts the full 2.5
						// seconds, so recording has stopped before state 2 runs.
						owner.GetComponent<AudioSource>().clip = Microphone.Start(null, false, (int)recordSeconds, owner.pintOutputRate);
						// say_word is -1 and menu_school is false only while recording; state 2
						// sets them back to 1 and true.
						owner.say_word = -1;
						owner.menu_school = false;
						return Yield(2, new WaitForSeconds(recordSeconds));
					case 2:
						owner.say_word = 1;
						owner.menu_school = true;
						owner.GetComponent<AudioSource>().pitch = 1.0f;
						owner.pausAudio.Play();
						owner.StartWriting(owner.pstrFilename);
						owner.pbooOutput = true;
						GameObject.Find("Tablica-say").GetComponent<Renderer>().enabled = false;
						// tongueCycle counts finished open-close pairs. NextTongueStep opens,
						// state 3 closes and state 4 counts, so 8 pairs at 0.1 s per half take 1.6
						// s.
						tongueCycle = 0;
						return NextTongueStep();
					case 3:
						closedHeight = 0.1048700f;
						// localScale is a struct, so it is copied, changed and assigned back;
						// changing only the copy would leave the tongue as it was.
						closedScale = GameObject.Find("Jezyk").transform.localScale;
						closedScale.y = closedHeight;
						GameObject.Find("Jezyk").transform.localScale = closedScale;
						return Yield(4, new WaitForSeconds(0.1f));
					case 4:
						tongueCycle ++;
						return NextTongueStep();
				}
				YieldDefault(1);
				return false;
			}
			/// <summary>
			/// While fewer than 8 cycles are done, opens the tongue and waits for state 3. At 8 it
			/// sets mic_on so recording can start again, then finishes.
			/// </summary>
			private bool NextTongueStep() {
				if (tongueCycle < 8) {
					openHeight = 0.1906909f;
					openScale = GameObject.Find("Jezyk").transform.localScale;
					openScale.y = openHeight;
					GameObject.Find("Jezyk").transform.localScale = openScale;
					return Yield(3, new WaitForSeconds(0.1f));
				}
				owner.mic_on = true;
				YieldDefault(1);
				return false;
			}
		}
	}
	[System.Serializable]
	internal sealed class RandomSpeechRoutine : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal VirtualPet owner;
		public RandomSpeechRoutine(VirtualPet self_) {
			owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() {
			return new RandomSpeechRoutine.RandomSpeechEnumerator(owner);
		}
		[System.Serializable]
		internal sealed class RandomSpeechEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			internal VirtualPet owner;
			public RandomSpeechEnumerator(VirtualPet self_) {
				owner = self_;
			}
			/// <summary>
			/// can_speak guards the routine. speak_random is drawn from 1 to 3 because the integer
			/// upper bound is exclusive. one_speak must also be true, or the run stops after the
			/// draw.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
					case 0:
						if (!owner.can_speak) {
							break;
						}
						owner.can_speak = false;
						owner.speak_random = Random.Range(1, 4);
						if (!owner.one_speak) {
							break;
						}
						owner.one_speak = false;
						// A draw of 2 plays youare and stupid; a draw of 3 plays im and boring;
						// both then end in CheckFourth.
						if (owner.speak_random == 1) {
							return SayAndWait("im.wav", 2);
						}
						return CheckSecond();
					case 2:
						return SayAndWait("hungry.wav", 3);
					case 3:
						owner.one_speak = true;
						return CheckSecond();
					case 4:
						return SayAndWait("stupid.wav", 5);
					case 5:
						owner.one_speak = true;
						return CheckThird();
					case 6:
						return SayAndWait("boring.wav", 7);
					case 7:
						owner.one_speak = true;
						return CheckFourth();
					case 8:
						return SayAndWait("sick.wav", 9);
					case 9:
						owner.one_speak = true;
						owner.can_speak = true;
						break;
				}
				YieldDefault(1);
				return false;
			}
			/// <summary>
			/// Starts the clip as its own coroutine and pauses only 1 s, so the next step comes
			/// after 1 s whatever the clip's length. nextState picks the case that resumes.
			/// </summary>
			private bool SayAndWait(string clip, int nextState) {
				owner.StartCoroutine(owner.say_to_me(clip));
				return Yield(nextState, new WaitForSeconds(1f));
			}
			private bool CheckSecond() {
				if (owner.speak_random == 2) {
					return SayAndWait("youare.wav", 4);
				}
				return CheckThird();
			}
			private bool CheckThird() {
				if (owner.speak_random == 3) {
					return SayAndWait("im.wav", 6);
				}
				return CheckFourth();
			}
			/// <summary>
			/// Matches speak_random 1 a second time, which is how a draw of 1 goes on from im and
			/// hungry to im and sick. For 2 and 3 the run ends here with can_speak restored.
			/// </summary>
			private bool CheckFourth() {
				if (owner.speak_random == 1) {
					return SayAndWait("im.wav", 8);
				}
				owner.can_speak = true;
				YieldDefault(1);
				return false;
			}
		}
	}
	[System.Serializable]
	internal sealed class StatusBarsRoutine : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal VirtualPet owner;
		public StatusBarsRoutine(VirtualPet self_) {
			owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() {
			return new StatusBarsRoutine.StatusBarsEnumerator(owner);
		}
		[System.Serializable]
		internal sealed class StatusBarsEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			internal int barHeight;
			internal Rect foodRect;
			internal int healthHeight;
			internal Rect healthRect;
			internal int energyHeight;
			internal Rect energyRect;
			internal int playHeight;
			internal Rect playRect;
			internal VirtualPet owner;
			public StatusBarsEnumerator(VirtualPet self_) {
				owner = self_;
			}
			/// <summary>
			/// one_check_menu_bars stays 1 through both half-second waits and hack_save, so starts
			/// that overlap a run end at once.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
					case 0:
						if (owner.one_check_menu_bars != 0) {
							break;
						}
						owner.one_check_menu_bars = 1;
						return Yield(2, new WaitForSeconds(0.5f));
					case 2:
						if (owner.food < 30) {
							// Integer arithmetic gives 7 percent of screen height, rounded down:
							// 1080 * 7 = 7560, / 100 = 75, * 100 = 7500, / 100 = 75 pixels.
							barHeight = Screen.height * 7 / 100 * 100 / 100;
							// pixelInset is a Rect struct, so it is read, edited and written back
							// for the change to take effect. Only stats below 30 get their bar
							// resized.
							foodRect = owner.GUI_Food.GetComponent<GUITexture>().pixelInset;
							foodRect.height = barHeight;
							owner.GUI_Food.GetComponent<GUITexture>().pixelInset = foodRect;
						}
						if (owner.health < 30) {
							healthHeight = Screen.height * 7 / 100 * 100 / 100;
							healthRect = owner.GUI_Health.GetComponent<GUITexture>().pixelInset;
							healthRect.height = healthHeight;
							owner.GUI_Health.GetComponent<GUITexture>().pixelInset = healthRect;
						}
						if (owner.energy < 30) {
							energyHeight = Screen.height * 7 / 100 * 100 / 100;
							energyRect = owner.GUI_Energy.GetComponent<GUITexture>().pixelInset;
							energyRect.height = energyHeight;
							owner.GUI_Energy.GetComponent<GUITexture>().pixelInset = energyRect;
						}
						if (owner.play < 30) {
							playHeight = Screen.height * 7 / 100 * 100 / 100;
							playRect = owner.PouGui.GetComponent<GUITexture>().pixelInset;
							playRect.height = playHeight;
							owner.PouGui.GetComponent<GUITexture>().pixelInset = playRect;
						}
						return Yield(3, new WaitForSeconds(0.5f));
					case 3:
						// hack_save runs after the second half-second wait, once the bars have
						// been set.
						owner.hack_save();
						owner.one_check_menu_bars = 0;
						break;
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	[System.Serializable]
	internal sealed class IdleRoutine : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal VirtualPet owner;
		public IdleRoutine(VirtualPet self_) {
			owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() {
			return new IdleRoutine.IdleEnumerator(owner);
		}
		[System.Serializable]
		internal sealed class IdleEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			internal VirtualPet owner;
			public IdleEnumerator(VirtualPet self_) {
				owner = self_;
			}
			/// <summary>
			/// Time_Play_Game starts on every call, before the one_idle check, so it runs even
			/// while an earlier pass is still waiting.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
					case 0:
						owner.StartCoroutine(owner.Time_Play_Game());
						if (!owner.one_idle) {
							break;
						}
						owner.one_idle = false;
						owner.StartCoroutine(owner.menu_close());
						owner.StartCoroutine(owner.check_menu_bars());
						owner.Ball_Rigidbody();
						owner.wear_me();
						owner.Pou_fat_overclock();
						owner.menu_school2();
						owner.Check_ill();
						owner.StartCoroutine(owner.BlinkEyes());
						owner.Pou_prosto();
						owner.Camera_change();
						owner.Rec_Update();
						owner.StartCoroutine(owner.Fart());
						owner.StartCoroutine(owner.say_what_feel());
						owner.vibrations_real();
						owner.Next_Place();
						owner.Pou_position();
						owner.ball_position();
						// The distance is measured after Pou_position and ball_position have run
						// in this same pass.
						owner.distance_ball = Vector3.Distance(owner.ball.position, owner.PetTransform.position);
						// one_idle stays false for wait_collision seconds, so calls in that window
						// start only Time_Play_Game.
						return Yield(2, new WaitForSeconds(owner.wait_collision));
					case 2:
						owner.one_idle = true;
						break;
				}
				YieldDefault(1);
				return false;
			}
		}
	}
	[System.Serializable]
	internal sealed class TvRoutine : Boo.Lang.GenericGenerator<WaitForSeconds> {
		internal VirtualPet owner;
		public TvRoutine(VirtualPet self_) {
			owner = self_;
		}
		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator() {
			return new TvRoutine.TvEnumerator(owner);
		}
		[System.Serializable]
		internal sealed class TvEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator {
			internal VirtualPet owner;
			public TvEnumerator(VirtualPet self_) {
				owner = self_;
			}
			/// <summary>
			/// After starting im.wav, shows tv1 to tv4 one second apart. A run takes 4 s before
			/// play_add(1, 1) and the one_tv reset.
			/// </summary>
			public override bool MoveNext() {
				switch (_state) {
					case 0:
						if (!owner.one_tv) {
							break;
						}
						owner.one_tv = false;
						owner.StartCoroutine(owner.say_to_me("im.wav"));
						GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = (Texture)owner.tv1;
						return Yield(2, new WaitForSeconds(1f));
					case 2:
						GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = (Texture)owner.tv2;
						return Yield(3, new WaitForSeconds(1f));
					case 3:
						GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = (Texture)owner.tv3;
						return Yield(4, new WaitForSeconds(1f));
					case 4:
						GameObject.Find("TV-ekran").GetComponent<Renderer>().material.mainTexture = (Texture)owner.tv4;
						return Yield(5, new WaitForSeconds(1f));
					case 5:
						owner.StartCoroutine(owner.play_add(1, 1));
						owner.one_tv = true;
						break;
				}
				YieldDefault(1);
				return false;
			}
		}
	}
}
