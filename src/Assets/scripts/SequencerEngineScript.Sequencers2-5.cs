/*
 * Runs step sequencers 2 to 5 as chains of Unity coroutines, with one method per step and each
 * chain pacing itself. A StartSequencerN method launches step 1. Each step then waits
 * SeqBeatTime[n] seconds and calls ButtonNEffect if SeqStep[n, step] is set. It then starts the
 * next step's coroutine by name and, only while SEQUENCERnisOn is true, calls LightFunction(n,
 * step). The Beat30 methods hand control back to Beat1, so a started sequence loops until its
 * coroutines are stopped. The shared arrays and flags are read fresh at every beat, so edits to
 * the pattern, tempo or light switch take effect without a restart.
 */
using UnityEngine;
using System.Collections;

public partial class SequencerEngineScript : MonoBehaviour {

    //Sequencer 2

    IEnumerator Sequencer2Beat18() {
        // WaitForSeconds copies SeqBeatTime[2] when it is built, so a tempo change made while this
        // beat is pending only applies from the next beat. Each wait starts where the previous one
        // ended, and Unity resumes it on the first frame after the time has passed. Small per-beat
        // frame delays therefore add up over a pass rather than cancelling out.
        yield return new WaitForSeconds(SeqBeatTime[2]);
        // The step flag is read after the wait, not when the coroutine began. Toggling step 18
        // while this beat is still pending changes whether it sounds.
        if (SeqStep[2, 18] == true) {
            Button2Effect();
        }
        // The string is resolved by Unity at run time. Renaming Sequencer2Beat19 without updating
        // this text breaks the chain only when this line runs, and the compiler gives no warning.
        // Starting by name also means StopCoroutine with the same string can cancel the pending
        // beat.
        StartCoroutine("Sequencer2Beat19");
        // This flag gates only the light. The chain keeps advancing and Button2Effect keeps firing
        // while SEQUENCER2isOn is false, so switching it back on resumes lighting in step with the
        // running beat.
        if (SEQUENCER2isOn == true) {
            // StartCoroutine runs the new coroutine up to its first yield before returning, so the
            // next beat's wait is already built by the time LightFunction runs. Anything
            // LightFunction changes in SeqBeatTime[2] does not alter that next interval, only the
            // one after it.
            LightFunction(2, 18);
        }
    }

    IEnumerator Sequencer2Beat19() {
        yield return new WaitForSeconds(SeqBeatTime[2]);
        // Each method hard-codes its own step index. The number in SeqStep[2, 19] must match the
        // method's beat, or the pattern plays shifted.
        if (SeqStep[2, 19] == true) {
            Button2Effect();
        }
        // Example: with SeqBeatTime[2] at 0.25, step 19 fires about 0.25 s after step 18. A full
        // pass of 30 steps takes about 30 × 0.25 = 7.5 s, plus the frame delays.
        StartCoroutine("Sequencer2Beat20");
        if (SEQUENCER2isOn == true) {
            LightFunction(2, 19);
        }
    }

