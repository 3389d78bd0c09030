/*
 * Runs sequencers 25 to 28 as chains of coroutines, one per step, each started by its method name.
 * StartSequencer26, 27 and 28 start that sequencer's Beat1 and, if its SEQUENCERnisOn flag is set,
 * call LightFunction for step 1 at once. Each beat k waits SeqBeatTime[n], calls ButtonnEffect
 * when SeqStep[n, k] is true, starts beat k+1, and then lights step k if the flag is set. Beat30
 * of sequencers 25, 26 and 27 starts Beat1 again. SeqBeatTime, SeqStep and the flags are read
 * afresh at each beat, so edits to them apply without restarting a chain.
 */
using System.Collections;
using UnityEngine;

public partial class SequencerEngineScript : MonoBehaviour
{
    // 25
    IEnumerator Sequencer25Beat25()
    {
        // SeqBeatTime[25] is read once, when this wait object is built. Changing it while this
        // beat waits affects only the beats after it.
        yield return new WaitForSeconds(SeqBeatTime[25]);
        // A false step leaves this beat silent, but the chain still advances and the light still
        // moves. An empty pattern therefore keeps running at the same tempo.
        if (SeqStep[25, 25])
        {
            Button25Effect();
        }
        // The next beat starts before the light is set. Its first statement is its own wait, so it
        // does nothing more this frame, and LightFunction below still runs in the same frame as
        // the effect.
        StartCoroutine("Sequencer25Beat26");
        // The flag gates only LightFunction: Button25Effect above fires whether SEQUENCER25isOn is
        // true or false.
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 25);
        }
    }

    // 26
    IEnumerator Sequencer25Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 26])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat27");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 26);
        }
    }

    // 27
    IEnumerator Sequencer25Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 27])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat28");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 27);
        }
    }

    // 28
    IEnumerator Sequencer25Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 28])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat29");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 28);
        }
    }

    // 29
    IEnumerator Sequencer25Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 29])
        {
            Button25Effect();
        }
        StartCoroutine("Sequencer25Beat30");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 29);
        }
    }

    // 30
    IEnumerator Sequencer25Beat30()
    {
        // Each wait begins only when the previous beat resumed. Any lateness in resuming therefore
        // carries forward into every later beat instead of being made up.
        yield return new WaitForSeconds(SeqBeatTime[25]);
        if (SeqStep[25, 30])
        {
            Button25Effect();
        }
        // Wrapping to Beat1 keeps the chain cycling through its 30 steps. No beat checks a stop
        // condition, so the cycle continues until the coroutine is stopped.
        StartCoroutine("Sequencer25Beat1");
        if (SEQUENCER25isOn)
        {
            LightFunction(25, 30);
        }
    }

            ///26
    public void StartSequencer26()
    {
        // Nothing plays immediately: Beat1 begins with a wait, so the first effect comes one
        // SeqBeatTime[26] after this call. Each call starts a separate chain, so calling it twice
        // leaves two chains firing every set step.
        StartCoroutine("Sequencer26Beat1");
        if (SEQUENCER26isOn)
        {
            // Step 1 is lit at the start, and Beat1 calls LightFunction(26, 1) again after its
            // wait, when step 1's effect fires. LightFunction(26, 1) therefore runs twice in the
            // first cycle and once in each later one.
            LightFunction(26, 1);
        }
    }

    // 1
    IEnumerator Sequencer26Beat1()
    {
        // Worked timing: with SeqBeatTime[26] at 0.25, step 1 fires 0.25 s after StartSequencer26.
        // Step 2 follows at 0.5 s, step 30 at 7.5 s and step 1 again at 7.75 s, giving a
        // 7.5-second cycle.
        yield return new WaitForSeconds(SeqBeatTime[26]);
        // Steps are indexed 1 to 30, so SeqStep's second dimension needs at least 31 entries.
        // These beats never read index 0.
        if (SeqStep[26, 1])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat2");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 1);
        }
    }

    // 2
    IEnumerator Sequencer26Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 2])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat3");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 2);
        }
    }

    // 3
    IEnumerator Sequencer26Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 3])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat4");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 3);
        }
    }

    // 4
    IEnumerator Sequencer26Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 4])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat5");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 4);
        }
    }

    // 5
    IEnumerator Sequencer26Beat5()
    {
        // Tempo change example: SeqBeatTime[26] goes from 0.5 to 0.25 while this wait runs. Step 5
        // still fires 0.5 s after step 4, and step 6 then fires 0.25 s after step 5.
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 5])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat6");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 5);
        }
    }

    // 6
    IEnumerator Sequencer26Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 6])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat7");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 6);
        }
    }

    // 7
    IEnumerator Sequencer26Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 7])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat8");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 7);
        }
    }

    // 8
    IEnumerator Sequencer26Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 8])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat9");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 8);
        }
    }

    // 9
    IEnumerator Sequencer26Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 9])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat10");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 9);
        }
    }

    // 10
    IEnumerator Sequencer26Beat10()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 10])
        {
            // The effect runs in the frame this wait ends. Anything it changes in SeqStep for
            // later steps is seen when those beats reach their own check.
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat11");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 10);
        }
    }

    // 11
    IEnumerator Sequencer26Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 11])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat12");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 11);
        }
    }

    // 12
    IEnumerator Sequencer26Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 12])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat13");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 12);
        }
    }

    // 13
    IEnumerator Sequencer26Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 13])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat14");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 13);
        }
    }

    // 14
    IEnumerator Sequencer26Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 14])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat15");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 14);
        }
    }

    // 15
    IEnumerator Sequencer26Beat15()
    {
        // Step 15 sits at the middle of the cycle. At 0.12 s per beat it fires 1.8 s into each
        // 3.6-second cycle.
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 15])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat16");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 15);
        }
    }

    // 16
    IEnumerator Sequencer26Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 16])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat17");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 16);
        }
    }

    // 17
    IEnumerator Sequencer26Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 17])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat18");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 17);
        }
    }

    // 18
    IEnumerator Sequencer26Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 18])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat19");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 18);
        }
    }

    // 19
    IEnumerator Sequencer26Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 19])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat20");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 19);
        }
    }

    // 20
    IEnumerator Sequencer26Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 20])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat21");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 20);
        }
    }

    // 21
    IEnumerator Sequencer26Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 21])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat22");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 21);
        }
    }

    // 22
    IEnumerator Sequencer26Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 22])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat23");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 22);
        }
    }

    // 23
    IEnumerator Sequencer26Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 23])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat24");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 23);
        }
    }

    // 24
    IEnumerator Sequencer26Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 24])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat25");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 24);
        }
    }

    // 25
    IEnumerator Sequencer26Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 25])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat26");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 25);
        }
    }

    // 26
    IEnumerator Sequencer26Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 26])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat27");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 26);
        }
    }

    // 27
    IEnumerator Sequencer26Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 27])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat28");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 27);
        }
    }

    // 28
    IEnumerator Sequencer26Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 28])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat29");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 28);
        }
    }

    // 29
    IEnumerator Sequencer26Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 29])
        {
            Button26Effect();
        }
        StartCoroutine("Sequencer26Beat30");
        if (SEQUENCER26isOn)
        {
            LightFunction(26, 29);
        }
    }

    // 30
    IEnumerator Sequencer26Beat30()
    {
        // A cycle is thirty waits, so at SeqBeatTime[26] of 0.1 the chain returns here every 3.0
        // s.
        yield return new WaitForSeconds(SeqBeatTime[26]);
        if (SeqStep[26, 30])
        {
            Button26Effect();
        }
        // Starting Beat1 again makes the next cycle reread row 26 of SeqStep from step 1. Steps
        // toggled during this cycle are picked up there.
        StartCoroutine("Sequencer26Beat1");
        if (SEQUENCER26isOn)
        {
            // This is the last LightFunction call of a cycle. The next is LightFunction(26, 1)
            // from Beat1, one beat time later.
            LightFunction(26, 30);
        }
    }

            ///27
    public void StartSequencer27()
    {
        // Each chain keeps its own beat time. With sequencer 26 at 0.25 and sequencer 27 at 0.5,
        // both started in the same frame, step 2 of 27 and step 4 of 26 both fire at 1.0 s.
        StartCoroutine("Sequencer27Beat1");
        if (SEQUENCER27isOn)
        {
            // This check happens before any wait, so SEQUENCER27isOn is read at start time. If the
            // flag is off here but switched on before the first beat ends, the first light comes
            // from Beat1.
            LightFunction(27, 1);
        }
    }

    // 1
    IEnumerator Sequencer27Beat1()
    {
        // A SeqBeatTime[27] of zero or less makes each wait end at the next frame. The chain then
        // advances one step per frame instead of by time.
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 1])
        {
            Button27Effect();
        }
        // The string must name a method exactly. It starts Sequencer27Beat2, so the chain stays on
        // row 27 of SeqStep.
        StartCoroutine("Sequencer27Beat2");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 1);
        }
    }

    // 2
    IEnumerator Sequencer27Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 2])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat3");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 2);
        }
    }

    // 3
    IEnumerator Sequencer27Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 3])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat4");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 3);
        }
    }

    // 4
    IEnumerator Sequencer27Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 4])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat5");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 4);
        }
    }

    // 5
    IEnumerator Sequencer27Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 5])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat6");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 5);
        }
    }

    // 6
    IEnumerator Sequencer27Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 6])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat7");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 6);
        }
    }

    // 7
    IEnumerator Sequencer27Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 7])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat8");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 7);
        }
    }

    // 8
    IEnumerator Sequencer27Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 8])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat9");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 8);
        }
    }

    // 9
    IEnumerator Sequencer27Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 9])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat10");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 9);
        }
    }

    // 10
    IEnumerator Sequencer27Beat10()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 10])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat11");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 10);
        }
    }

    // 11
    IEnumerator Sequencer27Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 11])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat12");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 11);
        }
    }

    // 12
    IEnumerator Sequencer27Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 12])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat13");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 12);
        }
    }

    // 13
    IEnumerator Sequencer27Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 13])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat14");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 13);
        }
    }

    // 14
    IEnumerator Sequencer27Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 14])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat15");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 14);
        }
    }

    // 15
    IEnumerator Sequencer27Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 15])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat16");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 15);
        }
    }

    // 16
    IEnumerator Sequencer27Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 16])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat17");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 16);
        }
    }

    // 17
    IEnumerator Sequencer27Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 17])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat18");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 17);
        }
    }

    // 18
    IEnumerator Sequencer27Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 18])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat19");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 18);
        }
    }

    // 19
    IEnumerator Sequencer27Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 19])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat20");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 19);
        }
    }

    // 20
    IEnumerator Sequencer27Beat20()
    {
        // At SeqBeatTime[27] of 0.3, step 20 fires 6.0 s into a 9.0-second cycle.
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 20])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat21");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 20);
        }
    }

    // 21
    IEnumerator Sequencer27Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 21])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat22");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 21);
        }
    }

    // 22
    IEnumerator Sequencer27Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 22])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat23");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 22);
        }
    }

    // 23
    IEnumerator Sequencer27Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 23])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat24");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 23);
        }
    }

    // 24
    IEnumerator Sequencer27Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 24])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat25");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 24);
        }
    }

    // 25
    IEnumerator Sequencer27Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 25])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat26");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 25);
        }
    }

    // 26
    IEnumerator Sequencer27Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 26])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat27");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 26);
        }
    }

    // 27
    IEnumerator Sequencer27Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 27])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat28");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 27);
        }
    }

    // 28
    IEnumerator Sequencer27Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 28])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat29");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 28);
        }
    }

    // 29
    IEnumerator Sequencer27Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 29])
        {
            Button27Effect();
        }
        StartCoroutine("Sequencer27Beat30");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 29);
        }
    }

    // 30
    IEnumerator Sequencer27Beat30()
    {
        yield return new WaitForSeconds(SeqBeatTime[27]);
        if (SeqStep[27, 30])
        {
            Button27Effect();
        }
        // The chain loops to Beat1, so a 30-step pattern repeats without another StartSequencer27
        // call.
        StartCoroutine("Sequencer27Beat1");
        if (SEQUENCER27isOn)
        {
            LightFunction(27, 30);
        }
    }

            ///28
    public void StartSequencer28()
    {
        // Starting sequencer 28 touches only its own chain: it leaves 25 to 27 running as they
        // were and reads only SEQUENCER28isOn.
        StartCoroutine("Sequencer28Beat1");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 1);
        }
    }

    // 1
    IEnumerator Sequencer28Beat1()
    {
        // SeqBeatTime needs at least 29 entries for index 28 to be read.
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 1])
        {
            // A cleared SeqStep[28, 1] skips this call but still spends a full beat time before
            // step 2.
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat2");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 1);
        }
    }

    // 2
    IEnumerator Sequencer28Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 2])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat3");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 2);
        }
    }

    // 3
    IEnumerator Sequencer28Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 3])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat4");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 3);
        }
    }

    // 4
    IEnumerator Sequencer28Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 4])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat5");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 4);
        }
    }

    // 5
    IEnumerator Sequencer28Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 5])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat6");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 5);
        }
    }

    // 6
    IEnumerator Sequencer28Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 6])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat7");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 6);
        }
    }

    // 7
    IEnumerator Sequencer28Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 7])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat8");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 7);
        }
    }

    // 8
    IEnumerator Sequencer28Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 8])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat9");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 8);
        }
    }

    // 9
    IEnumerator Sequencer28Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 9])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat10");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 9);
        }
    }

    // 10
    IEnumerator Sequencer28Beat10()
    {
        // At 0.15 s per beat, step 10 fires 1.5 s after StartSequencer28 if the beat time stays
        // unchanged.
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 10])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat11");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 10);
        }
    }

    // 11
    IEnumerator Sequencer28Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 11])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat12");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 11);
        }
    }

    // 12
    IEnumerator Sequencer28Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 12])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat13");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 12);
        }
    }

    // 13
    IEnumerator Sequencer28Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 13])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat14");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 13);
        }
    }

    // 14
    IEnumerator Sequencer28Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 14])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat15");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 14);
        }
    }

    // 15
    IEnumerator Sequencer28Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 15])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat16");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 15);
        }
    }

    // 16
    IEnumerator Sequencer28Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 16])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat17");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 16);
        }
    }

    // 17
    IEnumerator Sequencer28Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 17])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat18");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 17);
        }
    }

    // 18
    IEnumerator Sequencer28Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 18])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat19");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 18);
        }
    }

    // 19
    IEnumerator Sequencer28Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 19])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat20");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 19);
        }
    }

    // 20
    IEnumerator Sequencer28Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 20])
        {
            Button28Effect();
        }
        StartCoroutine("Sequencer28Beat21");
        if (SEQUENCER28isOn)
        {
            LightFunction(28, 20);
        }
    }

    // 21
    IEnumerator Sequencer28Beat21()
    {
        // Each body uses the step number of its own name: this beat checks SeqStep[28, 21] and
        // lights (28, 21). Both numbers must match the name for the light to follow the sound.
        yield return new WaitForSeconds(SeqBeatTime[28]);
        if (SeqStep[28, 21])
        {
            Button28Effect();
        }
        // Passes the chain on to Sequencer28Beat22 by name, continuing at the next step.
        StartCoroutine("Sequencer28Beat22");
        if (SEQUENCER28isOn)
        {
            // The light for step 21 is set in the same frame as its effect, after the next beat's
            // wait has begun.
            LightFunction(28, 21);
        }
    }
}
