/*
 * Drives step sequencers 8 to 11, with one coroutine per beat and steps numbered 1 to 30. A public
 * StartSequencerN call starts beat 1 by name. Every beat then waits SeqBeatTime[n] seconds, fires
 * ButtonNEffect when SeqStep[n, beat] is true, starts the next beat's coroutine by its name
 * string, and calls LightFunction(n, beat) when SEQUENCERnisOn is true. Beat 30 starts beat 1
 * again, so a chain keeps looping until its coroutines are stopped. SeqBeatTime, SeqStep and the
 * on flags are read afresh on every beat, so changes to them take effect without a restart.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Step 12 of sequencer 8 fires after its own wait. On a first pass it comes 12 beat lengths
    /// after StartSequencer8, so with SeqBeatTime[8] at 0.5 seconds it fires at 6.0 seconds.
    /// </summary>
    IEnumerator Sequencer8Beat12()
    {
        // WaitForSeconds is created from SeqBeatTime[8] as this beat begins. A tempo change made
        // during the wait leaves this beat's length alone and applies from the next beat on.
        yield return new WaitForSeconds(SeqBeatTime[8]);
        // The step flag is read only after the wait ends. Switching step 12 on or off while this
        // beat is still counting down therefore still decides whether the effect fires here.
        if (SeqStep[8, 12])
            Button8Effect();

        // The next beat is named by a string the compiler does not check. If a beat method is
        // renamed without changing the string that starts it, no coroutine starts and the loop
        // ends at that beat. Starting by name is also what lets StopCoroutine with the same string
        // stop it.
        StartCoroutine("Sequencer8Beat13");
        // Only the light depends on SEQUENCER8isOn, while the effect above depends on the step
        // flag alone. With the flag false, the steps still fire and only the LightFunction calls
        // stop.
        if (SEQUENCER8isOn)
            LightFunction(8, 12);
    }
    IEnumerator Sequencer8Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 13])
            Button8Effect();

        // StartCoroutine runs beat 14 at once up to its WaitForSeconds. Beat 14's countdown
        // therefore starts in the same frame that step 13 fires, before the light call below.
        StartCoroutine("Sequencer8Beat14");
        // LightFunction receives the step that just fired, 13, not the one whose wait has just
        // started.
        if (SEQUENCER8isOn)
            LightFunction(8, 13);
    }
    /// <summary>
    /// With SeqBeatTime[8] at 0.25 seconds, step 14 fires 3.5 seconds into the first pass (14 ×
    /// 0.25).
    /// </summary>
    IEnumerator Sequencer8Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 14])
            Button8Effect();

        StartCoroutine("Sequencer8Beat15");
        if (SEQUENCER8isOn)
            LightFunction(8, 14);
    }
    IEnumerator Sequencer8Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 15])
            Button8Effect();

        StartCoroutine("Sequencer8Beat16");
        if (SEQUENCER8isOn)
            LightFunction(8, 15);
    }
    /// <summary>
    /// Every beat has the same shape: only the step index in SeqStep and LightFunction and the next
    /// coroutine's name change. Those must stay matched, or a beat fires one step while lighting
    /// another.
    /// </summary>
    IEnumerator Sequencer8Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 16])
            Button8Effect();

        // Naming Beat17 here, rather than this beat's own name, is what advances the step; a beat
        // that named itself would repeat one step forever.
        StartCoroutine("Sequencer8Beat17");
        if (SEQUENCER8isOn)
            LightFunction(8, 16);
    }
    IEnumerator Sequencer8Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 17])
            Button8Effect();

        StartCoroutine("Sequencer8Beat18");
        if (SEQUENCER8isOn)
            LightFunction(8, 17);
    }
    IEnumerator Sequencer8Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 18])
            Button8Effect();

        StartCoroutine("Sequencer8Beat19");
        if (SEQUENCER8isOn)
            LightFunction(8, 18);
    }
    IEnumerator Sequencer8Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 19])
            Button8Effect();

        StartCoroutine("Sequencer8Beat20");
        if (SEQUENCER8isOn)
            LightFunction(8, 19);
    }
    IEnumerator Sequencer8Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 20])
            Button8Effect();

        StartCoroutine("Sequencer8Beat21");
        if (SEQUENCER8isOn)
            LightFunction(8, 20);
    }
    IEnumerator Sequencer8Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 21])
            Button8Effect();

        StartCoroutine("Sequencer8Beat22");
        if (SEQUENCER8isOn)
            LightFunction(8, 21);
    }
    IEnumerator Sequencer8Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 22])
            Button8Effect();

        StartCoroutine("Sequencer8Beat23");
        if (SEQUENCER8isOn)
            LightFunction(8, 22);
    }
    IEnumerator Sequencer8Beat23()
    {
        // A SeqBeatTime[8] of zero or less makes WaitForSeconds end on the next frame, so the loop
        // then advances one step per frame.
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 23])
            Button8Effect();

        StartCoroutine("Sequencer8Beat24");
        if (SEQUENCER8isOn)
            LightFunction(8, 23);
    }
    IEnumerator Sequencer8Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 24])
            Button8Effect();

        StartCoroutine("Sequencer8Beat25");
        if (SEQUENCER8isOn)
            LightFunction(8, 24);
    }
    IEnumerator Sequencer8Beat25()
    {
        // WaitForSeconds counts scaled game time. Setting Time.timeScale to 0 halts the beats, and
        // a timeScale of 2 halves each beat's real length.
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 25])
            Button8Effect();

        StartCoroutine("Sequencer8Beat26");
        if (SEQUENCER8isOn)
            LightFunction(8, 25);
    }
    IEnumerator Sequencer8Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 26])
            Button8Effect();

        StartCoroutine("Sequencer8Beat27");
        if (SEQUENCER8isOn)
            LightFunction(8, 26);
    }
    IEnumerator Sequencer8Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 27])
            Button8Effect();

        StartCoroutine("Sequencer8Beat28");
        if (SEQUENCER8isOn)
            LightFunction(8, 27);
    }
    IEnumerator Sequencer8Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 28])
            Button8Effect();

        StartCoroutine("Sequencer8Beat29");
        if (SEQUENCER8isOn)
            LightFunction(8, 28);
    }
    IEnumerator Sequencer8Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 29])
            Button8Effect();

        StartCoroutine("Sequencer8Beat30");
        if (SEQUENCER8isOn)
            LightFunction(8, 29);
    }
    /// <summary>
    /// Beat 30 is the last of sequencer 8's loop: it waits, fires step 30, then restarts beat 1. A
    /// full pass is 30 beat lengths, which is 15 seconds at a SeqBeatTime[8] of 0.5.
    /// </summary>
    IEnumerator Sequencer8Beat30()
    {
        yield return new WaitForSeconds(SeqBeatTime[8]);
        if (SeqStep[8, 30])
            Button8Effect();

        // The loop returns straight to beat 1 rather than passing through StartSequencer8. The
        // extra LightFunction(8, 1) call made at start therefore happens once per start, not once
        // per pass.
        StartCoroutine("Sequencer8Beat1");
        if (SEQUENCER8isOn)
            LightFunction(8, 30);
    }


    /// <summary>
    /// Step 1 does not fire here. It fires one SeqBeatTime[9] later, when beat 1's wait ends.
    /// </summary>
    public void StartSequencer9()
    {
        // The coroutine belongs to this MonoBehaviour, so Unity stops it, and with it the whole
        // loop, if the GameObject is deactivated or destroyed.
        StartCoroutine("Sequencer9Beat1");
        // Step 1 is passed to LightFunction here at start and again when beat 1 fires. Every other
        // step is passed once per pass.
        if (SEQUENCER9isOn)
            LightFunction(9, 1);
    }
    /// <summary>
    /// Worked timing at a SeqBeatTime[9] of 0.25: step 1 fires at 0.25 s, step 2 at 0.5 s and step
    /// 30 at 7.5 s, then step 1 again at 7.75 s.
    /// </summary>
    IEnumerator Sequencer9Beat1()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        // Button9Effect takes no step argument, so every set step of sequencer 9 triggers the same
        // call. The step number only decides whether it fires.
        if (SeqStep[9, 1])
            Button9Effect();

        StartCoroutine("Sequencer9Beat2");
        if (SEQUENCER9isOn)
            LightFunction(9, 1);
    }
    IEnumerator Sequencer9Beat2()
    {
        // SeqBeatTime is indexed by sequencer number, so this slot sets sequencer 9's tempo alone.
        // Sequencers 8, 10 and 11 read their own slots and can run at different speeds.
        yield return new WaitForSeconds(SeqBeatTime[9]);
        // These beats read SeqStep[9, 1] through SeqStep[9, 30]. A pattern stored starting at
        // index 0 would play shifted by one step.
        if (SeqStep[9, 2])
            Button9Effect();

        StartCoroutine("Sequencer9Beat3");
        if (SEQUENCER9isOn)
            LightFunction(9, 2);
    }
    IEnumerator Sequencer9Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 3])
            Button9Effect();

        StartCoroutine("Sequencer9Beat4");
        if (SEQUENCER9isOn)
            LightFunction(9, 3);
    }
    IEnumerator Sequencer9Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 4])
            Button9Effect();

        StartCoroutine("Sequencer9Beat5");
        if (SEQUENCER9isOn)
            LightFunction(9, 4);
    }
    IEnumerator Sequencer9Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 5])
            Button9Effect();

        StartCoroutine("Sequencer9Beat6");
        if (SEQUENCER9isOn)
            LightFunction(9, 5);
    }
    IEnumerator Sequencer9Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 6])
            Button9Effect();

        StartCoroutine("Sequencer9Beat7");
        if (SEQUENCER9isOn)
            LightFunction(9, 6);
    }
    IEnumerator Sequencer9Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 7])
            Button9Effect();

        StartCoroutine("Sequencer9Beat8");
        if (SEQUENCER9isOn)
            LightFunction(9, 7);
    }
    IEnumerator Sequencer9Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 8])
            Button9Effect();

        StartCoroutine("Sequencer9Beat9");
        if (SEQUENCER9isOn)
            LightFunction(9, 8);
    }
    IEnumerator Sequencer9Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 9])
            Button9Effect();

        StartCoroutine("Sequencer9Beat10");
        if (SEQUENCER9isOn)
            LightFunction(9, 9);
    }
    IEnumerator Sequencer9Beat10()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 10])
            Button9Effect();

        StartCoroutine("Sequencer9Beat11");
        if (SEQUENCER9isOn)
            LightFunction(9, 10);
    }
    IEnumerator Sequencer9Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 11])
            Button9Effect();

        StartCoroutine("Sequencer9Beat12");
        if (SEQUENCER9isOn)
            LightFunction(9, 11);
    }
    IEnumerator Sequencer9Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 12])
            Button9Effect();

        StartCoroutine("Sequencer9Beat13");
        if (SEQUENCER9isOn)
            LightFunction(9, 12);
    }
    IEnumerator Sequencer9Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 13])
            Button9Effect();

        StartCoroutine("Sequencer9Beat14");
        if (SEQUENCER9isOn)
            LightFunction(9, 13);
    }
    IEnumerator Sequencer9Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 14])
            Button9Effect();

        StartCoroutine("Sequencer9Beat15");
        if (SEQUENCER9isOn)
            LightFunction(9, 14);
    }
    IEnumerator Sequencer9Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 15])
            Button9Effect();

        // Each beat only starts its successor, so a running chain has one pending beat coroutine
        // at a time. Calling StartSequencer9 again while it runs starts a second, independent
        // chain.
        StartCoroutine("Sequencer9Beat16");
        if (SEQUENCER9isOn)
            LightFunction(9, 15);
    }
    IEnumerator Sequencer9Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 16])
            Button9Effect();

        StartCoroutine("Sequencer9Beat17");
        if (SEQUENCER9isOn)
            LightFunction(9, 16);
    }
    IEnumerator Sequencer9Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 17])
            Button9Effect();

        StartCoroutine("Sequencer9Beat18");
        if (SEQUENCER9isOn)
            LightFunction(9, 17);
    }
    IEnumerator Sequencer9Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 18])
            Button9Effect();

        StartCoroutine("Sequencer9Beat19");
        if (SEQUENCER9isOn)
            LightFunction(9, 18);
    }
    IEnumerator Sequencer9Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 19])
            Button9Effect();

        StartCoroutine("Sequencer9Beat20");
        if (SEQUENCER9isOn)
            LightFunction(9, 19);
    }
    IEnumerator Sequencer9Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 20])
            Button9Effect();

        StartCoroutine("Sequencer9Beat21");
        if (SEQUENCER9isOn)
            LightFunction(9, 20);
    }
    IEnumerator Sequencer9Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 21])
            Button9Effect();

        StartCoroutine("Sequencer9Beat22");
        if (SEQUENCER9isOn)
            LightFunction(9, 21);
    }
    IEnumerator Sequencer9Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 22])
            Button9Effect();

        StartCoroutine("Sequencer9Beat23");
        if (SEQUENCER9isOn)
            LightFunction(9, 22);
    }
    IEnumerator Sequencer9Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 23])
            Button9Effect();

        StartCoroutine("Sequencer9Beat24");
        if (SEQUENCER9isOn)
            LightFunction(9, 23);
    }
    IEnumerator Sequencer9Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 24])
            Button9Effect();

        StartCoroutine("Sequencer9Beat25");
        if (SEQUENCER9isOn)
            LightFunction(9, 24);
    }
    IEnumerator Sequencer9Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 25])
            Button9Effect();

        StartCoroutine("Sequencer9Beat26");
        if (SEQUENCER9isOn)
            LightFunction(9, 25);
    }
    IEnumerator Sequencer9Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 26])
            Button9Effect();

        StartCoroutine("Sequencer9Beat27");
        if (SEQUENCER9isOn)
            LightFunction(9, 26);
    }
    IEnumerator Sequencer9Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 27])
            Button9Effect();

        StartCoroutine("Sequencer9Beat28");
        if (SEQUENCER9isOn)
            LightFunction(9, 27);
    }
    IEnumerator Sequencer9Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 28])
            Button9Effect();

        StartCoroutine("Sequencer9Beat29");
        if (SEQUENCER9isOn)
            LightFunction(9, 28);
    }
    IEnumerator Sequencer9Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 29])
            Button9Effect();

        StartCoroutine("Sequencer9Beat30");
        if (SEQUENCER9isOn)
            LightFunction(9, 29);
    }
    /// <summary>
    /// Beat 30 of sequencer 9 starts beat 1 again. In the 0.25-second example, this step fires 7.5
    /// seconds into each pass and beat 1 follows 0.25 seconds later.
    /// </summary>
    IEnumerator Sequencer9Beat30()
    {
        yield return new WaitForSeconds(SeqBeatTime[9]);
        if (SeqStep[9, 30])
            Button9Effect();

        StartCoroutine("Sequencer9Beat1");
        // Step 30's LightFunction call happens in the same frame that beat 1's wait starts. The
        // next LightFunction call for this sequencer comes a full SeqBeatTime[9] later, with step
        // 1.
        if (SEQUENCER9isOn)
            LightFunction(9, 30);
    }



    /// <summary>
    /// Sequencer 10 takes its tempo from SeqBeatTime[10] and its pattern from row 10 of SeqStep. It
    /// runs alongside the others because it has its own chain of coroutines.
    /// </summary>
    public void StartSequencer10()
    {
        StartCoroutine("Sequencer10Beat1");
        // The flag is checked once here at start. If SEQUENCER10isOn is false now, no
        // LightFunction call is made until the flag turns true and a later beat reaches its own
        // check.
        if (SEQUENCER10isOn)
            LightFunction(10, 1);
    }
    /// <summary>
    /// At a SeqBeatTime[10] of 0.2 seconds, step 1 fires at 0.2 seconds and a full pass of 30 steps
    /// takes 6 seconds.
    /// </summary>
    IEnumerator Sequencer10Beat1()
    {
        // The wait length is read per beat, so two sequencers started in the same frame with equal
        // beat times fall out of line as soon as one of their SeqBeatTime values changes.
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 1])
            Button10Effect();

        StartCoroutine("Sequencer10Beat2");
        if (SEQUENCER10isOn)
            LightFunction(10, 1);
    }
    IEnumerator Sequencer10Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 2])
            Button10Effect();

        StartCoroutine("Sequencer10Beat3");
        if (SEQUENCER10isOn)
            LightFunction(10, 2);
    }
    IEnumerator Sequencer10Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 3])
            Button10Effect();

        StartCoroutine("Sequencer10Beat4");
        if (SEQUENCER10isOn)
            LightFunction(10, 3);
    }
    IEnumerator Sequencer10Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 4])
            Button10Effect();

        StartCoroutine("Sequencer10Beat5");
        if (SEQUENCER10isOn)
            LightFunction(10, 4);
    }
    IEnumerator Sequencer10Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 5])
            Button10Effect();

        StartCoroutine("Sequencer10Beat6");
        if (SEQUENCER10isOn)
            LightFunction(10, 5);
    }
    IEnumerator Sequencer10Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 6])
            Button10Effect();

        StartCoroutine("Sequencer10Beat7");
        if (SEQUENCER10isOn)
            LightFunction(10, 6);
    }
    IEnumerator Sequencer10Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 7])
            Button10Effect();

        StartCoroutine("Sequencer10Beat8");
        if (SEQUENCER10isOn)
            LightFunction(10, 7);
    }
    IEnumerator Sequencer10Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 8])
            Button10Effect();

        StartCoroutine("Sequencer10Beat9");
        if (SEQUENCER10isOn)
            LightFunction(10, 8);
    }
    IEnumerator Sequencer10Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 9])
            Button10Effect();

        StartCoroutine("Sequencer10Beat10");
        if (SEQUENCER10isOn)
            LightFunction(10, 9);
    }
    IEnumerator Sequencer10Beat10()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 10])
            Button10Effect();

        StartCoroutine("Sequencer10Beat11");
        if (SEQUENCER10isOn)
            LightFunction(10, 10);
    }
    IEnumerator Sequencer10Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        // A step left false lets the beat pass without an effect, but the timing, the next beat
        // and the light call below still happen.
        if (SeqStep[10, 11])
            Button10Effect();

        StartCoroutine("Sequencer10Beat12");
        if (SEQUENCER10isOn)
            LightFunction(10, 11);
    }
    IEnumerator Sequencer10Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 12])
            Button10Effect();

        StartCoroutine("Sequencer10Beat13");
        if (SEQUENCER10isOn)
            LightFunction(10, 12);
    }
    IEnumerator Sequencer10Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 13])
            Button10Effect();

        StartCoroutine("Sequencer10Beat14");
        if (SEQUENCER10isOn)
            LightFunction(10, 13);
    }
    IEnumerator Sequencer10Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 14])
            Button10Effect();

        StartCoroutine("Sequencer10Beat15");
        if (SEQUENCER10isOn)
            LightFunction(10, 14);
    }
    IEnumerator Sequencer10Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 15])
            Button10Effect();

        StartCoroutine("Sequencer10Beat16");
        if (SEQUENCER10isOn)
            LightFunction(10, 15);
    }
    IEnumerator Sequencer10Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 16])
            Button10Effect();

        StartCoroutine("Sequencer10Beat17");
        if (SEQUENCER10isOn)
            LightFunction(10, 16);
    }
    IEnumerator Sequencer10Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 17])
            Button10Effect();

        StartCoroutine("Sequencer10Beat18");
        if (SEQUENCER10isOn)
            LightFunction(10, 17);
    }
    IEnumerator Sequencer10Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 18])
            Button10Effect();

        StartCoroutine("Sequencer10Beat19");
        if (SEQUENCER10isOn)
            LightFunction(10, 18);
    }
    IEnumerator Sequencer10Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 19])
            Button10Effect();

        StartCoroutine("Sequencer10Beat20");
        if (SEQUENCER10isOn)
            LightFunction(10, 19);
    }
    IEnumerator Sequencer10Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 20])
            Button10Effect();

        StartCoroutine("Sequencer10Beat21");
        if (SEQUENCER10isOn)
            LightFunction(10, 20);
    }
    IEnumerator Sequencer10Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 21])
            Button10Effect();

        StartCoroutine("Sequencer10Beat22");
        if (SEQUENCER10isOn)
            LightFunction(10, 21);
    }
    IEnumerator Sequencer10Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 22])
            Button10Effect();

        StartCoroutine("Sequencer10Beat23");
        if (SEQUENCER10isOn)
            LightFunction(10, 22);
    }
    IEnumerator Sequencer10Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 23])
            Button10Effect();

        StartCoroutine("Sequencer10Beat24");
        if (SEQUENCER10isOn)
            LightFunction(10, 23);
    }
    /// <summary>
    /// In the 0.2-second example, step 24 fires 4.8 seconds into a pass.
    /// </summary>
    IEnumerator Sequencer10Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 24])
            Button10Effect();

        StartCoroutine("Sequencer10Beat25");
        if (SEQUENCER10isOn)
            LightFunction(10, 24);
    }
    IEnumerator Sequencer10Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 25])
            Button10Effect();

        StartCoroutine("Sequencer10Beat26");
        if (SEQUENCER10isOn)
            LightFunction(10, 25);
    }
    IEnumerator Sequencer10Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 26])
            Button10Effect();

        StartCoroutine("Sequencer10Beat27");
        if (SEQUENCER10isOn)
            LightFunction(10, 26);
    }
    IEnumerator Sequencer10Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 27])
            Button10Effect();

        StartCoroutine("Sequencer10Beat28");
        if (SEQUENCER10isOn)
            LightFunction(10, 27);
    }
    IEnumerator Sequencer10Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 28])
            Button10Effect();

        StartCoroutine("Sequencer10Beat29");
        if (SEQUENCER10isOn)
            LightFunction(10, 28);
    }
    IEnumerator Sequencer10Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 29])
            Button10Effect();

        StartCoroutine("Sequencer10Beat30");
        if (SEQUENCER10isOn)
            LightFunction(10, 29);
    }
    /// <summary>
    /// This beat closes sequencer 10's loop: after step 30 the chain returns to beat 1 by name, 30
    /// beat lengths after the previous step 1.
    /// </summary>
    IEnumerator Sequencer10Beat30()
    {
        yield return new WaitForSeconds(SeqBeatTime[10]);
        if (SeqStep[10, 30])
            Button10Effect();

        // Stopping this sequencer by name must target whichever beat coroutine is pending, since
        // that name changes on every beat.
        StartCoroutine("Sequencer10Beat1");
        if (SEQUENCER10isOn)
            LightFunction(10, 30);
    }




    /// <summary>
    /// Starts sequencer 11 the same way as the others: from beat 1, with SeqBeatTime[11] as the
    /// beat length.
    /// </summary>
    public void StartSequencer11()
    {
        StartCoroutine("Sequencer11Beat1");
        if (SEQUENCER11isOn)
            LightFunction(11, 1);
    }
    /// <summary>
    /// Step 1 of sequencer 11 fires one SeqBeatTime[11] after StartSequencer11, for example 0.4
    /// seconds at a value of 0.4.
    /// </summary>
    IEnumerator Sequencer11Beat1()
    {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        // Button11Effect fires whenever SeqStep[11, 1] is true, whatever SEQUENCER11isOn holds.
        if (SeqStep[11, 1])
            Button11Effect();

        StartCoroutine("Sequencer11Beat2");
        if (SEQUENCER11isOn)
            LightFunction(11, 1);
    }
    IEnumerator Sequencer11Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 2])
            Button11Effect();

        StartCoroutine("Sequencer11Beat3");
        if (SEQUENCER11isOn)
            LightFunction(11, 2);
    }
    IEnumerator Sequencer11Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 3])
            Button11Effect();

        StartCoroutine("Sequencer11Beat4");
        if (SEQUENCER11isOn)
            LightFunction(11, 3);
    }
    IEnumerator Sequencer11Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 4])
            Button11Effect();

        StartCoroutine("Sequencer11Beat5");
        if (SEQUENCER11isOn)
            LightFunction(11, 4);
    }
    /// <summary>
    /// At 0.4 seconds per beat, step 5 fires 2.0 seconds into a pass.
    /// </summary>
    IEnumerator Sequencer11Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 5])
            Button11Effect();

        StartCoroutine("Sequencer11Beat6");
        if (SEQUENCER11isOn)
            LightFunction(11, 5);
    }
    IEnumerator Sequencer11Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 6])
            Button11Effect();

        StartCoroutine("Sequencer11Beat7");
        if (SEQUENCER11isOn)
            LightFunction(11, 6);
    }
    IEnumerator Sequencer11Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 7])
            Button11Effect();

        StartCoroutine("Sequencer11Beat8");
        if (SEQUENCER11isOn)
            LightFunction(11, 7);
    }
    /// <summary>
    /// Step 8 fires 8 × SeqBeatTime[11] into a pass, which is 3.2 seconds at 0.4. This beat then
    /// hands on to beat 9 by name.
    /// </summary>
    IEnumerator Sequencer11Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[11]);
        if (SeqStep[11, 8])
            Button11Effect();

        StartCoroutine("Sequencer11Beat9");
        // Step 8's LightFunction call comes after beat 9's wait has begun, the same order every
        // other beat uses.
        if (SEQUENCER11isOn)
            LightFunction(11, 8);
    }
}
