/*
 * Runs three 30-step timed sequencers, numbered 20, 21 and 22, each as a chain of coroutines. In
 * each step the coroutine waits one beat, triggers that sequencer's button effect if the step is
 * active, starts the next step's coroutine by name and then, if lights are on, lights that step.
 * Each sequencer reads shared tables of this partial class: SeqBeatTime[n] for the beat length in
 * seconds, SeqStep[n, k] for whether step k is active, and SEQUENCERnisOn for whether lights are
 * drawn. StartSequencer20, 21 or 22 lights step 1 and launches step 1's coroutine, after which the
 * chain keeps itself going without outside calls. In sequencers 20 and 21, step 30 starts step 1
 * again, so they loop until their coroutines are stopped on this behaviour.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
	#region Sequencer20

	/// <summary>
	/// Launches sequencer 20 and shows step 1 lit at once, before any wait. Calling this again
	/// while the chain runs starts a second independent chain, so sequencer 20's effects and lights
	/// would then fire twice per beat, offset by the gap between the two calls. Example with
	/// SeqBeatTime[20] = 0.5: step 1 is lit at 0 s, step 1's effect and light come at 0.5 s, step 2
	/// at 1.0 s, step 30 at 15.0 s, then step 1 again at 15.5 s.
	/// </summary>
	public void StartSequencer20 ()
	{
		// The coroutine is started by its name string, which Unity resolves at run time, so
		// renaming a beat method without changing the matching string breaks the chain. A
		// coroutine started this way is also what StopCoroutine with the same string can halt.
		StartCoroutine ("Sequencer20Beat1");
        if (SEQUENCER20isOn)LightFunction(20, 1);
	}
	
	/// <summary>
	/// Step 1 of sequencer 20. SeqBeatTime[20] is read when the wait begins, so a tempo change
	/// applies from the next step and does not shorten a wait already under way. WaitForSeconds
	/// follows scaled time, so a Time.timeScale of 0 holds the sequencer on its current step.
	/// </summary>
	IEnumerator Sequencer20Beat1 ()
	{
        yield return new WaitForSeconds(SeqBeatTime[20]);
        // SeqStep is indexed from 1, and the chain reaches index 30, so its second dimension must
        // hold at least 31 entries. The flag is read at the moment the step fires, so toggling a
        // step while the sequencer runs takes effect the next time the chain reaches it.
        if (SeqStep[20, 1])Button20Effect();
		// The next step is started before this step's light is set. The new coroutine's first
		// action is its own wait, so nothing of the next step runs before the light call below,
		// and this coroutine then ends.
		StartCoroutine ("Sequencer20Beat2");
        // SEQUENCER20isOn gates only the light. With it false, the chain keeps running and active
        // steps still trigger Button20Effect. StartSequencer20 has already lit step 1, so on the
        // first pass this repeats the same light one beat later.
        if (SEQUENCER20isOn)LightFunction(20, 1);
	}

    /// <summary>
    /// Steps 2 through 29 repeat step 1's pattern, with the step index and the name of the
    /// following coroutine each advanced by one. A change to the pattern has to be made in each
    /// step method to keep the steps consistent.
    /// </summary>
    IEnumerator Sequencer20Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 2])Button20Effect();
        StartCoroutine("Sequencer20Beat3");
        if (SEQUENCER20isOn)LightFunction(20, 2);
    }

    IEnumerator Sequencer20Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 3])Button20Effect();
        StartCoroutine("Sequencer20Beat4");
        if (SEQUENCER20isOn)LightFunction(20, 3);
    }

    IEnumerator Sequencer20Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 4])Button20Effect();
        StartCoroutine("Sequencer20Beat5");
        if (SEQUENCER20isOn)LightFunction(20, 4);
    }

    IEnumerator Sequencer20Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 5])Button20Effect();
        StartCoroutine("Sequencer20Beat6");
        if (SEQUENCER20isOn)LightFunction(20, 5);
    }

    IEnumerator Sequencer20Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 6])Button20Effect();
        StartCoroutine("Sequencer20Beat7");
        if (SEQUENCER20isOn)LightFunction(20, 6);
    }

    IEnumerator Sequencer20Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 7])Button20Effect();
        StartCoroutine("Sequencer20Beat8");
        if (SEQUENCER20isOn)LightFunction(20, 7);
    }

    IEnumerator Sequencer20Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 8])Button20Effect();
        StartCoroutine("Sequencer20Beat9");
        if (SEQUENCER20isOn)LightFunction(20, 8);
    }

    IEnumerator Sequencer20Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 9])Button20Effect();
        StartCoroutine("Sequencer20Beat10");
        if (SEQUENCER20isOn)LightFunction(20, 9);
    }

    IEnumerator Sequencer20Beat10()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 10])Button20Effect();
        StartCoroutine("Sequencer20Beat11");
        if (SEQUENCER20isOn)LightFunction(20, 10);
    }

    IEnumerator Sequencer20Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 11])Button20Effect();
        StartCoroutine("Sequencer20Beat12");
        if (SEQUENCER20isOn)LightFunction(20, 11);
    }

    IEnumerator Sequencer20Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 12])Button20Effect();
        StartCoroutine("Sequencer20Beat13");
        if (SEQUENCER20isOn)LightFunction(20, 12);
    }

    IEnumerator Sequencer20Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 13])Button20Effect();
        StartCoroutine("Sequencer20Beat14");
        if (SEQUENCER20isOn)LightFunction(20, 13);
    }

    IEnumerator Sequencer20Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 14])Button20Effect();
        StartCoroutine("Sequencer20Beat15");
        if (SEQUENCER20isOn)LightFunction(20, 14);
    }

    IEnumerator Sequencer20Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 15])Button20Effect();
        StartCoroutine("Sequencer20Beat16");
        if (SEQUENCER20isOn)LightFunction(20, 15);
    }

    IEnumerator Sequencer20Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  16])Button20Effect();
        StartCoroutine("Sequencer20Beat17");
        if (SEQUENCER20isOn)LightFunction(20, 16);
    }

    IEnumerator Sequencer20Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  17])Button20Effect();
        StartCoroutine("Sequencer20Beat18");
        if (SEQUENCER20isOn)LightFunction(20, 17);
    }

    IEnumerator Sequencer20Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  18])Button20Effect();
        StartCoroutine("Sequencer20Beat19");
        if (SEQUENCER20isOn)LightFunction(20, 18);
    }

    IEnumerator Sequencer20Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  19])Button20Effect();
        StartCoroutine("Sequencer20Beat20");
        if (SEQUENCER20isOn)LightFunction(20, 19);
    }

    /// <summary>
    /// Step 20 fires 20 beats after the start. With SeqBeatTime[20] = 0.5 s that is 10.0 s into
    /// each 15-second cycle.
    /// </summary>
    IEnumerator Sequencer20Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 20])Button20Effect();
        StartCoroutine("Sequencer20Beat21");
        if (SEQUENCER20isOn)LightFunction(20, 20);
    }

    IEnumerator Sequencer20Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  21])Button20Effect();
        StartCoroutine("Sequencer20Beat22");
        if (SEQUENCER20isOn)LightFunction(20, 21);
    }

    IEnumerator Sequencer20Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  22])Button20Effect();
        StartCoroutine("Sequencer20Beat23");
        if (SEQUENCER20isOn)LightFunction(20, 22);
    }

    IEnumerator Sequencer20Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  23])Button20Effect();
        StartCoroutine("Sequencer20Beat24");
        if (SEQUENCER20isOn)LightFunction(20, 23);
    }

    IEnumerator Sequencer20Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  24])Button20Effect();
        StartCoroutine("Sequencer20Beat25");
        if (SEQUENCER20isOn)LightFunction(20, 24);
    }

    IEnumerator Sequencer20Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  25])Button20Effect();
        StartCoroutine("Sequencer20Beat26");
        if (SEQUENCER20isOn)LightFunction(20, 25);
    }

    IEnumerator Sequencer20Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  26])Button20Effect();
        StartCoroutine("Sequencer20Beat27");
        if (SEQUENCER20isOn)LightFunction(20, 26);
    }

    IEnumerator Sequencer20Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  27])Button20Effect();
        StartCoroutine("Sequencer20Beat28");
        if (SEQUENCER20isOn)LightFunction(20, 27);
    }

    IEnumerator Sequencer20Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  28])Button20Effect();
        StartCoroutine("Sequencer20Beat29");
        if (SEQUENCER20isOn)LightFunction(20, 28);
    }

    IEnumerator Sequencer20Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20,  29])Button20Effect();
        StartCoroutine("Sequencer20Beat30");
        if (SEQUENCER20isOn)LightFunction(20, 29);
    }

    /// <summary>
    /// Last step of sequencer 20. Starting Sequencer20Beat1 here closes the loop, so one cycle
    /// lasts 30 beats: with SeqBeatTime[20] = 0.25 s, step 30 fires 7.5 s after the start and step
    /// 1 again at 7.75 s. Step 1 follows a fresh wait here, so the immediate step 1 light from
    /// StartSequencer20 is not repeated on later cycles.
    /// </summary>
    IEnumerator Sequencer20Beat30()
    {
        yield return new WaitForSeconds(SeqBeatTime[20]);
        if (SeqStep[20, 30])Button20Effect();
        // Each step coroutine ends after starting its successor. After a single start, exactly one
        // coroutine for sequencer 20 is waiting at any moment. Stopping the sequencer therefore
        // means stopping that one by its name, or stopping all coroutines on this behaviour.
        StartCoroutine("Sequencer20Beat1");
        if (SEQUENCER20isOn)LightFunction(20, 30);
    }
    #endregion

    #region Sequencer21

    /// <summary>
    /// Launches sequencer 21 the same way as sequencer 20, with its own beat length
    /// SeqBeatTime[21], step row SeqStep[21, k], effect Button21Effect and light flag
    /// SEQUENCER21isOn. The two run on separate clocks and drift apart when their beat times
    /// differ: with 0.5 s and 0.4 s beats, sequencer 20 completes its 30 steps in 15 s and
    /// sequencer 21 in 12 s.
    /// </summary>
    public void StartSequencer21()
    {

		StartCoroutine ("Sequencer21Beat1");
        if (SEQUENCER21isOn)LightFunction(21, 1);
    }

    /// <summary>
    /// Step 1 of sequencer 21. As with sequencer 20, the first effect can fire only after one full
    /// SeqBeatTime[21] wait, and the step 1 light set at start is set again here.
    /// </summary>
    IEnumerator Sequencer21Beat1()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 1])Button21Effect();
        StartCoroutine("Sequencer21Beat2");
        if (SEQUENCER21isOn)LightFunction(21, 1);
    }

    IEnumerator Sequencer21Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 2])Button21Effect();
        StartCoroutine("Sequencer21Beat3");
        if (SEQUENCER21isOn)LightFunction(21, 2);
    }

    IEnumerator Sequencer21Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 3])Button21Effect();
        StartCoroutine("Sequencer21Beat4");
        if (SEQUENCER21isOn)LightFunction(21, 3);
    }

    IEnumerator Sequencer21Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 4])Button21Effect();
        StartCoroutine("Sequencer21Beat5");
        if (SEQUENCER21isOn)LightFunction(21, 4);
    }

    IEnumerator Sequencer21Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 5])Button21Effect();
        StartCoroutine("Sequencer21Beat6");
        if (SEQUENCER21isOn)LightFunction(21, 5);
    }

    IEnumerator Sequencer21Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 6])Button21Effect();
        StartCoroutine("Sequencer21Beat7");
        if (SEQUENCER21isOn)LightFunction(21, 6);
    }

    IEnumerator Sequencer21Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 7])Button21Effect();
        StartCoroutine("Sequencer21Beat8");
        if (SEQUENCER21isOn)LightFunction(21, 7);
    }

    IEnumerator Sequencer21Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 8])Button21Effect();
        StartCoroutine("Sequencer21Beat9");
        if (SEQUENCER21isOn)LightFunction(21, 8);
    }

    IEnumerator Sequencer21Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 9])Button21Effect();
        StartCoroutine("Sequencer21Beat10");
        if (SEQUENCER21isOn)LightFunction(21, 9);
    }

    IEnumerator Sequencer21Beat10()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 10])Button21Effect();
        StartCoroutine("Sequencer21Beat11");
        if (SEQUENCER21isOn)LightFunction(21, 10);
    }

    IEnumerator Sequencer21Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 11])Button21Effect();
        StartCoroutine("Sequencer21Beat12");
        if (SEQUENCER21isOn)LightFunction(21, 11);
    }

    IEnumerator Sequencer21Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 12])Button21Effect();
        StartCoroutine("Sequencer21Beat13");
        if (SEQUENCER21isOn)LightFunction(21, 12);
    }

    IEnumerator Sequencer21Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 13])Button21Effect();
        StartCoroutine("Sequencer21Beat14");
        if (SEQUENCER21isOn)LightFunction(21, 13);
    }

    IEnumerator Sequencer21Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 14])Button21Effect();
        StartCoroutine("Sequencer21Beat15");
        if (SEQUENCER21isOn)LightFunction(21, 14);
    }

    /// <summary>
    /// Step 15 is the midpoint of the 30-step cycle. With SeqBeatTime[21] = 0.4 s it fires at 6.0
    /// s, half of the 12 s loop.
    /// </summary>
    IEnumerator Sequencer21Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 15])Button21Effect();
        StartCoroutine("Sequencer21Beat16");
        if (SEQUENCER21isOn)LightFunction(21, 15);
    }

    IEnumerator Sequencer21Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  16])Button21Effect();
        StartCoroutine("Sequencer21Beat17");
        if (SEQUENCER21isOn)LightFunction(21, 16);
    }

    IEnumerator Sequencer21Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  17])Button21Effect();
        StartCoroutine("Sequencer21Beat18");
        if (SEQUENCER21isOn)LightFunction(21, 17);
    }

    IEnumerator Sequencer21Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  18])Button21Effect();
        StartCoroutine("Sequencer21Beat19");
        if (SEQUENCER21isOn)LightFunction(21, 18);
    }

    IEnumerator Sequencer21Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  19])Button21Effect();
        StartCoroutine("Sequencer21Beat20");
        if (SEQUENCER21isOn)LightFunction(21, 19);
    }

    IEnumerator Sequencer21Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 20])Button21Effect();
        StartCoroutine("Sequencer21Beat21");
        if (SEQUENCER21isOn)LightFunction(21, 20);
    }

    IEnumerator Sequencer21Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  21])Button21Effect();
        StartCoroutine("Sequencer21Beat22");
        if (SEQUENCER21isOn)LightFunction(21, 21);
    }

    IEnumerator Sequencer21Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  22])Button21Effect();
        StartCoroutine("Sequencer21Beat23");
        if (SEQUENCER21isOn)LightFunction(21, 22);
    }

    IEnumerator Sequencer21Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  23])Button21Effect();
        StartCoroutine("Sequencer21Beat24");
        if (SEQUENCER21isOn)LightFunction(21, 23);
    }

    IEnumerator Sequencer21Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  24])Button21Effect();
        StartCoroutine("Sequencer21Beat25");
        if (SEQUENCER21isOn)LightFunction(21, 24);
    }

    IEnumerator Sequencer21Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  25])Button21Effect();
        StartCoroutine("Sequencer21Beat26");
        if (SEQUENCER21isOn)LightFunction(21, 25);
    }

    IEnumerator Sequencer21Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  26])Button21Effect();
        StartCoroutine("Sequencer21Beat27");
        if (SEQUENCER21isOn)LightFunction(21, 26);
    }

    IEnumerator Sequencer21Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  27])Button21Effect();
        StartCoroutine("Sequencer21Beat28");
        if (SEQUENCER21isOn)LightFunction(21, 27);
    }

    IEnumerator Sequencer21Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  28])Button21Effect();
        StartCoroutine("Sequencer21Beat29");
        if (SEQUENCER21isOn)LightFunction(21, 28);
    }

    IEnumerator Sequencer21Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21,  29])Button21Effect();
        StartCoroutine("Sequencer21Beat30");
        if (SEQUENCER21isOn)LightFunction(21, 29);
    }

    /// <summary>
    /// Step 30 of sequencer 21 restarts Sequencer21Beat1, closing the 30-beat loop. The effect at
    /// this step and the light for step 30 come at the same moment, one beat before step 1 repeats.
    /// </summary>
    IEnumerator Sequencer21Beat30()
    {
        yield return new WaitForSeconds(SeqBeatTime[21]);
        if (SeqStep[21, 30])Button21Effect();
        StartCoroutine("Sequencer21Beat1");
        if (SEQUENCER21isOn)LightFunction(21, 30);
    }

    #endregion
    #region Sequencer22

    /// <summary>
    /// Launches sequencer 22 with its own beat length SeqBeatTime[22], step row SeqStep[22, k],
    /// effect Button22Effect and light flag SEQUENCER22isOn. As with the other two, it lights step
    /// 1 at once and leaves the first effect to Sequencer22Beat1 one beat later.
    /// </summary>
    public void StartSequencer22()
    {

		StartCoroutine ("Sequencer22Beat1");
        if (SEQUENCER22isOn)LightFunction(22, 1);
    }

    /// <summary>
    /// Step 1 of sequencer 22 follows the same order as sequencers 20 and 21: wait, effect, next
    /// step, light. No yield lies between the effect and the light, so a step's light comes in the
    /// same frame as its effect, just after it.
    /// </summary>
    IEnumerator Sequencer22Beat1()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 1])Button22Effect();
        StartCoroutine("Sequencer22Beat2");
        if (SEQUENCER22isOn)LightFunction(22, 1);
    }

    IEnumerator Sequencer22Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 2])Button22Effect();
        StartCoroutine("Sequencer22Beat3");
        if (SEQUENCER22isOn)LightFunction(22, 2);
    }

    IEnumerator Sequencer22Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 3])Button22Effect();
        StartCoroutine("Sequencer22Beat4");
        if (SEQUENCER22isOn)LightFunction(22, 3);
    }

    IEnumerator Sequencer22Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 4])Button22Effect();
        StartCoroutine("Sequencer22Beat5");
        if (SEQUENCER22isOn)LightFunction(22, 4);
    }

    IEnumerator Sequencer22Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 5])Button22Effect();
        StartCoroutine("Sequencer22Beat6");
        if (SEQUENCER22isOn)LightFunction(22, 5);
    }

    IEnumerator Sequencer22Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 6])Button22Effect();
        StartCoroutine("Sequencer22Beat7");
        if (SEQUENCER22isOn)LightFunction(22, 6);
    }

    IEnumerator Sequencer22Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 7])Button22Effect();
        StartCoroutine("Sequencer22Beat8");
        if (SEQUENCER22isOn)LightFunction(22, 7);
    }

    IEnumerator Sequencer22Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 8])Button22Effect();
        StartCoroutine("Sequencer22Beat9");
        if (SEQUENCER22isOn)LightFunction(22, 8);
    }

    IEnumerator Sequencer22Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 9])Button22Effect();
        StartCoroutine("Sequencer22Beat10");
        if (SEQUENCER22isOn)LightFunction(22, 9);
    }

    /// <summary>
    /// With SeqBeatTime[22] = 0.3 s, this tenth step is due 3.0 s after StartSequencer22, counted
    /// as ten consecutive waits. Each wait ends on the first frame after its time has passed and
    /// the next wait starts only then, so these small overshoots add up from step to step.
    /// </summary>
    IEnumerator Sequencer22Beat10()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 10])Button22Effect();
        StartCoroutine("Sequencer22Beat11");
        if (SEQUENCER22isOn)LightFunction(22, 10);
    }

    IEnumerator Sequencer22Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 11])Button22Effect();
        StartCoroutine("Sequencer22Beat12");
        if (SEQUENCER22isOn)LightFunction(22, 11);
    }

    IEnumerator Sequencer22Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 12])Button22Effect();
        StartCoroutine("Sequencer22Beat13");
        if (SEQUENCER22isOn)LightFunction(22, 12);
    }

    IEnumerator Sequencer22Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 13])Button22Effect();
        StartCoroutine("Sequencer22Beat14");
        if (SEQUENCER22isOn)LightFunction(22, 13);
    }

    IEnumerator Sequencer22Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 14])Button22Effect();
        StartCoroutine("Sequencer22Beat15");
        if (SEQUENCER22isOn)LightFunction(22, 14);
    }

    IEnumerator Sequencer22Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22, 15])Button22Effect();
        StartCoroutine("Sequencer22Beat16");
        if (SEQUENCER22isOn)LightFunction(22, 15);
    }

    IEnumerator Sequencer22Beat16()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22,  16])Button22Effect();
        StartCoroutine("Sequencer22Beat17");
        if (SEQUENCER22isOn)LightFunction(22, 16);
    }

    IEnumerator Sequencer22Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22,  17])Button22Effect();
        StartCoroutine("Sequencer22Beat18");
        if (SEQUENCER22isOn)LightFunction(22, 17);
    }

    IEnumerator Sequencer22Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22,  18])Button22Effect();
        StartCoroutine("Sequencer22Beat19");
        if (SEQUENCER22isOn)LightFunction(22, 18);
    }

    IEnumerator Sequencer22Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22,  19])Button22Effect();
        StartCoroutine("Sequencer22Beat20");
        if (SEQUENCER22isOn)LightFunction(22, 19);
    }

    IEnumerator Sequencer22Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22,  20])Button22Effect();
        StartCoroutine("Sequencer22Beat21");
        if (SEQUENCER22isOn)LightFunction(22, 20);
    }

    IEnumerator Sequencer22Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22,  21])Button22Effect();
        StartCoroutine("Sequencer22Beat22");
        if (SEQUENCER22isOn)LightFunction(22, 21);
    }

    IEnumerator Sequencer22Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22,  22])Button22Effect();
        StartCoroutine("Sequencer22Beat23");
        if (SEQUENCER22isOn)LightFunction(22, 22);
    }

    IEnumerator Sequencer22Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22,  23])Button22Effect();
        StartCoroutine("Sequencer22Beat24");
        if (SEQUENCER22isOn)LightFunction(22, 23);
    }

    IEnumerator Sequencer22Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22,  24])Button22Effect();
        StartCoroutine("Sequencer22Beat25");
        if (SEQUENCER22isOn)LightFunction(22, 24);
    }

    IEnumerator Sequencer22Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22,  25])Button22Effect();
        StartCoroutine("Sequencer22Beat26");
        if (SEQUENCER22isOn)LightFunction(22, 25);
    }

    IEnumerator Sequencer22Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22,  26])Button22Effect();
        StartCoroutine("Sequencer22Beat27");
        if (SEQUENCER22isOn)LightFunction(22, 26);
    }

    /// <summary>
    /// Step 27 of sequencer 22 fires 27 beats after the start, for example at 8.1 s with
    /// SeqBeatTime[22] = 0.3 s. It hands on to the coroutine named Sequencer22Beat28.
    /// </summary>
    IEnumerator Sequencer22Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[22]);
        if (SeqStep[22,  27])Button22Effect();
        StartCoroutine("Sequencer22Beat28");
        if (SEQUENCER22isOn)LightFunction(22, 27);
    }

    #endregion
}
