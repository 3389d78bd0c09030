/*
 * Drives step sequencers 14 through 17 as chains of Unity coroutines, one coroutine per step. Each
 * step waits one beat, plays the sequencer's effect if that step is set, starts the coroutine for
 * the next step and then lights the step. A sequencer is started through its public StartSequencer
 * method, which begins the chain at step 1. Step 30 starts step 1 again, so a chain keeps running
 * until it is stopped from outside these methods. State shared with the rest of the partial class
 * is read on every beat: SeqBeatTime holds each sequencer's beat length, SeqStep holds which steps
 * are set, and the per-sequencer isOn flags gate only the lights, not the effects.
 */
using UnityEngine;
using System.Collections;

public partial class SequencerEngineScript : MonoBehaviour
{
	/// <summary>
	/// Step 6 of sequencer 14. Every BeatN method here has this shape and differs only in the
	/// sequencer index, the step index and the name of the next coroutine. The order inside the
	/// body is wait, effect, start next step, light. StartCoroutine runs the next step up to its
	/// first yield at once, so the next wait begins in the same frame that this step fires.
	/// </summary>
	IEnumerator Sequencer14Beat6()
	{
		// SeqBeatTime[14] is read at the start of every step, so a tempo change takes effect from
		// the next step rather than the next loop. WaitForSeconds uses scaled time and resumes on
		// the first frame after the time has passed. Because the next wait starts from that frame,
		// each step's overshoot adds up across the loop instead of being corrected.
		yield return new WaitForSeconds (SeqBeatTime [14]);
		// Steps are indexed 1 to 30 in SeqStep. The effect fires only when the step is set, but
		// the chain advances either way, so an empty pattern still keeps time.
		if (SeqStep [14, 6]) 
		{
			Button14Effect ();
		}
		// The next step is started by name, so this string must match the next method exactly.
		// Renaming a BeatN method without updating the string that points at it breaks the chain
		// at that step. Starting by name also lets StopCoroutine with a name stop whichever step
		// of the chain is currently waiting under that name.
		StartCoroutine ("Sequencer14Beat7");
		// SEQUENCER14isOn gates only the step light. The effect above and the hand-off to the next
		// step happen whether or not it is set.
		if (SEQUENCER14isOn) 
		{
			// LightFunction takes the sequencer index and the step just played, so the light lands
			// in the same frame as that step's effect.
			LightFunction (14, 6);
		}
	}

