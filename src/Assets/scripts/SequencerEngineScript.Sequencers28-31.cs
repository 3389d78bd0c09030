/*
 * Plays instruments 28 to 31 of a step sequencer as chains of Unity coroutines, one coroutine per
 * step. Each step coroutine waits SeqBeatTime for its instrument. It then plays that instrument's
 * ButtonNNEffect if SeqStep marks the step as set, and starts the next step's coroutine by name.
 * Last, it calls LightFunction with the instrument and step number, but only while that
 * instrument's SEQUENCERnnisOn flag is true. Step 30 hands control back to step 1, so each chain
 * loops through 30 steps until its coroutines are stopped. StartSequencer29, 30 and 31 begin their
 * chains at step 1.
 */
using UnityEngine;
using System.Collections;

public partial class SequencerEngineScript : MonoBehaviour
{
    //Seqencing 28
    IEnumerator Sequencer28Beat22()
    {
        // The delay is read from SeqBeatTime[28] when this coroutine starts, so a tempo change
        // takes effect from the next step coroutine created after it. WaitForSeconds follows
        // Time.timeScale, so a timeScale of 0 holds the chain on this step.
        yield return new WaitForSeconds(SeqBeatTime[28]);
        // SeqStep is indexed [instrument, step], and steps here run from 1 to 30. Its second
        // dimension must therefore be at least 31, or the step 30 lookups throw
        // IndexOutOfRangeException.
        if (SeqStep[28, 22])
        {
            // The sound fires at the end of the wait, so step 22 plays one SeqBeatTime[28] after
            // this coroutine was started by the step before it.
            Button28Effect();
        }
        // Started by its name string, so StopCoroutine with the same string or StopAllCoroutines
        // can halt it. The new coroutine runs up to its own yield at once, so its wait begins in
        // this same frame and the steps stay one beat period apart.
        StartCoroutine("Sequencer28Beat23");
        // This flag gates only the light. The effect above still plays for a set step while the
        // flag is false.
        if (SEQUENCER28isOn)
        {
            // Lights step 22, whose sound has just played, while step 23 is already counting down
            // its own wait.
            LightFunction(28, 22);
        }
    }