    IEnumerator Sequencer2Beat20() {
        yield return new WaitForSeconds(SeqBeatTime[2]);
        if (SeqStep[2, 20] == true) {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat21");
        if (SEQUENCER2isOn == true) {
            LightFunction(2, 20);
        }
    }

    IEnumerator Sequencer2Beat21() {
        yield return new WaitForSeconds(SeqBeatTime[2]);
        if (SeqStep[2, 21] == true) {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat22");
        if (SEQUENCER2isOn == true) {
            LightFunction(2, 21);
        }
    }

    /// <summary>
    /// Each step coroutine ends right after starting its successor. A sequence started once
    /// therefore has one live coroutine at any moment: the one waiting on the current beat.
    /// </summary>
    IEnumerator Sequencer2Beat22() {
        yield return new WaitForSeconds(SeqBeatTime[2]);
        if (SeqStep[2, 22] == true) {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat23");
        if (SEQUENCER2isOn == true) {
            LightFunction(2, 22);
        }
    }

    IEnumerator Sequencer2Beat23() {
        yield return new WaitForSeconds(SeqBeatTime[2]);
        if (SeqStep[2, 23] == true) {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat24");
        if (SEQUENCER2isOn == true) {
            LightFunction(2, 23);
        }
    }

    IEnumerator Sequencer2Beat24() {
        yield return new WaitForSeconds(SeqBeatTime[2]);
        if (SeqStep[2, 24] == true) {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat25");
        if (SEQUENCER2isOn == true) {
            LightFunction(2, 24);
        }
    }

    IEnumerator Sequencer2Beat25() {
        yield return new WaitForSeconds(SeqBeatTime[2]);
        if (SeqStep[2, 25] == true) {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat26");
        if (SEQUENCER2isOn == true) {
            LightFunction(2, 25);
        }
    }

    IEnumerator Sequencer2Beat26() {
        yield return new WaitForSeconds(SeqBeatTime[2]);
        if (SeqStep[2, 26] == true) {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat27");
        if (SEQUENCER2isOn == true) {
            LightFunction(2, 26);
        }
    }

    IEnumerator Sequencer2Beat27() {
        yield return new WaitForSeconds(SeqBeatTime[2]);
        if (SeqStep[2, 27] == true) {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat28");
        if (SEQUENCER2isOn == true) {
            LightFunction(2, 27);
        }
    }

    IEnumerator Sequencer2Beat28() {
        yield return new WaitForSeconds(SeqBeatTime[2]);
        if (SeqStep[2, 28] == true) {
            Button2Effect();
        }
        // The steps are linked only by each coroutine starting the next one. If a call here throws
        // before its StartCoroutine line is reached, that coroutine ends and the sequencer stays
        // silent until its chain is started again.
        StartCoroutine("Sequencer2Beat29");
        if (SEQUENCER2isOn == true) {
            LightFunction(2, 28);
        }
    }

    IEnumerator Sequencer2Beat29() {
        yield return new WaitForSeconds(SeqBeatTime[2]);
        if (SeqStep[2, 29] == true) {
            Button2Effect();
        }
        StartCoroutine("Sequencer2Beat30");
        if (SEQUENCER2isOn == true) {
            LightFunction(2, 29);
        }
    }

    IEnumerator Sequencer2Beat30() {
        yield return new WaitForSeconds(SeqBeatTime[2]);
        if (SeqStep[2, 30] == true) {
            Button2Effect();
        }
        // Step 30 starts Sequencer2Beat1 instead of stopping. The gap from step 30 back to step 1
        // is the same SeqBeatTime[2] as any other, so the loop has no seam.
        StartCoroutine("Sequencer2Beat1");
        if (SEQUENCER2isOn == true) {
            // As in every step, the light for step 30 is requested after Beat1 has already been
            // scheduled, in the same frame as the effect.
            LightFunction(2, 30);
        }
    }


    //Sequencer 3

    public void StartSequencer3() {
        // StartSequencer3 schedules step 1 and returns at once, and the first effect comes one
        // SeqBeatTime[3] later. Nothing here checks whether a chain is already running. Calling
        // this again starts a second, independent chain, and each step then fires on two separate
        // timers.
        StartCoroutine("Sequencer3Beat1");
        // Step 1 is lit right away, before any wait. Sequencer3Beat1 calls LightFunction(3, 1)
        // again when the beat fires, so on the first pass the light for step 1 is requested twice,
        // one beat apart.
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 1);
        }
    }

    IEnumerator Sequencer3Beat1() {
        // SeqBeatTime[3] is this sequencer's own entry. Sequencer 3 keeps its own tempo and shares
        // no timer with the other chains, so their relative phase depends only on when each was
        // started and on frame timing.
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 1] == true) {
            Button3Effect();
        }
        // Example: if SeqBeatTime[3] is 0.5 while SeqBeatTime[2] is 0.25, sequencer 3 needs 30 ×
        // 0.5 = 15 s per pass. In that time sequencer 2 completes two 7.5 s passes.
        StartCoroutine("Sequencer3Beat2");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 1);
        }
    }

    IEnumerator Sequencer3Beat2() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 2] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat3");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 2);
        }
    }

    IEnumerator Sequencer3Beat3() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        // Button3Effect runs only when SeqStep[3, 3] is true; a false step still takes its full
        // beat of time. Silent steps keep their place in the 30-step cycle instead of being
        // skipped.
        if (SeqStep[3, 3] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat4");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 3);
        }
    }

    IEnumerator Sequencer3Beat4() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 4] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat5");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 4);
        }
    }

    IEnumerator Sequencer3Beat5() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 5] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat6");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 5);
        }
    }

    IEnumerator Sequencer3Beat6() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 6] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat7");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 6);
        }
    }

    IEnumerator Sequencer3Beat7() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 7] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat8");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 7);
        }
    }

    IEnumerator Sequencer3Beat8() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 8] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat9");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 8);
        }
    }

    IEnumerator Sequencer3Beat9() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 9] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat10");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 9);
        }
    }

    IEnumerator Sequencer3Beat10() {
        // A beat time of zero or less still yields. The chain then advances at most about one step
        // per frame instead of running through all 30 steps inside a single frame.
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 10] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat11");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 10);
        }
    }

    IEnumerator Sequencer3Beat11() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 11] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat12");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 11);
        }
    }

    IEnumerator Sequencer3Beat12() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 12] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat13");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 12);
        }
    }

    IEnumerator Sequencer3Beat13() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 13] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat14");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 13);
        }
    }

    IEnumerator Sequencer3Beat14() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 14] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat15");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 14);
        }
    }

    IEnumerator Sequencer3Beat15() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 15] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat16");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 15);
        }
    }

    IEnumerator Sequencer3Beat16() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 16] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat17");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 16);
        }
    }

    IEnumerator Sequencer3Beat17() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 17] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat18");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 17);
        }
    }

    IEnumerator Sequencer3Beat18() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 18] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat19");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 18);
        }
    }

    IEnumerator Sequencer3Beat19() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 19] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat20");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 19);
        }
    }

    IEnumerator Sequencer3Beat20() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 20] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat21");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 20);
        }
    }

    IEnumerator Sequencer3Beat21() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 21] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat22");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 21);
        }
    }

    IEnumerator Sequencer3Beat22() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 22] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat23");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 22);
        }
    }

    IEnumerator Sequencer3Beat23() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 23] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat24");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 23);
        }
    }

    IEnumerator Sequencer3Beat24() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 24] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat25");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 24);
        }
    }

    IEnumerator Sequencer3Beat25() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 25] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat26");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 25);
        }
    }

    IEnumerator Sequencer3Beat26() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 26] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat27");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 26);
        }
    }

    IEnumerator Sequencer3Beat27() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 27] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat28");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 27);
        }
    }

    IEnumerator Sequencer3Beat28() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 28] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat29");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 28);
        }
    }

    IEnumerator Sequencer3Beat29() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 29] == true) {
            Button3Effect();
        }
        StartCoroutine("Sequencer3Beat30");
        if (SEQUENCER3isOn == true) {
            LightFunction(3, 29);
        }
    }

    IEnumerator Sequencer3Beat30() {
        yield return new WaitForSeconds(SeqBeatTime[3]);
        if (SeqStep[3, 30] == true) {
            Button3Effect();
        }
        // The wrap to step 1 is what makes sequencer 3 repeat. A chain cut off here would play
        // steps 1 to 30 once and then fall silent.
        StartCoroutine("Sequencer3Beat1");
        if (SEQUENCER3isOn == true) {
            // Step 30's light follows the same order as the rest: effect, schedule the next step,
            // then light. On the next beat the light for step 1 is requested by Sequencer3Beat1.
            LightFunction(3, 30);
        }
    }

    // Sequencer 4

    public void StartSequencer4() {
        // The sequence exists only as its pending coroutine. StopAllCoroutines on this component,
        // or deactivating its GameObject, ends all four chains at once. Stopping just sequencer 4
        // requires the name of whichever Sequencer4Beat coroutine is pending.
        StartCoroutine("Sequencer4Beat1");
        if (SEQUENCER4isOn == true) {
            // The light for step 1 here depends on SEQUENCER4isOn at start time. A later change to
            // the flag affects only the lights requested by subsequent beats.
            LightFunction(4, 1);
        }
    }

    IEnumerator Sequencer4Beat1() {
        // WaitForSeconds counts scaled time, so Time.timeScale stretches every sequencer alike. At
        // 0.5 a SeqBeatTime[4] of 0.25 takes 0.5 real seconds, and at 0 every chain halts at its
        // current beat.
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 1] == true) {
            Button4Effect();
        }
        // The next step is scheduled after Button4Effect returns but within the same frame. The
        // order only matters if Button4Effect itself writes SeqBeatTime[4], which the next wait
        // would then pick up.
        StartCoroutine("Sequencer4Beat2");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 1);
        }
    }

    IEnumerator Sequencer4Beat2() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 2] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat3");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 2);
        }
    }

    IEnumerator Sequencer4Beat3() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        // The index pair is sequencer then step, so SeqStep needs at least 6 rows and 31 columns
        // for the indices used here. SeqBeatTime likewise needs index 4.
        if (SeqStep[4, 3] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat4");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 3);
        }
    }

    IEnumerator Sequencer4Beat4() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 4] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat5");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 4);
        }
    }

    IEnumerator Sequencer4Beat5() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 5] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat6");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 5);
        }
    }

    IEnumerator Sequencer4Beat6() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 6] == true) {
            Button4Effect();
        }
        // Starting Sequencer4Beat7 by name keeps it a separate Unity coroutine, not a nested call.
        // Call depth does not grow over a long session, however many passes the loop makes.
        StartCoroutine("Sequencer4Beat7");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 6);
        }
    }

    IEnumerator Sequencer4Beat7() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 7] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat8");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 7);
        }
    }

    IEnumerator Sequencer4Beat8() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 8] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat9");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 8);
        }
    }

    IEnumerator Sequencer4Beat9() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 9] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat10");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 9);
        }
    }

    IEnumerator Sequencer4Beat10() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 10] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat11");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 10);
        }
    }

    IEnumerator Sequencer4Beat11() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 11] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat12");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 11);
        }
    }

    IEnumerator Sequencer4Beat12() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 12] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat13");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 12);
        }
    }

    IEnumerator Sequencer4Beat13() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 13] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat14");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 13);
        }
    }

    IEnumerator Sequencer4Beat14() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 14] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat15");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 14);
        }
    }

    IEnumerator Sequencer4Beat15() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 15] == true) {
            Button4Effect();
        }
        // Example of drift: at 60 frames per second each beat can resume up to about one frame
        // late. Over a 30-step pass the step times can slip by up to roughly 30 × 1/60 = 0.5 s in
        // total.
        StartCoroutine("Sequencer4Beat16");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 15);
        }
    }

    IEnumerator Sequencer4Beat16() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 16] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat17");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 16);
        }
    }

    IEnumerator Sequencer4Beat17() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 17] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat18");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 17);
        }
    }

    IEnumerator Sequencer4Beat18() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 18] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat19");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 18);
        }
    }

    IEnumerator Sequencer4Beat19() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 19] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat20");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 19);
        }
    }

    IEnumerator Sequencer4Beat20() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 20] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat21");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 20);
        }
    }

    IEnumerator Sequencer4Beat21() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 21] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat22");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 21);
        }
    }

    IEnumerator Sequencer4Beat22() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 22] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat23");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 22);
        }
    }

    IEnumerator Sequencer4Beat23() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 23] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat24");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 23);
        }
    }

    IEnumerator Sequencer4Beat24() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 24] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat25");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 24);
        }
    }

    IEnumerator Sequencer4Beat25() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 25] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat26");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 25);
        }
    }

    IEnumerator Sequencer4Beat26() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 26] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat27");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 26);
        }
    }

    IEnumerator Sequencer4Beat27() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 27] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat28");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 27);
        }
    }

    IEnumerator Sequencer4Beat28() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 28] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat29");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 28);
        }
    }

    IEnumerator Sequencer4Beat29() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 29] == true) {
            Button4Effect();
        }
        StartCoroutine("Sequencer4Beat30");
        if (SEQUENCER4isOn == true) {
            LightFunction(4, 29);
        }
    }

    IEnumerator Sequencer4Beat30() {
        yield return new WaitForSeconds(SeqBeatTime[4]);
        if (SeqStep[4, 30] == true) {
            Button4Effect();
        }
        // Step 30 returns control to Sequencer4Beat1, closing sequencer 4's loop. Both the method
        // name and SeqBeatTime[4] must stay consistent with the other sequencer 4 steps.
        StartCoroutine("Sequencer4Beat1");
        if (SEQUENCER4isOn == true) {
            // The light for the last step is gated by the same flag as every other step of
            // sequencer 4. A sequencer whose lights are switched off still plays and loops.
            LightFunction(4, 30);
        }
    }


    // Sequencer 5

    public void StartSequencer5() {
        // StartSequencer5 follows the same pattern as sequencers 3 and 4, but uses index 5 for its
        // tempo, its step row and its light calls. Each extra call while the chain is already
        // running adds another parallel chain.
        StartCoroutine("Sequencer5Beat1");
        // LightFunction receives the sequencer number first and the step second, the same order as
        // SeqStep. Here it is step 1 of sequencer 5, requested before any time has passed.
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 1);
        }
    }

    IEnumerator Sequencer5Beat1() {
        // The interval for each of sequencer 5's steps is read from SeqBeatTime[5] at the moment
        // this wait is built. A value set just after this line applies from step 2 onward.
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 1] == true) {
            Button5Effect();
        }
        // Sequencer5Beat2 is started before the light is requested, so its timer begins in this
        // frame. The beat spacing is therefore not shifted by whatever LightFunction does.
        StartCoroutine("Sequencer5Beat2");
        // SEQUENCER5isOn is checked again on every beat, not just at start. Switching it off
        // mid-pass stops further light calls from the next step onward, while the effects
        // continue.
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 1);
        }
    }

    IEnumerator Sequencer5Beat2() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 2] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat3");
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 2);
        }
    }

    IEnumerator Sequencer5Beat3() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 3] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat4");
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 3);
        }
    }

    IEnumerator Sequencer5Beat4() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 4] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat5");
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 4);
        }
    }

    IEnumerator Sequencer5Beat5() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 5] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat6");
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 5);
        }
    }

    IEnumerator Sequencer5Beat6() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 6] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat7");
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 6);
        }
    }

    IEnumerator Sequencer5Beat7() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 7] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat8");
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 7);
        }
    }

    IEnumerator Sequencer5Beat8() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 8] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat9");
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 8);
        }
    }

    IEnumerator Sequencer5Beat9() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 9] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat10");
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 9);
        }
    }

    IEnumerator Sequencer5Beat10() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 10] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat11");
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 10);
        }
    }

    IEnumerator Sequencer5Beat11() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 11] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat12");
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 11);
        }
    }

    IEnumerator Sequencer5Beat12() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 12] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat13");
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 12);
        }
    }

    IEnumerator Sequencer5Beat13() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 13] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat14");
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 13);
        }
    }

    IEnumerator Sequencer5Beat14() {
        yield return new WaitForSeconds(SeqBeatTime[5]);
        if (SeqStep[5, 14] == true) {
            Button5Effect();
        }
        StartCoroutine("Sequencer5Beat15");
        // As in every step, the light is the last action. By this point Sequencer5Beat15 is
        // already waiting on SeqBeatTime[5], so the next step comes one beat later no matter what
        // the light call does.
        if (SEQUENCER5isOn == true) {
            LightFunction(5, 14);
        }
    }
}