	IEnumerator Sequencer14Beat7()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 7]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat8");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 7);
		}
	}

	IEnumerator Sequencer14Beat8()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 8]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat9");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 8);
		}
	}

	IEnumerator Sequencer14Beat9()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 9]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat10");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 9);
		}
	}

	IEnumerator Sequencer14Beat10()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 10]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat11");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 10);
		}
	}

	IEnumerator Sequencer14Beat11()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 11]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat12");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 11);
		}
	}

	IEnumerator Sequencer14Beat12()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 12]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat13");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 12);
		}
	}

	IEnumerator Sequencer14Beat13()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 13]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat14");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 13);
		}
	}

	IEnumerator Sequencer14Beat14()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 14]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat15");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 14);
		}
	}

	IEnumerator Sequencer14Beat15()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 15]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat16");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 15);
		}
	}

	IEnumerator Sequencer14Beat16()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 16]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat17");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 16);
		}
	}

	/// <summary>
	/// Steps 7 through 29 repeat the same body, and each one hands off only to the step after it.
	/// If any link in the string chain is left out, the sequencer stops at that point.
	/// </summary>
	IEnumerator Sequencer14Beat17()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 17]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat18");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 17);
		}
	}

	IEnumerator Sequencer14Beat18()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 18]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat19");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 18);
		}
	}

	IEnumerator Sequencer14Beat19()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 19]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat20");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 19);
		}
	}

	IEnumerator Sequencer14Beat20()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 20]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat21");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 20);
		}
	}

	IEnumerator Sequencer14Beat21()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 21]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat22");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 21);
		}
	}

	IEnumerator Sequencer14Beat22()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 22]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat23");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 22);
		}
	}

	IEnumerator Sequencer14Beat23()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 23]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat24");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 23);
		}
	}

	IEnumerator Sequencer14Beat24()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 24]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat25");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 24);
		}
	}

	IEnumerator Sequencer14Beat25()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 25]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat26");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 25);
		}
	}

	IEnumerator Sequencer14Beat26()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 26]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat27");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 26);
		}
	}

	IEnumerator Sequencer14Beat27()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 27]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat28");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 27);
		}
	}

	IEnumerator Sequencer14Beat28()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 28]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat29");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 28);
		}
	}

	IEnumerator Sequencer14Beat29()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 29]) 
		{
			Button14Effect ();
		}
		StartCoroutine ("Sequencer14Beat30");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 29);
		}
	}

	/// <summary>
	/// This is the last step of sequencer 14, and after it the chain wraps to step 1, so one full
	/// loop takes 30 beats. With SeqBeatTime[14] at 0.2 seconds, a loop lasts about 6 seconds, plus
	/// whatever frame overshoot builds up over the 30 waits.
	/// </summary>
	IEnumerator Sequencer14Beat30()
	{
		yield return new WaitForSeconds (SeqBeatTime [14]);
		if (SeqStep [14, 30]) 
		{
			Button14Effect ();
		}
		// The chain wraps back to step 1 rather than ending, which keeps the loop running
		// indefinitely. No step checks a stop condition, so stopping has to come from outside the
		// chain.
		StartCoroutine ("Sequencer14Beat1");
		if (SEQUENCER14isOn) 
		{
			LightFunction (14, 30);
		}
	}

	/// <summary>
	/// Entry point for sequencer 15, and it does not wait. Step 1's light is set at once; step 1's
	/// coroutine then waits one beat before firing step 1's effect and lighting step 1 again. So
	/// step k's effect fires k beats after this call: with a 0.5-second beat, step 1 plays at 0.5 s
	/// and step 30 at 15 s. Calling this again while the chain runs starts a second, independent
	/// chain, and both chains then fire every set step.
	/// </summary>
	public void StartSequencer15() 
	{
		StartCoroutine ("Sequencer15Beat1");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 1);
		}
	}

	/// <summary>
	/// First coroutine of the sequencer 15 chain. It is entered from StartSequencer15 and again
	/// from Beat30 at the end of every loop.
	/// </summary>
	IEnumerator Sequencer15Beat1()
	{
		// Beat length is kept per sequencer, so sequencer 15 can run at a different tempo from 14
		// or 16. The chains share no timing, and each accumulates its own frame overshoot.
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 1]) 
		{
			Button15Effect ();
		}
		// The hand-off comes before the light, as in every other step, so the next beat's wait is
		// already running when LightFunction is called.
		StartCoroutine ("Sequencer15Beat2");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 1);
		}
	}

	IEnumerator Sequencer15Beat2()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 2]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat3");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 2);
		}
	}

	IEnumerator Sequencer15Beat3()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 3]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat4");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 3);
		}
	}

	IEnumerator Sequencer15Beat4()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 4]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat5");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 4);
		}
	}

	IEnumerator Sequencer15Beat5()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 5]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat6");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 5);
		}
	}

	IEnumerator Sequencer15Beat6()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 6]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat7");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 6);
		}
	}

	IEnumerator Sequencer15Beat7()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 7]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat8");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 7);
		}
	}

	IEnumerator Sequencer15Beat8()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 8]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat9");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 8);
		}
	}

	IEnumerator Sequencer15Beat9()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 9]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat10");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 9);
		}
	}

	IEnumerator Sequencer15Beat10()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 10]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat11");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 10);
		}
	}

	IEnumerator Sequencer15Beat11()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 11]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat12");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 11);
		}
	}

	IEnumerator Sequencer15Beat12()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 12]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat13");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 12);
		}
	}

	IEnumerator Sequencer15Beat13()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 13]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat14");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 13);
		}
	}

	IEnumerator Sequencer15Beat14()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 14]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat15");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 14);
		}
	}

	IEnumerator Sequencer15Beat15()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 15]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat16");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 15);
		}
	}

	IEnumerator Sequencer15Beat16()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 16]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat17");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 16);
		}
	}

	IEnumerator Sequencer15Beat17()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 17]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat18");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 17);
		}
	}

	IEnumerator Sequencer15Beat18()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 18]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat19");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 18);
		}
	}

	IEnumerator Sequencer15Beat19()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 19]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat20");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 19);
		}
	}

	IEnumerator Sequencer15Beat20()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 20]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat21");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 20);
		}
	}

	IEnumerator Sequencer15Beat21()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 21]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat22");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 21);
		}
	}

	IEnumerator Sequencer15Beat22()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 22]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat23");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 22);
		}
	}

	IEnumerator Sequencer15Beat23()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 23]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat24");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 23);
		}
	}

	IEnumerator Sequencer15Beat24()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 24]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat25");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 24);
		}
	}

	IEnumerator Sequencer15Beat25()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 25]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat26");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 25);
		}
	}

	IEnumerator Sequencer15Beat26()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 26]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat27");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 26);
		}
	}

	IEnumerator Sequencer15Beat27()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 27]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat28");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 27);
		}
	}

	IEnumerator Sequencer15Beat28()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 28]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat29");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 28);
		}
	}

	IEnumerator Sequencer15Beat29()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 29]) 
		{
			Button15Effect ();
		}
		StartCoroutine ("Sequencer15Beat30");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 29);
		}
	}

	/// <summary>
	/// Closes the 30-step loop of sequencer 15 in the same way that step 30 closes sequencer 14.
	/// </summary>
	IEnumerator Sequencer15Beat30()
	{
		yield return new WaitForSeconds (SeqBeatTime [15]);
		if (SeqStep [15, 30]) 
		{
			Button15Effect ();
		}
		// This restarts the chain at step 1, which waits a full beat before step 1 plays. As a
		// result, the gap from step 30 to step 1 equals any other step gap.
		StartCoroutine ("Sequencer15Beat1");
		if (SEQUENCER15isOn) 
		{
			LightFunction (15, 30);
		}
	}

	/// <summary>
	/// Same entry pattern as StartSequencer15, using index 16 for the beat time, step grid, light
	/// flag and light call.
	/// </summary>
	public void StartSequencer16() 
	{
		StartCoroutine ("Sequencer16Beat1");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 1);
		}
	}

	/// <summary>
	/// Step 1 of sequencer 16, which is also restarted by Beat30 at the end of each loop.
	/// </summary>
	IEnumerator Sequencer16Beat1()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 1]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat2");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 1);
		}
	}

	IEnumerator Sequencer16Beat2()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 2]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat3");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 2);
		}
	}

	IEnumerator Sequencer16Beat3()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 3]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat4");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 3);
		}
	}

	IEnumerator Sequencer16Beat4()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 4]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat5");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 4);
		}
	}

	IEnumerator Sequencer16Beat5()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 5]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat6");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 5);
		}
	}

	IEnumerator Sequencer16Beat6()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 6]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat7");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 6);
		}
	}

	IEnumerator Sequencer16Beat7()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 7]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat8");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 7);
		}
	}

	IEnumerator Sequencer16Beat8()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 8]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat9");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 8);
		}
	}

	IEnumerator Sequencer16Beat9()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 9]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat10");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 9);
		}
	}

	IEnumerator Sequencer16Beat10()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 10]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat11");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 10);
		}
	}

	IEnumerator Sequencer16Beat11()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 11]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat12");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 11);
		}
	}

	IEnumerator Sequencer16Beat12()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 12]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat13");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 12);
		}
	}

	IEnumerator Sequencer16Beat13()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 13]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat14");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 13);
		}
	}

	IEnumerator Sequencer16Beat14()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 14]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat15");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 14);
		}
	}

	IEnumerator Sequencer16Beat15()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 15]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat16");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 15);
		}
	}

	/// <summary>
	/// Step 16 is not a loop boundary: every sequencer in this file runs all 30 steps before
	/// wrapping.
	/// </summary>
	IEnumerator Sequencer16Beat16()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 16]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat17");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 16);
		}
	}

	IEnumerator Sequencer16Beat17()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 17]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat18");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 17);
		}
	}

	IEnumerator Sequencer16Beat18()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 18]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat19");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 18);
		}
	}

	IEnumerator Sequencer16Beat19()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 19]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat20");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 19);
		}
	}

	IEnumerator Sequencer16Beat20()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 20]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat21");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 20);
		}
	}

	IEnumerator Sequencer16Beat21()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 21]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat22");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 21);
		}
	}

	IEnumerator Sequencer16Beat22()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 22]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat23");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 22);
		}
	}

	IEnumerator Sequencer16Beat23()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 23]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat24");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 23);
		}
	}

	IEnumerator Sequencer16Beat24()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 24]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat25");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 24);
		}
	}

	IEnumerator Sequencer16Beat25()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 25]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat26");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 25);
		}
	}

	IEnumerator Sequencer16Beat26()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 26]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat27");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 26);
		}
	}

	IEnumerator Sequencer16Beat27()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 27]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat28");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 27);
		}
	}

	IEnumerator Sequencer16Beat28()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 28]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat29");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 28);
		}
	}

	IEnumerator Sequencer16Beat29()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 29]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat30");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 29);
		}
	}

	/// <summary>
	/// End of sequencer 16's loop. Like the other step-30 coroutines, it lights step 30 after
	/// already starting step 1, so the step 30 light and the restart happen in the same frame.
	/// </summary>
	IEnumerator Sequencer16Beat30()
	{
		yield return new WaitForSeconds (SeqBeatTime [16]);
		if (SeqStep [16, 30]) 
		{
			Button16Effect ();
		}
		StartCoroutine ("Sequencer16Beat1");
		if (SEQUENCER16isOn) 
		{
			LightFunction (16, 30);
		}
	}

	/// <summary>
	/// Entry point for sequencer 17, following the same pattern: light step 1 now, then play step 1
	/// one beat later.
	/// </summary>
	public void StartSequencer17() 
	{
		StartCoroutine ("Sequencer17Beat1");
		if (SEQUENCER17isOn) 
		{
			LightFunction (17, 1);
		}
	}

	/// <summary>
	/// Step 1 of sequencer 17. SeqStep[17, k] and SeqBeatTime[17] drive it exactly as for the other
	/// sequencers, with Button17Effect called on set steps.
	/// </summary>
	IEnumerator Sequencer17Beat1()
	{
		// If SeqBeatTime[17] is zero, the yield still suspends the coroutine until a later frame.
		// The chain then advances about one step per frame rather than running all 30 steps in a
		// single frame.
		yield return new WaitForSeconds (SeqBeatTime [17]);
		if (SeqStep [17, 1]) 
		{
			Button17Effect ();
		}
		StartCoroutine ("Sequencer17Beat2");
		if (SEQUENCER17isOn) 
		{
			// Sequencer 17 is lit under the same rule: only when SEQUENCER17isOn is set, while its
			// effect and hand-off ignore the flag.
			LightFunction (17, 1);
		}
	}

	/// <summary>
	/// Step 2 of sequencer 17 hands off to step 3 by name in the same way as the steps above.
	/// </summary>
	IEnumerator Sequencer17Beat2()
	{
		yield return new WaitForSeconds (SeqBeatTime [17]);
		if (SeqStep [17, 2]) 
		{
			Button17Effect ();
		}
		StartCoroutine ("Sequencer17Beat3");
		if (SEQUENCER17isOn) 
		{
			LightFunction (17, 2);
		}
	}
}