    IEnumerator Sequencer28Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 23])
        {
            Button28Effect();
        }
        // This coroutine ends right after this block. In one chain, only the newly started step
        // coroutine is left waiting for instrument 28.
        StartCoroutine("Sequencer28Beat24");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 23);
        }
    }

    /// <summary>
    /// Worked timing: with SeqBeatTime[28] at 0.2, Sequencer28Beat22 plays at 0.2 s after it
    /// starts, step 23 at 0.4 s and step 24 at 0.6 s.
    /// </summary>
    IEnumerator Sequencer28Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 24])
        {
            Button28Effect();
        }
        // The target is looked up by name when this line runs. A misspelt string still compiles,
        // but Unity logs an error and starts nothing, and the chain ends here.
        StartCoroutine("Sequencer28Beat25");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 24);
        }
    }

    IEnumerator Sequencer28Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 25])
        {
            Button28Effect();
        }
        // Handing over before the light call keeps the next step's wait from being delayed by
        // whatever LightFunction does.
        StartCoroutine("Sequencer28Beat26");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 25);
        }
    }

    IEnumerator Sequencer28Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 26])
        {
            Button28Effect();
        }
        // The instrument index is the same 28 in SeqBeatTime, SeqStep, the flag and LightFunction.
        // All four must change together if these lines are copied for another instrument.
        StartCoroutine("Sequencer28Beat27");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 26);
        }
    }

    IEnumerator Sequencer28Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 27])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat28");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 27);
        }
    }

    IEnumerator Sequencer28Beat28()
    {
        // Each step creates its own WaitForSeconds, so a SeqBeatTime[28] of 0 or less gives no
        // real delay. The chain then advances one step per frame rather than by time.
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 28])
        {
            Button28Effect();
        }
        // Changing the name here reorders or shortens the pattern. The steps run only in the order
        // that these name strings link them.
        StartCoroutine("Sequencer28Beat29");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 28);
        }
    }
   

    IEnumerator Sequencer28Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 29])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat30");  
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 29);
        }
    }

    /// <summary>
    /// Last step of instrument 28. Worked example: at SeqBeatTime[28] = 0.25, a full pass over the
    /// 30 steps lasts 30 × 0.25 = 7.5 seconds before step 1 plays again.
    /// </summary>
    IEnumerator Sequencer28Beat30()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 30])
        {
            Button28Effect();
        }
        // Wrapping to Sequencer28Beat1 instead of ending keeps the pattern looping. It ends only
        // by stopping the coroutine by name, calling StopAllCoroutines, or deactivating the
        // GameObject or destroying this component.
        StartCoroutine("Sequencer28Beat1");
        if (SEQUENCER28isOn)
        {
            // Step 30 is lit after the wrap has already started step 1's wait.
            LightFunction(28, 30);
        }
    }

    // Sequencing Instrument #29
    public void StartSequencer29()
    {
        // The step 1 coroutine is started first, so its wait begins at once. StartSequencer29
        // returns right away without waiting for any beat.
        StartCoroutine("Sequencer29Beat1");
        if (SEQUENCER29isOn)
        {
            // Lights step 1 at once, one SeqBeatTime[29] before its sound can play.
            LightFunction(29, 1);
        }
    }

    IEnumerator Sequencer29Beat1()
    {
        // Instrument 29 has its own entry in SeqBeatTime, so it can run at a tempo different from
        // instrument 28. For example, 0.5 against 0.25 moves 29 one step for every two of 28.
        yield return new WaitForSeconds(SeqBeatTime[29]);
        // A false entry makes this a silent step. Timing, hand-over and lighting still happen, so
        // the 30-step length never changes.
        if (SeqStep[29, 1])
        {
            Button29Effect();
        }
        // The hand-over comes after the effect. Even so, an effect that throws would stop the
        // chain here, since the next step would never be started.
        StartCoroutine("Sequencer29Beat2");
        if (SEQUENCER29isOn)
        {
            // The light is called for step 1 both in StartSequencer29 and here, once before its
            // sound and once after it.
            LightFunction(29, 1);
        }
    }
    
    IEnumerator Sequencer29Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 2])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat3");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 2);
        }
    }

   
    IEnumerator Sequencer29Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 3])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat4");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 3);
        }
    }

  
    IEnumerator Sequencer29Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 4])
        {
            Button29Effect();
        }
        // Because each step re-reads SeqBeatTime[29] when it starts, a tempo change made mid-pass
        // applies from the next coroutine started here, not to this step's wait.
        StartCoroutine("Sequencer29Beat5");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 4);
        }
    }


    IEnumerator Sequencer29Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 5])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat6");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 5);
        }
    }


    IEnumerator Sequencer29Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 6])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat7");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 6);
        }
    }


    IEnumerator Sequencer29Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 7])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat8");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 7);
        }
    }


    IEnumerator Sequencer29Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 8])
        {
            Button29Effect();
        }
        // With SeqBeatTime[29] = 0.1, step 9 plays 0.9 s after StartSequencer29 starts the chain,
        // since nine waits of 0.1 s lie before it.
        StartCoroutine("Sequencer29Beat9");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 8);
        }
    }


    IEnumerator Sequencer29Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 9])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat10");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 9);
        }
    }


    IEnumerator Sequencer29Beat10()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 10])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat11");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 10);
        }
    }


    IEnumerator Sequencer29Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 11])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat12");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 11);
        }
    }


    IEnumerator Sequencer29Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 12])
        {
            Button29Effect();
        }
        // SeqStep[29, step] is read only at the end of the wait. Toggling a step while its wait is
        // running still changes whether it plays on this pass.
        StartCoroutine("Sequencer29Beat13");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 12);
        }
    }


    IEnumerator Sequencer29Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 13])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat14");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 13);
        }
    }


    IEnumerator Sequencer29Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 14])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat15");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 14);
        }
    }


    IEnumerator Sequencer29Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 15])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat16");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 15);
        }
    }


    IEnumerator Sequencer29Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 16])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat17");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 16);
        }
    }


    IEnumerator Sequencer29Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 17])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat18");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 17);
        }
    }


    IEnumerator Sequencer29Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 18])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat19");
        // Turning SEQUENCER29isOn on or off mid-pass takes effect from the next step's light call,
        // as each step checks the flag on its own.
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 18);
        }
    }


    IEnumerator Sequencer29Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 19])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat20");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 19);
        }
    }


    IEnumerator Sequencer29Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 20])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat21");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 20);
        }
    }


    IEnumerator Sequencer29Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 21])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat22");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 21);
        }
    }


    IEnumerator Sequencer29Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 22])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat23");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 22);
        }
    }


    IEnumerator Sequencer29Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 23])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat24");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 23);
        }
    }


    IEnumerator Sequencer29Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 24])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat25");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 24);
        }
    }


    IEnumerator Sequencer29Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 25])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat26");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 25);
        }
    }


    IEnumerator Sequencer29Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 26])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat27");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 26);
        }
    }


    IEnumerator Sequencer29Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 27])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat28");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 27);
        }
    }


    IEnumerator Sequencer29Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 28])
        {
            Button29Effect();
        }
        // Steps 28, 29 and 30 close the pass for instrument 29. The sequence of name strings must
        // stay unbroken, or the chain stops at the gap.
        StartCoroutine("Sequencer29Beat29");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 28);
        }
    }


    IEnumerator Sequencer29Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 29])
        {
            Button29Effect();
        }
        StartCoroutine("Sequencer29Beat30");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 29);
        }
    }


    /// <summary>
    /// Final step of instrument 29; worked example: at SeqBeatTime[29] = 0.2, one pass lasts 30 ×
    /// 0.2 = 6 seconds.
    /// </summary>
    IEnumerator Sequencer29Beat30()
    {
        yield return new WaitForSeconds(SeqBeatTime[29]);
        if (SeqStep[29, 30])
        {
            Button29Effect();
        }
        // Loops back to step 1 of instrument 29, so the 30-step pattern repeats until stopped.
        StartCoroutine("Sequencer29Beat1");
        if (SEQUENCER29isOn)
        {
            LightFunction(29, 30);
        }
    }

    // Start Sequencing #30

    public void StartSequencer30()
    {
        // Starts instrument 30's chain at step 1, with the same order as StartSequencer29:
        // coroutine first, then the light.
        StartCoroutine("Sequencer30Beat1");
        if (SEQUENCER30isOn)
        {
            // Lights step 1 ahead of its first sound, one SeqBeatTime[30] before Button30Effect
            // can fire.
            LightFunction(30, 1);
        }
    }

    IEnumerator Sequencer30Beat1()
    {
        // SeqBeatTime[30] sets the spacing of every step for instrument 30. The shown code never
        // changes it, so edits elsewhere decide the tempo.
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 1])
        {
            Button30Effect();
        }
        // The name must match the method exactly, including case. Sequencer30Beat2 is the only
        // step it leads to.
        StartCoroutine("Sequencer30Beat2");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 1);
        }
    }


    IEnumerator Sequencer30Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 2])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat3");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 2);
        }
    }


    IEnumerator Sequencer30Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 3])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat4");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 3);
        }
    }


    IEnumerator Sequencer30Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 4])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat5");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 4);
        }
    }


    IEnumerator Sequencer30Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 5])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat6");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 5);
        }
    }


    IEnumerator Sequencer30Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 6])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat7");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 6);
        }
    }


    IEnumerator Sequencer30Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 7])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat8");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 7);
        }
    }


    IEnumerator Sequencer30Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 8])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat9");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 8);
        }
    }


    IEnumerator Sequencer30Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 9])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat10");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 9);
        }
    }


    IEnumerator Sequencer30Beat10()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 10])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat11");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 10);
        }
    }


    IEnumerator Sequencer30Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 11])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat12");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 11);
        }
    }


    IEnumerator Sequencer30Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 12])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat13");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 12);
        }
    }


    IEnumerator Sequencer30Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 13])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat14");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 13);
        }
    }


    IEnumerator Sequencer30Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 14])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat15");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 14);
        }
    }


    IEnumerator Sequencer30Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 15])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat16");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 15);
        }
    }


    IEnumerator Sequencer30Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        // Only steps set true in row 30 of SeqStep call Button30Effect. A row of all false still
        // runs and lights the steps but makes no sound.
        if (SeqStep[30, 16])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat17");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 16);
        }
    }


    IEnumerator Sequencer30Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 17])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat18");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 17);
        }
    }


    IEnumerator Sequencer30Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 18])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat19");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 18);
        }
    }


    IEnumerator Sequencer30Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 19])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat20");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 19);
        }
    }


    IEnumerator Sequencer30Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 20])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat21");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 20);
        }
    }


    IEnumerator Sequencer30Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 21])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat22");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 21);
        }
    }


    IEnumerator Sequencer30Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 22])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat23");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 22);
        }
    }


    IEnumerator Sequencer30Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 23])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat24");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 23);
        }
    }


    IEnumerator Sequencer30Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 24])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat25");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 24);
        }
    }


    IEnumerator Sequencer30Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 25])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat26");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 25);
        }
    }


    IEnumerator Sequencer30Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 26])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat27");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 26);
        }
    }


    IEnumerator Sequencer30Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 27])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat28");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 27);
        }
    }


    IEnumerator Sequencer30Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 28])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat29");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 28);
        }
    }


    IEnumerator Sequencer30Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 29])
        {
            Button30Effect();
        }
        StartCoroutine("Sequencer30Beat30");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 29);
        }
    }


    /// <summary>
    /// Last step of instrument 30. At SeqBeatTime[30] = 0.125, a full pass lasts 30 × 0.125 = 3.75
    /// seconds.
    /// </summary>
    IEnumerator Sequencer30Beat30()
    {
        yield return new WaitForSeconds(SeqBeatTime[30]);
        if (SeqStep[30, 30])
        {
            Button30Effect();
        }
        // Wraps to Sequencer30Beat1, so step 1 comes exactly one beat after step 30 with no extra
        // gap between passes.
        StartCoroutine("Sequencer30Beat1");
        if (SEQUENCER30isOn)
        {
            LightFunction(30, 30);
        }
    }


    // Start Sequencing of Instrument #31

    public void StartSequencer31()
    {
        // Starts instrument 31 at step 1. Like the other Start methods, it does not check
        // SEQUENCER31isOn before starting, so a set step makes sound even with the flag off.
        StartCoroutine("Sequencer31Beat1");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 1);
        }
    }

    IEnumerator Sequencer31Beat1()
    {
        // Instrument 31 reads its own SeqBeatTime[31], so its pass length is independent of the
        // other instruments.
        yield return new WaitForSeconds(SeqBeatTime[31]);
        // Row 31 of SeqStep means the first dimension must be at least 32 for this lookup to stay
        // in bounds.
        if (SeqStep[31, 1])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat2");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 1);
        }
    }
    
    IEnumerator Sequencer31Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 2])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat3");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 2);
        }
    }

  

    IEnumerator Sequencer31Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 3])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat4");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 3);
        }
    }

   

    IEnumerator Sequencer31Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 4])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat5");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 4);
        }
    }

  

    IEnumerator Sequencer31Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 5])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat6");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 5);
        }
    }

   

    IEnumerator Sequencer31Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 6])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat7");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 6);
        }
    }

  

    IEnumerator Sequencer31Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 7])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat8");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 7);
        }
    }

  
    IEnumerator Sequencer31Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 8])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat9");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 8);
        }
    }

   

    IEnumerator Sequencer31Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 9])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat10");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 9);
        }
    }

   

    IEnumerator Sequencer31Beat10()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 10])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat11");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 10);
        }
    }

  

    IEnumerator Sequencer31Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 11])
        {
            Button31Effect();
        }
        // Hands over to step 12 before lighting step 11, the same order as every other step in
        // this file.
        StartCoroutine("Sequencer31Beat12");     
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 11);
        }
    }

   

    IEnumerator Sequencer31Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 12])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat13");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 12);
        }
    }

 

    IEnumerator Sequencer31Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 13])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat14");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 13);
        }
    }

 

    IEnumerator Sequencer31Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 14])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat15");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 14);
        }
    }

  

    IEnumerator Sequencer31Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 15])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat16");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 15);
        }
    }

   

    IEnumerator Sequencer31Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        // Worked example: at SeqBeatTime[31] = 0.2, step 16 sounds 16 × 0.2 = 3.2 seconds after
        // StartSequencer31 starts the chain, if SeqStep[31, 16] is set.
        if (SeqStep[31, 16])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat17");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 16);
        }
    }

  
    IEnumerator Sequencer31Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 17])
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat18");
        if (SEQUENCER31isOn)
        {
            LightFunction(31, 17);
        }
    }
   

    IEnumerator Sequencer31Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 18])
        {
            Button31Effect();
        }
        // Hands over to step 19 of instrument 31, by name like the rest of the chain.
        StartCoroutine("Sequencer31Beat19");
        if (SEQUENCER31isOn)
        {
            // Lights step 18 only while SEQUENCER31isOn is true; its sound above played
            // regardless.
            LightFunction(31, 18);
        }
    }

}
