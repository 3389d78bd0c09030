/*
 * Runs step sequencers 5 to 8 as loops of Unity coroutines, with one coroutine for each of 30
 * beats. Each beat coroutine waits SeqBeatTime[n] seconds and calls ButtonNEffect when
 * SeqStep[n,k] is set. It then starts the next beat's coroutine by its string name and, only while
 * SEQUENCERnisOn is true, calls LightFunction(n,k). Beat 30 starts beat 1 again, so after
 * StartSequencerN launches beat 1 the chain keeps running until the pending coroutine is stopped
 * or the GameObject is deactivated. The sequencers share only the arrays SeqBeatTime and SeqStep,
 * each reading its own slot, so each keeps its own tempo and pattern on the same MonoBehaviour.
 */
using UnityEngine;
using System.Collections;

// SEQUENCER STATUTES
// All Sequencers (5-8) are combined within this Script
// Each loop is controlled by independent Coroutine functions, one per beat
// The first step of each loop is driven by a StartSequencer[X] function
// Each beat's length is determined by the Coroutine wait time of its Sequencer

public partial class SequencerEngineScript : MonoBehaviour
{
	// Coroutines for Sequencer5 thru Sequencer8
	
	IEnumerator Sequencer5Beat15(){
		// The wait length is read when this coroutine first runs, which happens inside the
		// previous beat's StartCoroutine call. A change to SeqBeatTime[5] therefore applies from
		// the next beat that starts, not to the wait already in progress. WaitForSeconds counts
		// scaled time, so a Time.timeScale of 0 holds the beat in place.
		yield return new WaitForSeconds(SeqBeatTime[5]);
		// The step is checked after the wait, not before it, so a step switched on or off while
		// this beat is waiting is honoured on this pass.
		if(SeqStep[5,15]){
			Button5Effect();
		}
		// The next beat is started before the light is updated, so its wait begins in this same
		// frame and the LightFunction call does not push back the tempo. Starting by string name
		// lets StopCoroutine with that name halt the chain at whichever beat is currently pending.
		StartCoroutine("Sequencer5Beat16");
		// SEQUENCER5isOn gates only the light. The effect call above and the hand-off to the next
		// beat run whether it is true or false, so clearing it does not halt the chain.
		if(SEQUENCER5isOn){
			LightFunction(5,15);
		}
	}
	/// <summary>
	/// Beats 16 to 29 repeat the same four steps. They differ only in the step index k read from
	/// SeqStep and passed to LightFunction, and in the name of the beat they start next.
	/// </summary>
	IEnumerator Sequencer5Beat16(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,16]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat17");
		if(SEQUENCER5isOn){
			LightFunction(5,16);
		}
	}
	IEnumerator Sequencer5Beat17(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,17]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat18");
		if(SEQUENCER5isOn){
			LightFunction(5,17);
		}
	}
	IEnumerator Sequencer5Beat18(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,18]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat19");
		if(SEQUENCER5isOn){
			LightFunction(5,18);
		}
	}
	IEnumerator Sequencer5Beat19(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,19]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat20");
		if(SEQUENCER5isOn){
			LightFunction(5,19);
		}
	}
	IEnumerator Sequencer5Beat20(){
		// With SeqBeatTime[5] at 0.25 seconds, a 30-beat pass takes at least 7.5 seconds. Each
		// wait ends on the first frame after its time has passed, and the next wait starts from
		// that frame, so frame rounding adds up across the pass.
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,20]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat21");
		if(SEQUENCER5isOn){
			LightFunction(5,20);
		}
	}
	IEnumerator Sequencer5Beat21(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,21]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat22");
		if(SEQUENCER5isOn){
			LightFunction(5,21);
		}
	}
	IEnumerator Sequencer5Beat22(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,22]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat23");
		if(SEQUENCER5isOn){
			LightFunction(5,22);
		}
	}
	IEnumerator Sequencer5Beat23(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,23]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat24");
		if(SEQUENCER5isOn){
			LightFunction(5,23);
		}
	}
	IEnumerator Sequencer5Beat24(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,24]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat25");
		if(SEQUENCER5isOn){
			LightFunction(5,24);
		}
	}
	IEnumerator Sequencer5Beat25(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,25]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat26");
		if(SEQUENCER5isOn){
			LightFunction(5,25);
		}
	}
	IEnumerator Sequencer5Beat26(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,26]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat27");
		if(SEQUENCER5isOn){
			LightFunction(5,26);
		}
	}
	IEnumerator Sequencer5Beat27(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,27]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat28");
		if(SEQUENCER5isOn){
			LightFunction(5,27);
		}
	}
	IEnumerator Sequencer5Beat28(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,28]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat29");
		if(SEQUENCER5isOn){
			LightFunction(5,28);
		}
	}
	IEnumerator Sequencer5Beat29(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,29]){
			Button5Effect();
		}
		StartCoroutine("Sequencer5Beat30");
		if(SEQUENCER5isOn){
			LightFunction(5,29);
		}
	}
	IEnumerator Sequencer5Beat30(){
		yield return new WaitForSeconds(SeqBeatTime[5]);
		if(SeqStep[5,30]){
			Button5Effect();
		}
		// Beat 30 restarts beat 1 instead of ending the chain, so the pattern repeats with no
		// extra gap. Beat 1 then waits one more SeqBeatTime[5] before it checks step 1 again.
		StartCoroutine("Sequencer5Beat1");
		if(SEQUENCER5isOn){
			// LightFunction(5,30) is the last call of a pass. The next LightFunction call for this
			// sequencer is (5,1), made one SeqBeatTime[5] later by beat 1.
			LightFunction(5,30);
		}
	}

	// Sequencer 6
	public void StartSequencer6(){
		// StartCoroutine runs Sequencer6Beat1 at once up to its first yield, so the first wait is
		// already counting when step 1 is lit below. Calling StartSequencer6 again while a chain
		// is running starts a second, independent chain, and both then make their own effect and
		// light calls.
		StartCoroutine("Sequencer6Beat1");
		// Lighting step 1 here gives an immediate light on start. The effect check for step 1
		// waits for the Beat1 coroutine, which lights step 1 again after its wait.
		if(SEQUENCER6isOn){
			LightFunction(6,1);
		}		
	}
	IEnumerator Sequencer6Beat1(){
		// Sequencer 6 reads its own slot SeqBeatTime[6], so its tempo does not depend on
		// sequencers 5, 7 or 8. At 0.5 seconds, step k's effect on the first pass comes about k
		// times 0.5 seconds after StartSequencer6; step 4, for example, comes after about 2
		// seconds.
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,1]){
			// Button6Effect receives no step index. The step only decides whether it is called on
			// this beat and when.
			Button6Effect();
		}
		// Each beat starts exactly one successor and then finishes, so a single chain has one
		// pending beat coroutine at any moment.
		StartCoroutine("Sequencer6Beat2");
		if(SEQUENCER6isOn){
			LightFunction(6,1);
		}
	}
	IEnumerator Sequencer6Beat2(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,2]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat3");
		if(SEQUENCER6isOn){
			LightFunction(6,2);
		}
	}
	IEnumerator Sequencer6Beat3(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,3]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat4");
		if(SEQUENCER6isOn){
			LightFunction(6,3);
		}
	}
	IEnumerator Sequencer6Beat4(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,4]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat5");
		if(SEQUENCER6isOn){
			LightFunction(6,4);
		}
	}
	IEnumerator Sequencer6Beat5(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,5]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat6");
		if(SEQUENCER6isOn){
			LightFunction(6,5);
		}
	}
	IEnumerator Sequencer6Beat6(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,6]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat7");
		if(SEQUENCER6isOn){
			LightFunction(6,6);
		}
	}
	IEnumerator Sequencer6Beat7(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,7]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat8");
		if(SEQUENCER6isOn){
			LightFunction(6,7);
		}
	}
	IEnumerator Sequencer6Beat8(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,8]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat9");
		if(SEQUENCER6isOn){
			LightFunction(6,8);
		}
	}
	IEnumerator Sequencer6Beat9(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,9]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat10");
		if(SEQUENCER6isOn){
			LightFunction(6,9);
		}
	}
	IEnumerator Sequencer6Beat10(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,10]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat11");
		if(SEQUENCER6isOn){
			LightFunction(6,10);
		}
	}
	IEnumerator Sequencer6Beat11(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,11]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat12");
		if(SEQUENCER6isOn){
			LightFunction(6,11);
		}
	}
	IEnumerator Sequencer6Beat12(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,12]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat13");
		if(SEQUENCER6isOn){
			LightFunction(6,12);
		}
	}
	IEnumerator Sequencer6Beat13(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,13]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat14");
		if(SEQUENCER6isOn){
			LightFunction(6,13);
		}
	}
	IEnumerator Sequencer6Beat14(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,14]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat15");
		if(SEQUENCER6isOn){
			LightFunction(6,14);
		}
	}	
	IEnumerator Sequencer6Beat15(){
		// SeqBeatTime needs at least 9 entries and SeqStep at least 9 by 31 for the sequencer
		// indices 5 to 8 and step indices up to 30 used here. A smaller array throws
		// IndexOutOfRangeException when the beat wakes or checks its step, and that ends the chain
		// at that beat.
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,15]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat16");
		if(SEQUENCER6isOn){
			LightFunction(6,15);
		}
	}
	IEnumerator Sequencer6Beat16(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,16]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat17");
		if(SEQUENCER6isOn){
			LightFunction(6,16);
		}
	}
	IEnumerator Sequencer6Beat17(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,17]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat18");
		if(SEQUENCER6isOn){
			LightFunction(6,17);
		}
	}
	IEnumerator Sequencer6Beat18(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,18]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat19");
		if(SEQUENCER6isOn){
			LightFunction(6,18);
		}
	}
	IEnumerator Sequencer6Beat19(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,19]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat20");
		if(SEQUENCER6isOn){
			LightFunction(6,19);
		}
	}
	IEnumerator Sequencer6Beat20(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,20]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat21");
		if(SEQUENCER6isOn){
			LightFunction(6,20);
		}
	}
	IEnumerator Sequencer6Beat21(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,21]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat22");
		if(SEQUENCER6isOn){
			LightFunction(6,21);
		}
	}
	IEnumerator Sequencer6Beat22(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,22]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat23");
		if(SEQUENCER6isOn){
			LightFunction(6,22);
		}
	}
	IEnumerator Sequencer6Beat23(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,23]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat24");
		if(SEQUENCER6isOn){
			LightFunction(6,23);
		}
	}
	IEnumerator Sequencer6Beat24(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,24]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat25");
		if(SEQUENCER6isOn){
			LightFunction(6,24);
		}
	}
	IEnumerator Sequencer6Beat25(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,25]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat26");
		if(SEQUENCER6isOn){
			LightFunction(6,25);
		}
	}
	IEnumerator Sequencer6Beat26(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,26]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat27");
		if(SEQUENCER6isOn){
			LightFunction(6,26);
		}
	}
	IEnumerator Sequencer6Beat27(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,27]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat28");
		if(SEQUENCER6isOn){
			LightFunction(6,27);
		}
	}
	IEnumerator Sequencer6Beat28(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,28]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat29");
		if(SEQUENCER6isOn){
			LightFunction(6,28);
		}
	}
	IEnumerator Sequencer6Beat29(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,29]){
			Button6Effect();
		}
		StartCoroutine("Sequencer6Beat30");
		if(SEQUENCER6isOn){
			LightFunction(6,29);
		}
	}
	IEnumerator Sequencer6Beat30(){
		yield return new WaitForSeconds(SeqBeatTime[6]);
		if(SeqStep[6,30]){
			Button6Effect();
		}
		// As with sequencer 5, beat 30 closes the ring by restarting beat 1 of the same sequencer,
		// never beat 1 of another sequencer.
		StartCoroutine("Sequencer6Beat1");
		if(SEQUENCER6isOn){
			LightFunction(6,30);
		}
	}

	// Sequencer 7
	public void StartSequencer7(){
		// Deactivating the GameObject stops every running chain on it, but disabling only this
		// component does not stop coroutines already started. Restarting after a stop needs
		// another StartSequencer7 call.
		StartCoroutine("Sequencer7Beat1");
		if(SEQUENCER7isOn){
			LightFunction(7,1);
		}		
	}
	IEnumerator Sequencer7Beat1(){
		// With SeqBeatTime[7] at 0.125 seconds, a 30-beat pass lasts at least 3.75 seconds. That
		// is about twice as fast as a sequencer whose beat time is 0.25 seconds.
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,1]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat2");
		if(SEQUENCER7isOn){
			LightFunction(7,1);
		}
	}
	IEnumerator Sequencer7Beat2(){
		// A beat time of 0 or less still yields until a later frame, so the sequencer then
		// advances about one step per frame instead of stopping or spinning within a frame.
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,2]){
			Button7Effect();
		}
		// The string must match a beat method of this class exactly. If it names no such method,
		// no next beat runs and the chain ends here.
		StartCoroutine("Sequencer7Beat3");
		if(SEQUENCER7isOn){
			LightFunction(7,2);
		}
	}
	IEnumerator Sequencer7Beat3(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,3]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat4");
		if(SEQUENCER7isOn){
			LightFunction(7,3);
		}
	}
	IEnumerator Sequencer7Beat4(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,4]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat5");
		if(SEQUENCER7isOn){
			LightFunction(7,4);
		}
	}
	IEnumerator Sequencer7Beat5(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,5]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat6");
		if(SEQUENCER7isOn){
			LightFunction(7,5);
		}
	}
	IEnumerator Sequencer7Beat6(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,6]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat7");
		if(SEQUENCER7isOn){
			LightFunction(7,6);
		}
	}
	IEnumerator Sequencer7Beat7(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,7]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat8");
		if(SEQUENCER7isOn){
			LightFunction(7,7);
		}
	}
	IEnumerator Sequencer7Beat8(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,8]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat9");
		if(SEQUENCER7isOn){
			LightFunction(7,8);
		}
	}
	IEnumerator Sequencer7Beat9(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,9]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat10");
		if(SEQUENCER7isOn){
			LightFunction(7,9);
		}
	}
	IEnumerator Sequencer7Beat10(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,10]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat11");
		if(SEQUENCER7isOn){
			LightFunction(7,10);
		}
	}
	IEnumerator Sequencer7Beat11(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,11]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat12");
		if(SEQUENCER7isOn){
			LightFunction(7,11);
		}
	}
	IEnumerator Sequencer7Beat12(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,12]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat13");
		if(SEQUENCER7isOn){
			LightFunction(7,12);
		}
	}
	IEnumerator Sequencer7Beat13(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,13]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat14");
		if(SEQUENCER7isOn){
			LightFunction(7,13);
		}
	}
	IEnumerator Sequencer7Beat14(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,14]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat15");
		if(SEQUENCER7isOn){
			LightFunction(7,14);
		}
	}	
	IEnumerator Sequencer7Beat15(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,15]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat16");
		if(SEQUENCER7isOn){
			LightFunction(7,15);
		}
	}
	IEnumerator Sequencer7Beat16(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,16]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat17");
		if(SEQUENCER7isOn){
			LightFunction(7,16);
		}
	}
	IEnumerator Sequencer7Beat17(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,17]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat18");
		if(SEQUENCER7isOn){
			LightFunction(7,17);
		}
	}
	IEnumerator Sequencer7Beat18(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,18]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat19");
		if(SEQUENCER7isOn){
			LightFunction(7,18);
		}
	}
	IEnumerator Sequencer7Beat19(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,19]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat20");
		if(SEQUENCER7isOn){
			LightFunction(7,19);
		}
	}
	IEnumerator Sequencer7Beat20(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,20]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat21");
		if(SEQUENCER7isOn){
			LightFunction(7,20);
		}
	}
	IEnumerator Sequencer7Beat21(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,21]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat22");
		if(SEQUENCER7isOn){
			LightFunction(7,21);
		}
	}
	IEnumerator Sequencer7Beat22(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,22]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat23");
		if(SEQUENCER7isOn){
			LightFunction(7,22);
		}
	}
	IEnumerator Sequencer7Beat23(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,23]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat24");
		if(SEQUENCER7isOn){
			LightFunction(7,23);
		}
	}
	IEnumerator Sequencer7Beat24(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,24]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat25");
		if(SEQUENCER7isOn){
			LightFunction(7,24);
		}
	}
	IEnumerator Sequencer7Beat25(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,25]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat26");
		if(SEQUENCER7isOn){
			LightFunction(7,25);
		}
	}
	IEnumerator Sequencer7Beat26(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,26]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat27");
		if(SEQUENCER7isOn){
			LightFunction(7,26);
		}
	}
	IEnumerator Sequencer7Beat27(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,27]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat28");
		if(SEQUENCER7isOn){
			LightFunction(7,27);
		}
	}
	IEnumerator Sequencer7Beat28(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,28]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat29");
		if(SEQUENCER7isOn){
			LightFunction(7,28);
		}
	}
	IEnumerator Sequencer7Beat29(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,29]){
			Button7Effect();
		}
		StartCoroutine("Sequencer7Beat30");
		if(SEQUENCER7isOn){
			LightFunction(7,29);
		}
	}
	IEnumerator Sequencer7Beat30(){
		yield return new WaitForSeconds(SeqBeatTime[7]);
		if(SeqStep[7,30]){
			Button7Effect();
		}
		// Sequencer 7 returns to its own beat 1 here, so one start call keeps it looping for as
		// long as its coroutines run.
		StartCoroutine("Sequencer7Beat1");
		if(SEQUENCER7isOn){
			LightFunction(7,30);
		}
	}

	// Sequencer 8
	public void StartSequencer8(){
		// Each sequencer is started by its own call, so two sequencers started in different frames
		// keep that offset. Nothing here lines up their beat 1 with each other.
		StartCoroutine("Sequencer8Beat1");
		if(SEQUENCER8isOn){
			LightFunction(8,1);
		}
	}
	IEnumerator Sequencer8Beat1(){
		// Only the pending beat of sequencer 8 is alive at any moment. Stopping by a single name
		// such as "Sequencer8Beat1" therefore ends the loop only when that beat is the one
		// currently waiting.
		yield return new WaitForSeconds(SeqBeatTime[8]);
		if(SeqStep[8,1]){
			Button8Effect();
		}
		StartCoroutine("Sequencer8Beat2");
		if(SEQUENCER8isOn){
			// On the first pass step 1 is lit twice: once by StartSequencer8 and once here after
			// the first wait. On later passes only this call lights it.
			LightFunction(8,1);
		}
	}
	IEnumerator Sequencer8Beat2(){
		yield return new WaitForSeconds(SeqBeatTime[8]);
		if(SeqStep[8,2]){
			Button8Effect();
		}
		StartCoroutine("Sequencer8Beat3");
		if(SEQUENCER8isOn){
			LightFunction(8,2);
		}
	}
	IEnumerator Sequencer8Beat3(){
		yield return new WaitForSeconds(SeqBeatTime[8]);
		if(SeqStep[8,3]){
			Button8Effect();
		}
		StartCoroutine("Sequencer8Beat4");
		if(SEQUENCER8isOn){
			LightFunction(8,3);
		}
	}
	IEnumerator Sequencer8Beat4(){
		yield return new WaitForSeconds(SeqBeatTime[8]);
		if(SeqStep[8,4]){
			Button8Effect();
		}
		StartCoroutine("Sequencer8Beat5");
		if(SEQUENCER8isOn){
			LightFunction(8,4);
		}
	}
	IEnumerator Sequencer8Beat5(){
		yield return new WaitForSeconds(SeqBeatTime[8]);
		if(SeqStep[8,5]){
			Button8Effect();
		}
		StartCoroutine("Sequencer8Beat6");
		if(SEQUENCER8isOn){
			LightFunction(8,5);
		}
	}
	IEnumerator Sequencer8Beat6(){
		yield return new WaitForSeconds(SeqBeatTime[8]);
		if(SeqStep[8,6]){
			Button8Effect();
		}
		StartCoroutine("Sequencer8Beat7");
		if(SEQUENCER8isOn){
			LightFunction(8,6);
		}
	}
	IEnumerator Sequencer8Beat7(){
		yield return new WaitForSeconds(SeqBeatTime[8]);
		if(SeqStep[8,7]){
			Button8Effect();
		}
		StartCoroutine("Sequencer8Beat8");
		if(SEQUENCER8isOn){
			LightFunction(8,7);
		}
	}
	IEnumerator Sequencer8Beat8(){
		// SeqStep[8,8] is read on each pass, so editing the pattern while the loop runs takes
		// effect the next time this beat wakes.
		yield return new WaitForSeconds(SeqBeatTime[8]);
		if(SeqStep[8,8]){
			Button8Effect();
		}
		StartCoroutine("Sequencer8Beat9");
		if(SEQUENCER8isOn){
			LightFunction(8,8);
		}
	}
	IEnumerator Sequencer8Beat9(){
		yield return new WaitForSeconds(SeqBeatTime[8]);
		if(SeqStep[8,9]){
			Button8Effect();
		}
		StartCoroutine("Sequencer8Beat10");
		if(SEQUENCER8isOn){
			LightFunction(8,9);
		}
	}
	IEnumerator Sequencer8Beat10(){
		yield return new WaitForSeconds(SeqBeatTime[8]);
		if(SeqStep[8,10]){
			Button8Effect();
		}
		StartCoroutine("Sequencer8Beat11");
		if(SEQUENCER8isOn){
			LightFunction(8,10);
		}
	}
	IEnumerator Sequencer8Beat11(){
		yield return new WaitForSeconds(SeqBeatTime[8]);
		// On the first pass, step 11 of sequencer 8 is checked after eleven waits from
		// StartSequencer8. At 0.2 seconds per beat, that is about 2.2 seconds plus frame rounding.
		if(SeqStep[8,11]){
			Button8Effect();
		}
		// Starting the next beat before the light call, as in every beat, keeps the following wait
		// aligned to this frame whatever LightFunction does.
		StartCoroutine("Sequencer8Beat12");
		if(SEQUENCER8isOn){
			LightFunction(8,11);
		}
	}
}
