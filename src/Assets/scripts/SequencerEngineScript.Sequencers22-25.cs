/*
 * Runs sequencers 22 to 25 as chains of Unity coroutines, with one coroutine per beat. A public
 * StartSequencerN call starts beat 1 and lights step 1. Each beat then waits SeqBeatTime[N]
 * seconds and calls ButtonNEffect if SeqStep[N, beat] is set. It next starts the following beat's
 * coroutine by name and, only when SEQUENCERNisOn is true, calls LightFunction(N, beat). For
 * sequencers 22, 23 and 24, beat 30 starts beat 1 again, so a chain repeats until its pending
 * coroutine is stopped. The chains read the shared arrays SeqBeatTime and SeqStep and the
 * per-sequencer on flags, and they write none of them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class SequencerEngineScript : MonoBehaviour
{


           /// 22
// 28

    IEnumerator Sequencer22Beat28()
    {
        // The delay is read from SeqBeatTime[22] when this beat begins waiting. A tempo change
        // made while the chain runs therefore applies from the next beat, not to the wait already
        // under way. WaitForSeconds counts scaled time, so a Time.timeScale of 0 holds the chain
        // at its current beat.
        yield return new WaitForSeconds(SeqBeatTime[22]);
        // SeqStep is checked after the wait, not when the beat was scheduled. Toggling step 28
        // during the preceding wait still decides whether this beat fires.
        if (SeqStep[22, 28])
        {
            // The effect fires whether or not SEQUENCER22isOn is set; that flag gates only the
            // call to LightFunction below.
            Button22Effect();
        }
        // The successor is started before this coroutine ends, so a chain started once has one
        // beat pending at any moment. Unity resolves the name string at run time. Renaming a beat
        // method therefore breaks the chain without a compile error. The string form is also what
        // lets StopCoroutine with the same name stop the pending beat.
        StartCoroutine("Sequencer22Beat29");
        if (SEQUENCER22isOn)
        {
            // StartCoroutine runs the successor up to its first yield before it returns. The next
            // beat's wait has therefore already begun when step 28 is lit, and lighting adds no
            // delay to the rhythm.
            LightFunction(22, 28);
        }
    }

    // 29

    IEnumerator Sequencer22Beat29()
    {
        // With SeqBeatTime[22] at 0.25, step 29 sounds 0.25 seconds after step 28, plus up to one
        // frame, because WaitForSeconds resumes on the first frame after the time has passed.
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 29])
        {
            Button22Effect();
        }
        // Each beat names only its own successor, so the order of steps is fixed by these strings
        // and not by any counter.
        StartCoroutine("Sequencer22Beat30");
        if (SEQUENCER22isOn)
        {
            // LightFunction receives the sequencer number and the step just played, so the light
            // always matches the step whose effect was just checked.
            LightFunction(22, 29);
        }
    }

    // 30

    IEnumerator Sequencer22Beat30()
    {
        // Beat 30 is the last step in the loop and uses the same per-sequencer delay as every
        // other beat.
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 30])
        {
            Button22Effect();
        }
        // Naming beat 1 here closes the loop. Thirty beats make one cycle, so a SeqBeatTime[22] of
        // 0.5 seconds gives a cycle of at least 15 seconds.
        StartCoroutine("Sequencer22Beat1");
        if (SEQUENCER22isOn)
        {
            LightFunction(22, 30);
        }
    }

    ///23
    public void StartSequencer23()
    {
        // The chain is started without waiting, and the first effect fires only after one full
        // SeqBeatTime[23] delay. Calling this again while the chain is running starts a second,
        // independent chain. Every step of sequencer 23 then has two coroutines checking it.
        StartCoroutine("Sequencer23Beat1");
        if (SEQUENCER23isOn)
        {
            // Step 1 is lit here at once and lit again by Sequencer23Beat1 after the first wait.
            // On the first pass, step 1 therefore gets two LightFunction calls one beat period
            // apart.
            LightFunction(23, 1);
        }
    }

    // 1
    IEnumerator Sequencer23Beat1()
    {
        // The chain's first wait: nothing for sequencer 23 fires until SeqBeatTime[23] seconds
        // after StartSequencer23 was called.
        yield return new WaitForSeconds(SeqBeatTime[23]);
        // The second index of SeqStep is the beat number, from 1 to 30, so that dimension needs at
        // least 31 entries. These chains never read index 0.
        if (SeqStep[23, 1])
        {
            Button23Effect();
        }
        // Beat 1 hands on to beat 2 in the same way every later beat hands on, so only the start
        // method differs from the steady loop.
        StartCoroutine("Sequencer23Beat2");
        if (SEQUENCER23isOn)
        {
            // The on flag is read anew on every beat. Turning SEQUENCER23isOn off mid-loop stops
            // the lights from the next beat while the effects keep sounding.
            LightFunction(23, 1);
        }
    }

    // 2
    IEnumerator Sequencer23Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 2])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat3");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 2);
        }
    }

    // 3
    IEnumerator Sequencer23Beat3()
    {
        // Every beat of sequencer 23 reads the same SeqBeatTime[23], so all 30 steps are evenly
        // spaced apart from frame rounding.
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 3])
        {
            Button23Effect();
        }
        // If the pending coroutine is stopped between beats, no later beat is ever started, and
        // the loop ends at that step.
        StartCoroutine("Sequencer23Beat4");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 3);
        }
    }

    // 4
    IEnumerator Sequencer23Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 4])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat5");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 4);
        }
    }

    // 5
    IEnumerator Sequencer23Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 5])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat6");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 5);
        }
    }

    // 6
    IEnumerator Sequencer23Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        // A cleared SeqStep entry only silences this beat. The wait and the hand-off still happen,
        // so empty steps keep their place in time.
        if (SeqStep[23, 6])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat7");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 6);
        }
    }

    // 7
    IEnumerator Sequencer23Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 7])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat8");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 7);
        }
    }

    // 8
    IEnumerator Sequencer23Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 8])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat9");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 8);
        }
    }

    // 9
    IEnumerator Sequencer23Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 9])
        {
            Button23Effect();
        }
        // Beats above 9 follow the same hand-off pattern, and only the number in the name changes.
        StartCoroutine("Sequencer23Beat10");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 9);
        }
    }

    // 10
    IEnumerator Sequencer23Beat10()
    {
        // Example: with SeqBeatTime[23] at 0.2, step 10 fires about 2 seconds after the start
        // call, after ten waits of 0.2 seconds, plus any frame delays.
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 10])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat11");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 10);
        }
    }

    // 11
    IEnumerator Sequencer23Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 11])
        {
            Button23Effect();
        }
        // The hand-off happens whether or not step 11 fired, so the chain keeps running with every
        // step cleared.
        StartCoroutine("Sequencer23Beat12");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 11);
        }
    }

    // 12
    IEnumerator Sequencer23Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 12])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat13");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 12);
        }
    }

    // 13
    IEnumerator Sequencer23Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 13])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat14");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 13);
        }
    }

    // 14
    IEnumerator Sequencer23Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 14])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat15");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 14);
        }
    }

    // 15
    IEnumerator Sequencer23Beat15()
    {
        // A SeqBeatTime[23] of 0 still takes at least one frame per beat, because the coroutine
        // yields before resuming. A full loop then takes at least 30 frames.
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 15])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat16");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 15);
        }
    }

    // 16
    IEnumerator Sequencer23Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 16])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat17");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 16);
        }
    }

    // 17
    IEnumerator Sequencer23Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 17])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat18");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 17);
        }
    }

    // 18
    IEnumerator Sequencer23Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 18])
        {
            Button23Effect();
        }
        // The successor here starts in the same frame that step 18 fires, so the gap to step 19 is
        // measured from this point.
        StartCoroutine("Sequencer23Beat19");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 18);
        }
    }

    // 19
    IEnumerator Sequencer23Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 19])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat20");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 19);
        }
    }

    // 20
    IEnumerator Sequencer23Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 20])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat21");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 20);
        }
    }

    // 21
    IEnumerator Sequencer23Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        // SeqStep[23, 21] is read only at this moment. A step turned on just after this check
        // waits a full cycle to be heard.
        if (SeqStep[23, 21])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat22");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 21);
        }
    }

    // 22
    IEnumerator Sequencer23Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 22])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat23");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 22);
        }
    }

    // 23
    IEnumerator Sequencer23Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 23])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat24");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 23);
        }
    }

    // 24
    IEnumerator Sequencer23Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 24])
        {
            Button23Effect();
        }
        // Every step of sequencer 23 triggers the same Button23Effect. The steps differ only in
        // timing and in which light is lit.
        StartCoroutine("Sequencer23Beat25");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 24);
        }
    }

    // 25
    IEnumerator Sequencer23Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 25])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat26");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 25);
        }
    }

    // 26
    IEnumerator Sequencer23Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 26])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat27");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 26);
        }
    }

    // 27
    IEnumerator Sequencer23Beat27()
    {
        // Beat 27 waits the same period as its neighbours. Changing SeqBeatTime[23] here affects
        // every remaining beat of the loop, not only this one.
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 27])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat28");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 27);
        }
    }

    // 28
    IEnumerator Sequencer23Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 28])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat29");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 28);
        }
    }

    // 29
    IEnumerator Sequencer23Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 29])
        {
            Button23Effect();
        }
        StartCoroutine("Sequencer23Beat30");
        if (SEQUENCER23isOn)
        {
            LightFunction(23, 29);
        }
    }

    // 30
    IEnumerator Sequencer23Beat30()
    {
        // Each wait begins only when the previous beat resumed, so frame rounding adds up. At 60
        // frames per second and 0.1 seconds per beat, each step can land up to about 1/60 of a
        // second late. Over 30 steps, a nominal 3-second loop can stretch by up to half a second.
        yield return new WaitForSeconds(SeqBeatTime[23]);
        if (SeqStep[23, 30])
        {
            Button23Effect();
        }
        // The loop wraps to Sequencer23Beat1 rather than to StartSequencer23, which skips the
        // immediate LightFunction(23, 1). From the second loop on, step 1 is lit once, when its
        // effect fires.
        StartCoroutine("Sequencer23Beat1");
        if (SEQUENCER23isOn)
        {
            // The light for step 30 comes after beat 1's wait has started. The next light call is
            // for step 1, one full beat period later.
            LightFunction(23, 30);
        }
    }

            ///24
    public void StartSequencer24()
    {
        // Works like StartSequencer23 but uses index 24 throughout. SeqBeatTime must therefore
        // hold at least 25 entries, and SEQUENCER24isOn decides only whether the start light is
        // shown.
        StartCoroutine("Sequencer24Beat1");
        if (SEQUENCER24isOn)
        {
            // Step 1 gets an immediate light call here and a second one after the first wait, when
            // Sequencer24Beat1 fires.
            LightFunction(24, 1);
        }
    }

    // 1
    IEnumerator Sequencer24Beat1()
    {
        // Sequencer 24 has its own SeqBeatTime entry, so it can run at a different tempo from 23
        // and drift out of phase with it.
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 1])
        {
            Button24Effect();
        }
        // The chains of different sequencers share no state beyond the arrays they read, so
        // stopping one chain's pending coroutine leaves the others running.
        StartCoroutine("Sequencer24Beat2");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 1);
        }
    }

    // 2
    IEnumerator Sequencer24Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 2])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat3");
        // Lighting after the hand-off means an exception in LightFunction would not stop the next
        // beat, which has already started.
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 2);
        }
    }

    // 3
    IEnumerator Sequencer24Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 3])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat4");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 3);
        }
    }

    // 4
    IEnumerator Sequencer24Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 4])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat5");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 4);
        }
    }

    // 5
    IEnumerator Sequencer24Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 5])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat6");
        // Example: with SeqBeatTime[24] at 0.125, step 5 sounds about 0.625 seconds after
        // StartSequencer24, after five waits.
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 5);
        }
    }

    // 6
    IEnumerator Sequencer24Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 6])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat7");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 6);
        }
    }

    // 7
    IEnumerator Sequencer24Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 7])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat8");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 7);
        }
    }

    // 8
    IEnumerator Sequencer24Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 8])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat9");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 8);
        }
    }

    // 9
    IEnumerator Sequencer24Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 9])
        {
            Button24Effect();
        }
        // SEQUENCER24isOn gates only the light below. The effect above already ran on SeqStep
        // alone.
        StartCoroutine("Sequencer24Beat10");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 9);
        }
    }

    // 10
    IEnumerator Sequencer24Beat10()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 10])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat11");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 10);
        }
    }

    // 11
    IEnumerator Sequencer24Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 11])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat12");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 11);
        }
    }

    // 12
    IEnumerator Sequencer24Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 12])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat13");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 12);
        }
    }

    // 13
    IEnumerator Sequencer24Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 13])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat14");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 13);
        }
    }

    // 14
    IEnumerator Sequencer24Beat14()
    {
        // Beats 10 to 29 repeat the wait, the step check, the hand-off and the light in the same
        // order. Changing that order in one beat would shift only that step's timing.
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 14])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat15");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 14);
        }
    }

    // 15
    IEnumerator Sequencer24Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 15])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat16");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 15);
        }
    }

    // 16
    IEnumerator Sequencer24Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 16])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat17");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 16);
        }
    }

    // 17
    IEnumerator Sequencer24Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 17])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat18");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 17);
        }
    }

    // 18
    IEnumerator Sequencer24Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 18])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat19");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 18);
        }
    }

    // 19
    IEnumerator Sequencer24Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 19])
        {
            Button24Effect();
        }
        // StopAllCoroutines on this behaviour would end this chain together with every other
        // sequencer's chain, since each runs on the same MonoBehaviour.
        StartCoroutine("Sequencer24Beat20");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 19);
        }
    }

    // 20
    IEnumerator Sequencer24Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 20])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat21");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 20);
        }
    }

    // 21
    IEnumerator Sequencer24Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 21])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat22");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 21);
        }
    }

    // 22
    IEnumerator Sequencer24Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 22])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat23");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 22);
        }
    }

    // 23
    IEnumerator Sequencer24Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 23])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat24");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 23);
        }
    }

    // 24
    IEnumerator Sequencer24Beat24()
    {
        // SeqStep[24, 24] is unrelated to SeqStep[23, 24], because the first index selects the
        // sequencer and each row is independent.
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 24])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat25");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 24);
        }
    }

    // 25
    IEnumerator Sequencer24Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 25])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat26");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 25);
        }
    }

    // 26
    IEnumerator Sequencer24Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 26])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat27");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 26);
        }
    }

    // 27
    IEnumerator Sequencer24Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 27])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat28");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 27);
        }
    }

    // 28
    IEnumerator Sequencer24Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 28])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat29");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 28);
        }
    }

    // 29
    IEnumerator Sequencer24Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 29])
        {
            Button24Effect();
        }
        StartCoroutine("Sequencer24Beat30");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 29);
        }
    }

    // 30
    IEnumerator Sequencer24Beat30()
    {
        // Deactivating the GameObject stops the pending beat of every chain, and nothing restarts
        // the loops afterwards. Merely disabling this component leaves the coroutines running.
        yield return new WaitForSeconds(SeqBeatTime[24]);
        if (SeqStep[24, 30])
        {
            Button24Effect();
        }
        // Closing the loop to beat 1 makes sequencer 24 cycle every 30 beats, just as sequencer 23
        // does.
        StartCoroutine("Sequencer24Beat1");
        if (SEQUENCER24isOn)
        {
            LightFunction(24, 30);
        }
    }

            ///25
    public void StartSequencer25()
    {
        // Starts sequencer 25. SeqBeatTime is indexed by sequencer number directly, so index 25
        // requires at least 26 entries.
        StartCoroutine("Sequencer25Beat1");
        if (SEQUENCER25isOn)
        {
            // As for the other sequencers, step 1 gets a light call now and another one when its
            // first wait ends.
            LightFunction(25, 1);
        }
    }

    // 1
    IEnumerator Sequencer25Beat1()
    {
        // SeqBeatTime[25] is sampled once per beat, so the tempo of sequencer 25 can change
        // between any two steps.
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 1])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat2");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 1);
        }
    }

    // 2
    IEnumerator Sequencer25Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 2])
        {
            Button25Effect();
        }
        // Starting beat 3 before the light call keeps beat 3's timing independent of how long
        // LightFunction takes.
        StartCoroutine("Sequencer25Beat3");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 2);
        }
    }

    // 3
    IEnumerator Sequencer25Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 3])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat4");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 3);
        }
    }

    // 4
    IEnumerator Sequencer25Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 4])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat5");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 4);
        }
    }

    // 5
    IEnumerator Sequencer25Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        // Button25Effect fires only for set steps. A row of SeqStep[25, ...] with every step
        // cleared produces a chain that lights but stays silent.
        if (SeqStep[25, 5])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat6");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 5);
        }
    }

    // 6
    IEnumerator Sequencer25Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 6])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat7");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 6);
        }
    }

    // 7
    IEnumerator Sequencer25Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 7])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat8");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 7);
        }
    }

    // 8
    IEnumerator Sequencer25Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 8])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat9");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 8);
        }
    }

    // 9
    IEnumerator Sequencer25Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 9])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat10");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 9);
        }
    }

    // 10
    IEnumerator Sequencer25Beat10()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 10])
        {
            Button25Effect();
        }
        // Example: a SeqBeatTime[25] of 0.3 puts step 10 about 3 seconds after the start call.
        StartCoroutine("Sequencer25Beat11");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 10);
        }
    }

    // 11
    IEnumerator Sequencer25Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 11])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat12");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 11);
        }
    }

    // 12
    IEnumerator Sequencer25Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 12])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat13");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 12);
        }
    }

    // 13
    IEnumerator Sequencer25Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 13])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat14");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 13);
        }
    }

    // 14
    IEnumerator Sequencer25Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 14])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat15");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 14);
        }
    }

    // 15
    IEnumerator Sequencer25Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        // Each step index here matches the number in the method name. Copying a beat method
        // without updating both the index and the successor name would misplace or repeat steps.
        if (SeqStep[25, 15])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat16");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 15);
        }
    }

    // 16
    IEnumerator Sequencer25Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 16])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat17");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 16);
        }
    }

    // 17
    IEnumerator Sequencer25Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 17])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat18");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 17);
        }
    }

    // 18
    IEnumerator Sequencer25Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 18])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat19");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 18);
        }
    }

    // 19
    IEnumerator Sequencer25Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 19])
        {
            Button25Effect();
        }
        // Beat 19 hands on to beat 20 in the same frame in which step 19 fires.
        StartCoroutine("Sequencer25Beat20");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 19);
        }
    }

    // 20
    IEnumerator Sequencer25Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 20])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat21");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 20);
        }
    }

    // 21
    IEnumerator Sequencer25Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 21])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat22");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 21);
        }
    }

    // 22
    IEnumerator Sequencer25Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 22])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat23");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 22);
        }
    }

    // 23
    IEnumerator Sequencer25Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 23])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat24");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 23);
        }
    }

    // 24
    IEnumerator Sequencer25Beat24()
    {
        // Beat 24 waits the same SeqBeatTime[25] period. Its own effect and light therefore land
        // 24 periods, plus frame delays, after the start call.
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 24])
        {
            Button25Effect();
        }
        // This call hands control to Sequencer25Beat25 by name, using the same run-time lookup as
        // every other hand-off in these chains.
        StartCoroutine("Sequencer25Beat25");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 24);
        }
    }
}
