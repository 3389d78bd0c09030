/*
 * Runs sequencers 11 to 14 as looping chains of Unity coroutines, one coroutine per step of a
 * 30-step pattern. A StartSequencerN method launches step 1 of its chain. Each step coroutine
 * waits SeqBeatTime[N] seconds, plays ButtonNEffect when SeqStep[N, step] is set, starts the next
 * step's coroutine by its string name and, when SEQUENCERNisOn is true, calls LightFunction(N,
 * step). Step 30 starts step 1 again, so a chain keeps cycling until the coroutine currently
 * waiting in it is stopped. The code here only reads the shared state: the SeqBeatTime array, the
 * SeqStep grid indexed by sequencer number and 1-based step, and the per-sequencer on flags.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public partial class SequencerEngineScript: MonoBehaviour {

    // Each sequencer is a coroutine that calls the next beat at a tempo that is set in SeqBeatTime[] it begins executing when below called from the toggle
    IEnumerator Sequencer11Beat9() {
        // Sequencer11Beat9 carries sequencer 11's chain through step 9. The wait length is read
        // from SeqBeatTime[11] when this coroutine starts, so a tempo change made during a wait
        // takes effect from the following step. For example, at 0.125 seconds per beat, step 9's
        // effect lands 0.125 seconds after step 8's.
        yield return new WaitForSeconds(SeqBeatTime[11]);
        // An unset step only skips Button11Effect. The next step is still scheduled, and the light
        // still depends only on SEQUENCER11isOn.
        if (SeqStep[11, 9] == true) {
            Button11Effect();
        }
        // StartCoroutine runs the named successor immediately, up to its own WaitForSeconds, and
        // then returns. This coroutine therefore finishes after the light call below, while the
        // chain continues in the new coroutine. Starting by name is what lets a StopCoroutine call
        // given the same string stop that beat while it waits.
        StartCoroutine("Sequencer11Beat10");
        // This flag gates only the step light. With it false, the effects and the chain keep
        // running without any lights.
        if (SEQUENCER11isOn == true) {
            // The light is set after the successor has been scheduled. The lit step is therefore
            // the one whose effect just played, while the next beat is already counting down.
            LightFunction(11, 9);
        }
    }

    /// <summary>
    /// Step 10 follows the same wait, effect, schedule and light order as step 9, with the step
    /// index raised by one.
    /// </summary>
    IEnumerator Sequencer11Beat10() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 10] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat11");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 10);
        }
    }
    IEnumerator Sequencer11Beat11() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 11] == true) {
            Button11Effect();
        }
        // The successor names are plain strings that the compiler does not check. Renaming a beat
        // method without updating the string that starts it breaks the chain at run time rather
        // than at build time.
        StartCoroutine("Sequencer11Beat12");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 11);
        }
    }
    IEnumerator Sequencer11Beat12() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        // SeqStep is read fresh on every pass. Toggling step 12 of sequencer 11 therefore changes
        // the pattern from the next time this coroutine reaches this check.
        if (SeqStep[11, 12] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat13");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 12);
        }
    }
    IEnumerator Sequencer11Beat13() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 13] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat14");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 13);
        }
    }
    IEnumerator Sequencer11Beat14() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 14] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat15");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 14);
        }
    }
    IEnumerator Sequencer11Beat15() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 15] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat16");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 15);
        }
    }
    IEnumerator Sequencer11Beat16() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 16] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat17");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 16);
        }
    }
    IEnumerator Sequencer11Beat17() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 17] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat18");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 17);
        }
    }
    IEnumerator Sequencer11Beat18() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 18] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat19");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 18);
        }
    }
    IEnumerator Sequencer11Beat19() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 19] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat20");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 19);
        }
    }
    /// <summary>
    /// Step 20 of sequencer 11 plays 20 beats after its step 0 position in the pass. At 0.25
    /// seconds per beat, that is 5 seconds into each loop.
    /// </summary>
    IEnumerator Sequencer11Beat20() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 20] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat21");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 20);
        }
    }
    IEnumerator Sequencer11Beat21() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 21] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat22");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 21);
        }
    }
    IEnumerator Sequencer11Beat22() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 22] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat23");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 22);
        }
    }
    IEnumerator Sequencer11Beat23() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 23] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat24");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 23);
        }
    }
    IEnumerator Sequencer11Beat24() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 24] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat25");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 24);
        }
    }
    IEnumerator Sequencer11Beat25() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 25] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat26");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 25);
        }
    }
    IEnumerator Sequencer11Beat26() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 26] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat27");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 26);
        }
    }
    IEnumerator Sequencer11Beat27() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 27] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat28");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 27);
        }
    }
    IEnumerator Sequencer11Beat28() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 28] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat29");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 28);
        }
    }
    IEnumerator Sequencer11Beat29() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 29] == true) {
            Button11Effect();
        }
        StartCoroutine("Sequencer11Beat30");
        if (SEQUENCER11isOn == true) {
            LightFunction(11, 29);
        }
    }
    /// <summary>
    /// Sequencer11Beat30 is the last step of sequencer 11's pattern. After it, the chain returns to
    /// step 1.
    /// </summary>
    IEnumerator Sequencer11Beat30() {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 30] == true) {
            Button11Effect();
        }
        // Starting Sequencer11Beat1 here closes the loop, so one full pass takes 30 ×
        // SeqBeatTime[11] seconds. For example, 30 × 0.2 gives 6 seconds. Step 1 of the next pass
        // comes one beat after step 30, spaced like every other step.
        StartCoroutine("Sequencer11Beat1");
        if (SEQUENCER11isOn == true) {
            // The step-30 light comes after the loop has been restarted, matching the order used
            // by every other step.
            LightFunction(11, 30);
        }
    }
    // SEQ 12 COROUTINES ////////////////

    // Sequencer 12 Start
    public void StartSequencer12() {
        // StartSequencer12 begins sequencer 12's chain at step 1 with no initial wait. Each call
        // starts a separate chain, so calling it again while a chain is alive leaves two chains
        // stepping side by side, each firing effects and lights.
        StartCoroutine("Sequencer12Beat1");
        // Step 1 is lit at once, before any wait, but its effect plays only after the first beat,
        // in Sequencer12Beat1, which then lights step 1 again. At 0.5 seconds per beat, step 1
        // lights at 0 s, its effect and second light come at 0.5 s, and step 2's come at 1.0 s.
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 1);
        }
    }
    /// <summary>
    /// Sequencer12Beat1 is entered both from StartSequencer12 and from Sequencer12Beat30. Step 1
    /// therefore follows either the start call or step 30 by exactly one beat.
    /// </summary>
    IEnumerator Sequencer12Beat1() {
        // SeqBeatTime is indexed by sequencer number, so the array must hold index 12 here and
        // index 14 further down.
        yield return new WaitForSeconds(SeqBeatTime[12]);
        // The second SeqStep index is the 1-based step number, running from 1 to 30. The grid's
        // second dimension must therefore allow index 30.
        if (SeqStep[12, 1] == true) {
            Button12Effect();
        }
        // Scheduling step 2 before lighting step 1 keeps the gap between steps equal to the beat
        // time. The wait starts here rather than after LightFunction returns.
        StartCoroutine("Sequencer12Beat2");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 1);
        }
    }
    IEnumerator Sequencer12Beat2() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 2] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat3");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 2);
        }
    }
    IEnumerator Sequencer12Beat3() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 3] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat4");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 3);
        }
    }
    IEnumerator Sequencer12Beat4() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 4] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat5");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 4);
        }
    }
    IEnumerator Sequencer12Beat5() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 5] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat6");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 5);
        }
    }
    IEnumerator Sequencer12Beat6() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 6] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat7");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 6);
        }
    }
    /// <summary>
    /// On the first pass after StartSequencer12, step 7's effect plays 7 beats after the start. At
    /// 0.5 seconds per beat, that is 3.5 seconds.
    /// </summary>
    IEnumerator Sequencer12Beat7() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 7] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat8");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 7);
        }
    }
    IEnumerator Sequencer12Beat8() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 8] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat9");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 8);
        }
    }
    IEnumerator Sequencer12Beat9() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 9] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat10");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 9);
        }
    }
    IEnumerator Sequencer12Beat10() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 10] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat11");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 10);
        }
    }
    IEnumerator Sequencer12Beat11() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 11] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat12");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 11);
        }
    }
    /// <summary>
    /// Step 12 of sequencer 12 uses the same pattern as every other step. Only the SeqStep column,
    /// the successor name and the light position change.
    /// </summary>
    IEnumerator Sequencer12Beat12() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 12] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat13");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 12);
        }
    }
    IEnumerator Sequencer12Beat13() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 13] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat14");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 13);
        }
    }
    IEnumerator Sequencer12Beat14() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 14] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat15");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 14);
        }
    }
    IEnumerator Sequencer12Beat15() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 15] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat16");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 15);
        }
    }
    IEnumerator Sequencer12Beat16() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 16] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat17");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 16);
        }
    }
    IEnumerator Sequencer12Beat17() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 17] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat18");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 17);
        }
    }
    IEnumerator Sequencer12Beat18() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 18] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat19");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 18);
        }
    }
    IEnumerator Sequencer12Beat19() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 19] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat20");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 19);
        }
    }
    /// <summary>
    /// Step 20 of sequencer 12 waits the same SeqBeatTime[12] as every other step. A pass's
    /// duration therefore scales linearly with that single value.
    /// </summary>
    IEnumerator Sequencer12Beat20() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 20] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat21");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 20);
        }
    }
    IEnumerator Sequencer12Beat21() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 21] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat22");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 21);
        }
    }
    IEnumerator Sequencer12Beat22() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 22] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat23");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 22);
        }
    }
    IEnumerator Sequencer12Beat23() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 23] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat24");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 23);
        }
    }
    IEnumerator Sequencer12Beat24() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 24] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat25");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 24);
        }
    }
    IEnumerator Sequencer12Beat25() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 25] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat26");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 25);
        }
    }
    IEnumerator Sequencer12Beat26() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 26] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat27");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 26);
        }
    }
    IEnumerator Sequencer12Beat27() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 27] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat28");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 27);
        }
    }
    IEnumerator Sequencer12Beat28() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 28] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat29");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 28);
        }
    }
    IEnumerator Sequencer12Beat29() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 29] == true) {
            Button12Effect();
        }
        StartCoroutine("Sequencer12Beat30");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 29);
        }
    }
    /// <summary>
    /// Sequencer12Beat30 ends sequencer 12's pattern. Its successor is step 1, not step 31.
    /// </summary>
    IEnumerator Sequencer12Beat30() {
        yield return new WaitForSeconds(SeqBeatTime[12]);
        if (SeqStep[12, 30] == true) {
            Button12Effect();
        }
        // Restarting at Sequencer12Beat1 makes sequencer 12 loop. At 0.5 seconds per beat, one
        // pass lasts 30 × 0.5 = 15 seconds. The chain only ends if the coroutine currently waiting
        // in it is stopped.
        StartCoroutine("Sequencer12Beat1");
        if (SEQUENCER12isOn == true) {
            LightFunction(12, 30);
        }
    }
    // START SEQ 13 COROUTINES

    // Sequencer 13 Start
    public void StartSequencer13() {
        // StartSequencer13 launches sequencer 13's chain the same way StartSequencer12 does. The
        // first wait begins inside Sequencer13Beat1, not here.
        StartCoroutine("Sequencer13Beat1");
        // As with sequencer 12, step 1 lights immediately at the start and then again one beat
        // later, when its effect plays.
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 1);
        }
    }
    /// <summary>
    /// Sequencer13Beat1 is the loop entry for sequencer 13. Whether reached from StartSequencer13
    /// or from step 30, it waits one full SeqBeatTime[13] before acting.
    /// </summary>
    IEnumerator Sequencer13Beat1() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 1] == true) {
            Button13Effect();
        }
        // Each sequencer's chain refers only to its own beat methods by name. Sequencer 13 can
        // therefore run at a different tempo from sequencers 11, 12 and 14 without affecting them.
        StartCoroutine("Sequencer13Beat2");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 1);
        }
    }
    IEnumerator Sequencer13Beat2() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 2] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat3");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 2);
        }
    }
    IEnumerator Sequencer13Beat3() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 3] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat4");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 3);
        }
    }
    IEnumerator Sequencer13Beat4() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 4] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat5");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 4);
        }
    }
    IEnumerator Sequencer13Beat5() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 5] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat6");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 5);
        }
    }
    IEnumerator Sequencer13Beat6() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 6] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat7");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 6);
        }
    }
    IEnumerator Sequencer13Beat7() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 7] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat8");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 7);
        }
    }
    IEnumerator Sequencer13Beat8() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 8] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat9");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 8);
        }
    }
    IEnumerator Sequencer13Beat9() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 9] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat10");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 9);
        }
    }
    /// <summary>
    /// Step 10 of sequencer 13 plays its effect only when SeqStep[13, 10] is true. With every step
    /// set, Button13Effect fires once per beat, 30 times per pass.
    /// </summary>
    IEnumerator Sequencer13Beat10() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 10] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat11");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 10);
        }
    }
    IEnumerator Sequencer13Beat11() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 11] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat12");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 11);
        }
    }
    IEnumerator Sequencer13Beat12() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 12] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat13");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 12);
        }
    }
    IEnumerator Sequencer13Beat13() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 13] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat14");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 13);
        }
    }
    IEnumerator Sequencer13Beat14() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 14] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat15");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 14);
        }
    }
    IEnumerator Sequencer13Beat15() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 15] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat16");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 15);
        }
    }
    IEnumerator Sequencer13Beat16() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 16] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat17");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 16);
        }
    }
    IEnumerator Sequencer13Beat17() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 17] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat18");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 17);
        }
    }
    IEnumerator Sequencer13Beat18() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 18] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat19");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 18);
        }
    }
    IEnumerator Sequencer13Beat19() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 19] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat20");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 19);
        }
    }
    IEnumerator Sequencer13Beat20() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 20] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat21");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 20);
        }
    }
    /// <summary>
    /// Step 21 lands 21 beats into a pass. At 0.1 seconds per beat, that is 2.1 seconds in.
    /// </summary>
    IEnumerator Sequencer13Beat21() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 21] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat22");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 21);
        }
    }
    IEnumerator Sequencer13Beat22() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 22] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat23");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 22);
        }
    }
    IEnumerator Sequencer13Beat23() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 23] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat24");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 23);
        }
    }
    IEnumerator Sequencer13Beat24() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 24] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat25");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 24);
        }
    }
    IEnumerator Sequencer13Beat25() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 25] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat26");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 25);
        }
    }
    IEnumerator Sequencer13Beat26() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 26] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat27");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 26);
        }
    }
    IEnumerator Sequencer13Beat27() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 27] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat28");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 27);
        }
    }
    IEnumerator Sequencer13Beat28() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 28] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat29");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 28);
        }
    }
    IEnumerator Sequencer13Beat29() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 29] == true) {
            Button13Effect();
        }
        StartCoroutine("Sequencer13Beat30");
        if (SEQUENCER13isOn == true) {
            LightFunction(13, 29);
        }
    }
    /// <summary>
    /// Sequencer13Beat30 is the final step of sequencer 13's pattern.
    /// </summary>
    IEnumerator Sequencer13Beat30() {
        yield return new WaitForSeconds(SeqBeatTime[13]);
        if (SeqStep[13, 30] == true) {
            Button13Effect();
        }
        // Returning to Sequencer13Beat1 loops sequencer 13 indefinitely. One pass lasts 30 ×
        // SeqBeatTime[13] seconds, for example 30 × 0.3 = 9 seconds.
        StartCoroutine("Sequencer13Beat1");
        if (SEQUENCER13isOn == true) {
            // The light for step 30 is still set after the loop restarts. The light and the next
            // wait therefore overlap as they do on every step.
            LightFunction(13, 30);
        }
    }
    
    // Start Sequencer 14
    public void StartSequencer14() {
        // StartSequencer14 begins sequencer 14's chain at step 1 with no delay. Like the other
        // start methods, it starts a new chain on each call.
        StartCoroutine("Sequencer14Beat1");
        // Step 1 is shown lit before its first beat has elapsed. Its effect follows one beat later
        // in Sequencer14Beat1.
        if (SEQUENCER14isOn == true) {
            LightFunction(14, 1);
        }
    }
    /// <summary>
    /// Sequencer14Beat1 waits SeqBeatTime[14], then acts on step 1 of sequencer 14 using the shared
    /// wait, effect, schedule and light order.
    /// </summary>
    IEnumerator Sequencer14Beat1() {
        yield return new WaitForSeconds(SeqBeatTime[14]);
        if (SeqStep[14, 1] == true) {
            Button14Effect();
        }
        // Sequencer14Beat2 is started by name right after the step-1 effect, so its wait overlaps
        // the step-1 light call.
        StartCoroutine("Sequencer14Beat2");
        if (SEQUENCER14isOn == true) {
            LightFunction(14, 1);
        }
    }
    IEnumerator Sequencer14Beat2() {
        yield return new WaitForSeconds(SeqBeatTime[14]);
        if (SeqStep[14, 2] == true) {
            Button14Effect();
        }
        StartCoroutine("Sequencer14Beat3");
        if (SEQUENCER14isOn == true) {
            LightFunction(14, 2);
        }
    }
    /// <summary>
    /// Step 3 of sequencer 14 lands 3 beats after StartSequencer14 on the first pass. At 0.2
    /// seconds per beat, that is 0.6 seconds.
    /// </summary>
    IEnumerator Sequencer14Beat3() {
        yield return new WaitForSeconds(SeqBeatTime[14]);
        if (SeqStep[14, 3] == true) {
            Button14Effect();
        }
        StartCoroutine("Sequencer14Beat4");
        if (SEQUENCER14isOn == true) {
            LightFunction(14, 3);
        }
    }
    IEnumerator Sequencer14Beat4() {
        yield return new WaitForSeconds(SeqBeatTime[14]);
        if (SeqStep[14, 4] == true) {
            Button14Effect();
        }
        StartCoroutine("Sequencer14Beat5");
        if (SEQUENCER14isOn == true) {
            LightFunction(14, 4);
        }
    }
    /// <summary>
    /// Sequencer14Beat5 handles step 5 of sequencer 14. At 0.2 seconds per beat, its effect comes
    /// 1.0 second after StartSequencer14 on the first pass.
    /// </summary>
    IEnumerator Sequencer14Beat5() {
        yield return new WaitForSeconds(SeqBeatTime[14]);
        if (SeqStep[14, 5] == true) {
            Button14Effect();
        }
        // The chain is handed on to step 6 by name, the same way the earlier steps pass it
        // forward.
        StartCoroutine("Sequencer14Beat6");
        // SEQUENCER14isOn gates only this light call. The step-5 effect above has already played,
        // regardless of the flag.
        if (SEQUENCER14isOn == true) {
            LightFunction(14, 5);
        }
    }
}
