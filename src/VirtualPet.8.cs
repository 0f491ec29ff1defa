using System;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class VirtualPet : MonoBehaviour
{
	[Serializable]
	internal sealed class StartSequence : GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// The owning pet. All state read or changed by the sequence lives on it.
		/// </summary>
		internal VirtualPet Pet;

		public StartSequence(VirtualPet self_)
		{
			Pet = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new StatDecayEnumerator(Pet);
		}

		[Serializable]
		internal sealed class StatDecayEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal DateTime StartedAt;

			internal DateTime LastCheckedAt;

			internal float ElapsedSeconds;

			internal DateTime ReferenceTime;

			internal float ReferenceSeconds;

			internal Vector3 StartPosition;

			internal float StartSeconds;

			internal Vector3 TargetPosition;

			internal float ThirdSeconds;

			internal Vector3 ThirdPosition;

			internal float FourthSeconds;

			internal Vector3 FourthPosition;

			internal VirtualPet Pet;

			public StatDecayEnumerator(VirtualPet self_)
			{
				Pet = self_;
			}
		}
	}

	/// <summary>
	/// Enumerator-based coroutine that voices each need below its threshold, then waits before it
	/// can run again.
	/// </summary>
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

			public override bool MoveNext()
			{
				switch (_state)
				{
				case 0:
					// Only one speech cycle runs at a time. The flag is cleared here and set back
					// only after the long pause at the end, so a second start in the meantime ends
					// at once.
					if (!Pet.can_speak || !Pet.one_say_what_feel)
					{
						YieldDefault(1);
						return false;
					}
					Pet.one_say_what_feel = false;
					return Yield(2, new WaitForSeconds(1f));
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
				// After the health phrase, droppings are started before the long pause.
				case 12:
					Pet.StartCoroutine(Pet.shitting());
					return Yield(13, new WaitForSeconds(UnityEngine.Random.Range(40, 50)));
				case 13:
					Pet.one_say_what_feel = true;
					YieldDefault(1);
					return false;
				}
				// The `_state <= n` guards let a resumed run pick up the chain after the phrase it
				// just finished. Each unmet need is voiced in turn: food, play, money, energy,
				// then health.
				if (_state <= 2 && Pet.food < 50)
				{
					// Each need plays "im.wav" first, then its own word 1 s later. The next check
					// follows after a 2 s gap.
					Pet.StartCoroutine(Pet.say_to_me("im.wav"));
					return Yield(3, new WaitForSeconds(1f));
				}
				if (_state <= 4 && Pet.play < 50)
				{
					Pet.StartCoroutine(Pet.say_to_me("im.wav"));
					return Yield(5, new WaitForSeconds(1f));
				}
				// Money uses its own scale: the pet complains below 450, while the other needs
				// complain below 50.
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
				// Random.Range with ints excludes the upper bound, so the pause is 40 to 49 whole
				// seconds.
				return Yield(13, new WaitForSeconds(UnityEngine.Random.Range(40, 50)));
			}
		}
	}

	/// <summary>
	/// Coroutine that leaves a series of droppings, one every 2 s.
	/// </summary>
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
			internal int Roll;

			internal VirtualPet Pet;

			public RandomPoopEnumerator(VirtualPet self_)
			{
				Pet = self_;
			}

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
				case 5:
					Pet.StartCoroutine(Pet.one_shit());
					break;
				case 6:
					Pet.StartCoroutine(Pet.one_shit());
					return Yield(7, new WaitForSeconds(2f));
				case 7:
					Pet.StartCoroutine(Pet.one_shit());
					return Yield(8, new WaitForSeconds(2f));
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
					// Random.Range(2, 5) returns 2, 3 or 4.
					Roll = UnityEngine.Random.Range(2, 5);
					if (Roll == 1)
					{
						Pet.StartCoroutine(Pet.one_shit());
					}
					if (Roll == 2)
					{
						Pet.StartCoroutine(Pet.one_shit());
						// Each dropping in a series is spaced 2 s from the previous one.
						return Yield(2, new WaitForSeconds(2f));
					}
				}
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

	/// <summary>
	/// Coroutine run when health reaches zero: it stores and shows 0, then plays a fixed series of
	/// phrases.
	/// </summary>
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

			public override bool MoveNext()
			{
				switch (_state)
				{
				case 0:
					// Health is written to PlayerPrefs and shown on screen before the complaint
					// starts, so the stored value and the label already read 0 while the phrases
					// play.
					Pet.health = 0;
					Pet.hack_save();
					PlayerPrefs.SetInt("health", Pet.health);
					Pet.hack_save();
					// Concatenating onto an empty string turns the int into text for the label.
					GameObject.Find("GUI_Health").GetComponent<GUIText>().text = string.Empty + Pet.health;
					Pet.StartCoroutine(Pet.say_to_me("ofuck.wav"));
					return Yield(2, new WaitForSeconds(2f));
				case 2:
					Pet.StartCoroutine(Pet.say_to_me("youare.wav"));
					return Yield(3, new WaitForSeconds(2f));
				case 3:
					Pet.StartCoroutine(Pet.say_to_me("stupid.wav"));
					return Yield(4, new WaitForSeconds(2f));
				// An extra 3 s of silence separates the insult from the "sick" phrase.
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

	/// <summary>
	/// Coroutine that counts play minutes and grants at most one level per day when every need is
	/// above 90.
	/// </summary>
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

			public override bool MoveNext()
			{
				switch (_state)
				{
				case 0:
					// time_play marks that a 60 s counter is already pending. Later runs skip
					// starting another one until it has been cleared.
					if (Pet.time_play == 0)
					{
						Pet.time_play = 1;
						return Yield(2, new WaitForSeconds(60f));
					}
					break;
				case 2:
					// Each completed 60 s wait adds one to time_carre_pou and saves it.
					Pet.time_carre_pou++;
					Pet.hack_save();
					Pet.time_play = 0;
					break;
				default:
					return false;
				}
				// All four needs must be strictly above 90; a value of exactly 90 does not count.
				// Only the day of the month is compared with the stored one, so at most one level
				// is gained per day number.
				if (Pet.TimeNow.Day != Pet.wczoraj && Pet.health > 90 && Pet.play > 90 && Pet.food > 90 && Pet.energy > 90)
				{
					Pet.wczoraj = Pet.TimeNow.Day;
					// The day is stored in PlayerPrefs so that a restart on the same day cannot
					// grant the level again.
					PlayerPrefs.SetInt("wczoraj", Pet.TimeNow.Day);
					Pet.level++;
					Pet.hack_save();
					Pet.message = "+1 LEVEL";
					// Scaling by 1/volume offsets the source volume, so the bell plays at full
					// loudness whatever the source is set to. Example: volume 0.5 gives a scale of
					// 2.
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
			internal int FirstCounter;

			internal int SecondCounter;

			internal int ThirdCounter;

			internal int FourthCounter;

			internal int FifthCounter;

			internal int SixthCounter;

			internal int SeventhCounter;

			internal float FirstDelay;

			internal Vector3 FirstPosition;

			internal float SecondDelay;

			internal Vector3 SecondPosition;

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
