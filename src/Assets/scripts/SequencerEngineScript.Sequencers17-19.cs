/*
 * Sequencers 17, 18 and 19 each loop through 30 steps as a chain of coroutines. Every beat method
 * waits one beat period, triggers its sequencer's button effect if that step is enabled, starts
 * the next beat by name, and then updates the step light. The per-sequencer settings are shared
 * fields of the class: SeqBeatTime holds the wait for each beat, SeqStep holds which steps sound,
 * and the SEQUENCERnisOn flags decide only whether LightFunction is called. StartSequencer18 and
 * StartSequencer19 begin their chains at beat 1, and beat 30 of each chain starts beat 1 again, so
 * a chain loops until its coroutines are stopped. Every beat is launched with the string overload
 * of StartCoroutine, so a pending beat can be halted by name with StopCoroutine or with
 * StopAllCoroutines.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Purchasing;


public partial class SequencerEngineScript : MonoBehaviour
{
	/// <summary>
	/// Each beat method does one step of work and hands control to a new coroutine instead of
	/// looping itself. A chain that was started once therefore has exactly one beat coroutine
	/// waiting at any time.
	/// </summary>
	IEnumerator Sequencer17Beat3 () {
		// SeqBeatTime[17] is read again at every beat, so a tempo change takes effect at the next
		// wait rather than at the end of the 30-step cycle. WaitForSeconds uses scaled game time
		// and resumes on a frame at or after the period ends. Each wait starts from that resume,
		// so small frame delays add up across beats. For example, with 0.25 seconds per beat, one
		// full cycle is 30 × 0.25 = 7.5 seconds plus that accumulated lateness.
		yield return new WaitForSeconds (SeqBeatTime[17]);
		// The step grid is read at indices 1 to 30 in its second dimension, so SeqStep needs a
		// length of at least 31 there. A step set to false only skips the sound; the timing chain
		// continues. If Button17Effect throws, this coroutine ends here before the next beat is
		// started, and the whole loop stops.
		if(SeqStep[17,3])	{ Button17Effect(); }
		// The next beat is started before the light is updated, so the spacing between beats does
		// not depend on what LightFunction does. The new coroutine runs only up to its own
		// WaitForSeconds and returns, so it fires nothing in this frame.
		StartCoroutine("Sequencer17Beat4");
		// The flag gates only the display. With SEQUENCER17isOn false, enabled steps still play
		// through Button17Effect, but LightFunction is never called. When the flag is true, the
		// light call for a step comes in the same frame as that step's effect.
		if (SEQUENCER17isOn) {LightFunction(17,3);}
	}
	IEnumerator Sequencer17Beat4 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,4])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat5");
		if (SEQUENCER17isOn) {LightFunction(17,4);}
	}
	IEnumerator Sequencer17Beat5 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,5])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat6");
		if (SEQUENCER17isOn) {LightFunction(17,5);}
	}
	IEnumerator Sequencer17Beat6 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,6])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat7");
		if (SEQUENCER17isOn) {LightFunction(17,6);}
	}
	IEnumerator Sequencer17Beat7 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,7])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat8");
		if (SEQUENCER17isOn) {LightFunction(17,7);}
	}
	IEnumerator Sequencer17Beat8 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,8])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat9");
		if (SEQUENCER17isOn) {LightFunction(17,8);}
	}
	IEnumerator Sequencer17Beat9 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,9])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat10");
		if (SEQUENCER17isOn) {LightFunction(17,9);}
	}
	IEnumerator Sequencer17Beat10 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,10])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat11");
		if (SEQUENCER17isOn) {LightFunction(17,10);}
	}
	IEnumerator Sequencer17Beat11 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,11])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat12");
		if (SEQUENCER17isOn) {LightFunction(17,11);}
	}
	IEnumerator Sequencer17Beat12 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,12])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat13");
		if (SEQUENCER17isOn) {LightFunction(17,12);}
	}
	IEnumerator Sequencer17Beat13 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,13])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat14");
		if (SEQUENCER17isOn) {LightFunction(17,13);}
	}
	IEnumerator Sequencer17Beat14 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,14])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat15");
		if (SEQUENCER17isOn) {LightFunction(17,14);}
	}
	IEnumerator Sequencer17Beat15 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,15])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat16");
		if (SEQUENCER17isOn) {LightFunction(17,15);}
	}
	IEnumerator Sequencer17Beat16 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,16])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat17");
		if (SEQUENCER17isOn) {LightFunction(17,16);}
	}
	IEnumerator Sequencer17Beat17 () {
		// Every beat of one chain waits the same SeqBeatTime entry, so the steps are evenly
		// spaced. There is no per-step duration.
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,17])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat18");
		if (SEQUENCER17isOn) {LightFunction(17,17);}
	}
	IEnumerator Sequencer17Beat18 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,18])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat19");
		if (SEQUENCER17isOn) {LightFunction(17,18);}
	}
	IEnumerator Sequencer17Beat19 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,19])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat20");
		if (SEQUENCER17isOn) {LightFunction(17,19);}
	}
	IEnumerator Sequencer17Beat20 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,20])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat21");
		if (SEQUENCER17isOn) {LightFunction(17,20);}
	}
	IEnumerator Sequencer17Beat21 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,21])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat22");
		if (SEQUENCER17isOn) {LightFunction(17,21);}
	}
	IEnumerator Sequencer17Beat22 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,22])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat23");
		if (SEQUENCER17isOn) {LightFunction(17,22);}
	}
	IEnumerator Sequencer17Beat23 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,23])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat24");
		if (SEQUENCER17isOn) {LightFunction(17,23);}
	}
	IEnumerator Sequencer17Beat24 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,24])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat25");
		if (SEQUENCER17isOn) {LightFunction(17,24);}
	}
	IEnumerator Sequencer17Beat25 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,25])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat26");
		if (SEQUENCER17isOn) {LightFunction(17,25);}
	}
	IEnumerator Sequencer17Beat26 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,26])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat27");
		if (SEQUENCER17isOn) {LightFunction(17,26);}
	}
	IEnumerator Sequencer17Beat27 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,27])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat28");
		if (SEQUENCER17isOn) {LightFunction(17,27);}
	}
	IEnumerator Sequencer17Beat28 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,28])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat29");
		if (SEQUENCER17isOn) {LightFunction(17,28);}
	}
	IEnumerator Sequencer17Beat29 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,29])	{ Button17Effect(); }
		StartCoroutine("Sequencer17Beat30");
		if (SEQUENCER17isOn) {LightFunction(17,29);}
	}
	IEnumerator Sequencer17Beat30 () {
		yield return new WaitForSeconds (SeqBeatTime[17]);
		if(SeqStep[17,30])	{ Button17Effect(); }
		// Beat 30 starts beat 1 instead of a beat 31, which closes the loop. To change the step
		// count, change this target name together with the highest SeqStep index the chain reads.
		StartCoroutine("Sequencer17Beat1");
		if (SEQUENCER17isOn) {LightFunction(17,30);}
	}
	
	/// <summary>
	/// StartSequencer18 lights step 1 at once and leaves the first effect to Sequencer18Beat1, one
	/// beat period later. Calling it while chain 18 is already running launches a second,
	/// independent chain, so each enabled step would then sound twice per cycle at offset times.
	/// </summary>
	public void StartSequencer18 (){
		StartCoroutine("Sequencer18Beat1");
		// Trace with SEQUENCER18isOn true and 0.5 seconds per beat. LightFunction(18,1) is called
		// here at time 0 and again at 0.5 s, when Beat1 fires step 1. LightFunction(18,2) follows
		// at 1.0 s. So in the first pass, step 1 receives two light calls one period apart, while
		// every later step receives one per cycle.
		if (SEQUENCER18isOn) {LightFunction(18,1);}
	}
	/// <summary>
	/// Beat 1 waits before acting, so the first sound comes one full beat period after
	/// StartSequencer18. On later passes this coroutine is started by Beat30 rather than by the
	/// start method.
	/// </summary>
	IEnumerator Sequencer18Beat1 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,1])	{ Button18Effect(); }
		// The name string must match the method name exactly. The compiler does not check it, and
		// a wrong name would end the chain at run time with a Unity error instead of starting the
		// next beat.
		StartCoroutine("Sequencer18Beat2");
		if (SEQUENCER18isOn) {LightFunction(18,1);}
	}
	IEnumerator Sequencer18Beat2 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,2])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat3");
		if (SEQUENCER18isOn) {LightFunction(18,2);}
	}
	IEnumerator Sequencer18Beat3 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,3])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat4");
		if (SEQUENCER18isOn) {LightFunction(18,3);}
	}
	IEnumerator Sequencer18Beat4 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,4])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat5");
		if (SEQUENCER18isOn) {LightFunction(18,4);}
	}
	IEnumerator Sequencer18Beat5 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,5])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat6");
		if (SEQUENCER18isOn) {LightFunction(18,5);}
	}
	IEnumerator Sequencer18Beat6 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,6])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat7");
		if (SEQUENCER18isOn) {LightFunction(18,6);}
	}
	IEnumerator Sequencer18Beat7 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,7])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat8");
		if (SEQUENCER18isOn) {LightFunction(18,7);}
	}
	IEnumerator Sequencer18Beat8 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,8])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat9");
		if (SEQUENCER18isOn) {LightFunction(18,8);}
	}
	IEnumerator Sequencer18Beat9 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,9])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat10");
		if (SEQUENCER18isOn) {LightFunction(18,9);}
	}
	IEnumerator Sequencer18Beat10 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,10])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat11");
		if (SEQUENCER18isOn) {LightFunction(18,10);}
	}
	IEnumerator Sequencer18Beat11 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,11])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat12");
		if (SEQUENCER18isOn) {LightFunction(18,11);}
	}
	IEnumerator Sequencer18Beat12 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,12])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat13");
		if (SEQUENCER18isOn) {LightFunction(18,12);}
	}
	IEnumerator Sequencer18Beat13 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,13])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat14");
		if (SEQUENCER18isOn) {LightFunction(18,13);}
	}
	IEnumerator Sequencer18Beat14 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,14])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat15");
		if (SEQUENCER18isOn) {LightFunction(18,14);}
	}
	IEnumerator Sequencer18Beat15 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,15])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat16");
		if (SEQUENCER18isOn) {LightFunction(18,15);}
	}
	IEnumerator Sequencer18Beat16 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,16])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat17");
		if (SEQUENCER18isOn) {LightFunction(18,16);}
	}
	IEnumerator Sequencer18Beat17 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,17])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat18");
		if (SEQUENCER18isOn) {LightFunction(18,17);}
	}
	IEnumerator Sequencer18Beat18 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,18])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat19");
		if (SEQUENCER18isOn) {LightFunction(18,18);}
	}
	IEnumerator Sequencer18Beat19 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,19])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat20");
		if (SEQUENCER18isOn) {LightFunction(18,19);}
	}
	IEnumerator Sequencer18Beat20 () {
		// In every method of this chain, the row index 18, the effect method, the flag and the
		// next coroutine name must agree. A beat copied to another sequencer needs all four
		// changed together.
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,20])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat21");
		if (SEQUENCER18isOn) {LightFunction(18,20);}
	}
	IEnumerator Sequencer18Beat21 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,21])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat22");
		if (SEQUENCER18isOn) {LightFunction(18,21);}
	}
	IEnumerator Sequencer18Beat22 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,22])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat23");
		if (SEQUENCER18isOn) {LightFunction(18,22);}
	}
	IEnumerator Sequencer18Beat23 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,23])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat24");
		if (SEQUENCER18isOn) {LightFunction(18,23);}
	}
	IEnumerator Sequencer18Beat24 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,24])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat25");
		if (SEQUENCER18isOn) {LightFunction(18,24);}
	}
	IEnumerator Sequencer18Beat25 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,25])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat26");
		if (SEQUENCER18isOn) {LightFunction(18,25);}
	}
	IEnumerator Sequencer18Beat26 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,26])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat27");
		if (SEQUENCER18isOn) {LightFunction(18,26);}
	}
	IEnumerator Sequencer18Beat27 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,27])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat28");
		if (SEQUENCER18isOn) {LightFunction(18,27);}
	}
	IEnumerator Sequencer18Beat28 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,28])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat29");
		if (SEQUENCER18isOn) {LightFunction(18,28);}
	}
	IEnumerator Sequencer18Beat29 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,29])	{ Button18Effect(); }
		StartCoroutine("Sequencer18Beat30");
		if (SEQUENCER18isOn) {LightFunction(18,29);}
	}
	IEnumerator Sequencer18Beat30 () {
		yield return new WaitForSeconds (SeqBeatTime[18]);
		if(SeqStep[18,30])	{ Button18Effect(); }
		// Beat 30 closes the loop for sequencer 18 by starting beat 1 again, so the pattern
		// repeats every 30 beat periods.
		StartCoroutine("Sequencer18Beat1");
		if (SEQUENCER18isOn) {LightFunction(18,30);}
	}
	
	/// <summary>
	/// StartSequencer19 mirrors StartSequencer18 for row 19. It calls LightFunction(19,1)
	/// immediately, and the first Button19Effect comes one period later from Sequencer19Beat1.
	/// Repeated calls add parallel chains in the same way.
	/// </summary>
	public void StartSequencer19 (){
		StartCoroutine("Sequencer19Beat1");
		if (SEQUENCER19isOn) {LightFunction(19,1);}
	}
	IEnumerator Sequencer19Beat1 () {
		// SeqBeatTime is indexed directly by sequencer number, so with 19 as the highest index
		// here it needs at least 20 entries. Each sequencer reads its own period, so chains 17, 18
		// and 19 run at their own rates and are never re-aligned to one another.
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,1])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat2");
		if (SEQUENCER19isOn) {LightFunction(19,1);}
	}
	IEnumerator Sequencer19Beat2 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,2])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat3");
		if (SEQUENCER19isOn) {LightFunction(19,2);}
	}
	IEnumerator Sequencer19Beat3 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,3])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat4");
		if (SEQUENCER19isOn) {LightFunction(19,3);}
	}
	IEnumerator Sequencer19Beat4 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,4])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat5");
		if (SEQUENCER19isOn) {LightFunction(19,4);}
	}
	IEnumerator Sequencer19Beat5 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,5])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat6");
		if (SEQUENCER19isOn) {LightFunction(19,5);}
	}
	IEnumerator Sequencer19Beat6 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,6])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat7");
		if (SEQUENCER19isOn) {LightFunction(19,6);}
	}
	IEnumerator Sequencer19Beat7 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,7])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat8");
		if (SEQUENCER19isOn) {LightFunction(19,7);}
	}
	IEnumerator Sequencer19Beat8 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,8])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat9");
		if (SEQUENCER19isOn) {LightFunction(19,8);}
	}
	IEnumerator Sequencer19Beat9 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,9])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat10");
		if (SEQUENCER19isOn) {LightFunction(19,9);}
	}
	IEnumerator Sequencer19Beat10 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,10])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat11");
		if (SEQUENCER19isOn) {LightFunction(19,10);}
	}
	IEnumerator Sequencer19Beat11 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,11])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat12");
		if (SEQUENCER19isOn) {LightFunction(19,11);}
	}
	IEnumerator Sequencer19Beat12 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,12])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat13");
		if (SEQUENCER19isOn) {LightFunction(19,12);}
	}
	IEnumerator Sequencer19Beat13 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,13])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat14");
		if (SEQUENCER19isOn) {LightFunction(19,13);}
	}
	IEnumerator Sequencer19Beat14 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,14])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat15");
		if (SEQUENCER19isOn) {LightFunction(19,14);}
	}
	IEnumerator Sequencer19Beat15 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,15])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat16");
		if (SEQUENCER19isOn) {LightFunction(19,15);}
	}
	IEnumerator Sequencer19Beat16 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,16])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat17");
		if (SEQUENCER19isOn) {LightFunction(19,16);}
	}
	IEnumerator Sequencer19Beat17 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,17])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat18");
		if (SEQUENCER19isOn) {LightFunction(19,17);}
	}
	IEnumerator Sequencer19Beat18 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,18])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat19");
		if (SEQUENCER19isOn) {LightFunction(19,18);}
	}
	IEnumerator Sequencer19Beat19 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,19])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat20");
		if (SEQUENCER19isOn) {LightFunction(19,19);}
	}
	IEnumerator Sequencer19Beat20 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,20])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat21");
		if (SEQUENCER19isOn) {LightFunction(19,20);}
	}
	IEnumerator Sequencer19Beat21 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,21])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat22");
		if (SEQUENCER19isOn) {LightFunction(19,21);}
	}
	IEnumerator Sequencer19Beat22 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,22])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat23");
		if (SEQUENCER19isOn) {LightFunction(19,22);}
	}
	/// <summary>
	/// The beat methods differ only in step index and next target. The position in the pattern is
	/// therefore given by which coroutine is pending, not by a counter field, so no stored current
	/// step exists to read.
	/// </summary>
	IEnumerator Sequencer19Beat23 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,23])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat24");
		if (SEQUENCER19isOn) {LightFunction(19,23);}
	}
	IEnumerator Sequencer19Beat24 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,24])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat25");
		if (SEQUENCER19isOn) {LightFunction(19,24);}
	}
	IEnumerator Sequencer19Beat25 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,25])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat26");
		if (SEQUENCER19isOn) {LightFunction(19,25);}
	}
	IEnumerator Sequencer19Beat26 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,26])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat27");
		if (SEQUENCER19isOn) {LightFunction(19,26);}
	}
	IEnumerator Sequencer19Beat27 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,27])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat28");
		if (SEQUENCER19isOn) {LightFunction(19,27);}
	}
	IEnumerator Sequencer19Beat28 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,28])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat29");
		if (SEQUENCER19isOn) {LightFunction(19,28);}
	}
	IEnumerator Sequencer19Beat29 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,29])	{ Button19Effect(); }
		StartCoroutine("Sequencer19Beat30");
		if (SEQUENCER19isOn) {LightFunction(19,29);}
	}
	IEnumerator Sequencer19Beat30 () {
		yield return new WaitForSeconds (SeqBeatTime[19]);
		if(SeqStep[19,30])	{ Button19Effect(); }
		// Beat 30 closes the loop for sequencer 19. Its step-30 effect fires just before beat 1 is
		// scheduled, and the step-30 light call follows in the same frame.
		StartCoroutine("Sequencer19Beat1");
		if (SEQUENCER19isOn) {LightFunction(19,30);}
	}
}
