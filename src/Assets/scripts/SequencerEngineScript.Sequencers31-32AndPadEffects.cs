/*
 * Runs two more 30-step sequencer loops, 31 and 32, and the pad effects they trigger. Each step is
 * its own coroutine. It waits SeqBeatTime[n] seconds, plays ButtonNEffect if SeqStep[n, step] is
 * set, then starts the next step's coroutine by name. Only while that sequencer's SEQUENCERnisOn
 * flag is true does it light the matching LED through LightFunction. Step 30 starts step 1 again,
 * so nothing in these methods ends a chain once it has started. LightFunction and BlueLed share
 * the SequencerLED images, turning one green for one beat and then blue, and each ButtonNEffect
 * plays one AudioSource and flashes one PAD sprite for 0.07 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    // 31 adet LED, 32 adet LED'e ait olan Sequencer'ın kod satırları tekrarlanarak oluşturulmuştur.
    #region 31 - Alan Sequencer 
    private IEnumerator Sequencer31Beat19()
    {
        // The delay is read again at each step, so a change to SeqBeatTime[31] takes effect from
        // the next step on, while a wait already running keeps its old length.
        yield return new WaitForSeconds(SeqBeatTime[31]);
        // SeqStep is indexed [sequencer, step] with steps 1 to 30, so it needs at least 32 rows
        // and 31 columns to reach [31, 30] in this chain.
        if (SeqStep[31, 19] == true)
        {
            Button31Effect();
        }
        // The next step is named by a string, so the compiler does not check it: renaming a beat
        // method without changing this string breaks the chain at runtime. The next step starts
        // before the LED is lit here, but it begins by waiting a whole beat, so this order makes
        // no audible difference.
        StartCoroutine("Sequencer31Beat20");
        // The on flag gates only the LED. The sound above plays whether or not SEQUENCER31isOn is
        // true.
        if (SEQUENCER31isOn == true)
        {
            // Lights LED 19 green for SeqBeatTime[31] seconds, after which BlueLed turns it blue.
            LightFunction(31, 19);
        }
    }
    private IEnumerator Sequencer31Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 20] == true)
        {
            Button31Effect();
        }

        StartCoroutine("Sequencer31Beat21");
        if (SEQUENCER31isOn == true)
        {
            LightFunction(31, 20);
        }
    }
    private IEnumerator Sequencer31Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 21] == true)
        {
            Button31Effect();
        }
        // If SeqStep[31, 21] is false nothing sounds at this step, but the chain still advances.
        // The pattern keeps its 30-step length however many steps are set, and with no step set
        // the chain runs silently.
        StartCoroutine("Sequencer31Beat22");
        if (SEQUENCER31isOn == true)
        {
            LightFunction(31, 21);
        }
    }
    private IEnumerator Sequencer31Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 22] == true)
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat23");
        if (SEQUENCER31isOn == true)
        {
            LightFunction(31, 22);
        }
    }
    private IEnumerator Sequencer31Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 23] == true)
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat24");
        if (SEQUENCER31isOn == true)
        {
            LightFunction(31, 23);
        }
    }
    private IEnumerator Sequencer31Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 24] == true)
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat25");
        if (SEQUENCER31isOn == true)
        {
            LightFunction(31, 24);
        }
    }
    private IEnumerator Sequencer31Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 25] == true)
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat26");
        if (SEQUENCER31isOn == true)
        {
            LightFunction(31, 25);
        }
    }
    private IEnumerator Sequencer31Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 26] == true)
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat27");
        if (SEQUENCER31isOn == true)
        {
            LightFunction(31, 26);
        }
    }
    private IEnumerator Sequencer31Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 27] == true)
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat28");
        if (SEQUENCER31isOn == true)
        {
            LightFunction(31, 27);
        }
    }
    private IEnumerator Sequencer31Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 28] == true)
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat29");
        if (SEQUENCER31isOn == true)
        {
            LightFunction(31, 28);
        }
    }
    private IEnumerator Sequencer31Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 29] == true)
        {
            Button31Effect();
        }
        StartCoroutine("Sequencer31Beat30");
        if (SEQUENCER31isOn == true)
        {
            LightFunction(31, 29);
        }
    }
    private IEnumerator Sequencer31Beat30()
    {
        // Each step acts only after its wait, so step k of a cycle lands k beats after that cycle
        // began.
        yield return new WaitForSeconds(SeqBeatTime[31]);
        if (SeqStep[31, 30] == true)
        {
            Button31Effect();
        }
        // Step 30 is the last step and restarts step 1 rather than a step 31. One full cycle is
        // therefore 30 beats, for example 30 × 0.25 = 7.5 seconds when SeqBeatTime[31] is 0.25.
        StartCoroutine("Sequencer31Beat1");
        if (SEQUENCER31isOn == true)
        {
            // LED 30 is lit right after step 1 has been started, but step 1 waits a beat before
            // lighting LED 1. So LED 30 stays green for one beat and LED 1 turns green as it goes
            // blue.
            LightFunction(31, 30);
        }
    }
    #endregion
    #region 32 - Alan Sequencer
    /// <summary>
    /// Entry point for sequencer 32. It starts the step chain and lights LED 1 at once instead of
    /// waiting a beat.
    /// </summary>
    public void StartSequencer32()
    {
        StartCoroutine("Sequencer32Beat1");
        // Timeline with t = SeqBeatTime[32]: LED 1 turns green now, step 1 sounds and relights LED
        // 1 at t, step 2 at 2t, step 30 at 30t, and step 1 comes round again at 31t. Calling this
        // again while a chain runs starts a second chain alongside the first, since nothing here
        // stops the old one.
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 1);
        }
    }
    private IEnumerator Sequencer32Beat1()
    {
        // Index 32 means SeqBeatTime holds at least 33 delays. With t = 0.5, this first step fires
        // half a second after StartSequencer32.
        yield return new WaitForSeconds(SeqBeatTime[32]);
        // SeqStep needs at least 33 rows and 31 columns for the [32, 30] read at the end of this
        // chain.
        if (SeqStep[32, 1] == true)
        {
            Button32Effect();
        }
        // Once this runs, step 2 is pending and will act one beat from now.
        StartCoroutine("Sequencer32Beat2");
        if (SEQUENCER32isOn == true)
        {
            // On the first cycle LED 1 was already turned green by StartSequencer32 one beat
            // earlier, so it is lit twice in a row.
            LightFunction(32, 1);
        }
    }
    private IEnumerator Sequencer32Beat2()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 2] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat3");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 2);
        }
    }
    private IEnumerator Sequencer32Beat3()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 3] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat4");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 3);
        }
    }
    private IEnumerator Sequencer32Beat4()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 4] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat5");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 4);
        }
    }
    private IEnumerator Sequencer32Beat5()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 5] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat6");


        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 5);
        }
    }
    private IEnumerator Sequencer32Beat6()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 6] == true)
        {
            Button32Effect();
        }

        StartCoroutine("Sequencer32Beat7");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 6);
        }
    }
    private IEnumerator Sequencer32Beat7()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 7] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat8");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 7);
        }
    }
    private IEnumerator Sequencer32Beat8()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 8] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat9");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 8);
        }
    }
    private IEnumerator Sequencer32Beat9()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 9] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat10");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 9);
        }
    }
    private IEnumerator Sequencer32Beat10()
    {
        // With t = 0.25, step 10 fires 10 × 0.25 = 2.5 seconds after StartSequencer32, a third of
        // the way through the 7.5 second cycle.
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 10] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat11");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 10);
        }
    }
    private IEnumerator Sequencer32Beat11()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 11] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat12");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 11);
        }
    }
    private IEnumerator Sequencer32Beat12()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 12] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat13");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 12);
        }
    }
    private IEnumerator Sequencer32Beat13()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 13] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat14");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 13);
        }
    }
    private IEnumerator Sequencer32Beat14()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 14] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat15");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 14);
        }
    }
    /// <summary>
    /// With t = 0.25, step 15 fires at 3.75 seconds, the halfway point of the 30-step pattern.
    /// </summary>
    private IEnumerator Sequencer32Beat15()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 15] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat16");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 15);
        }
    }
    private IEnumerator Sequencer32Beat16()
    {
        // The wait reads SeqBeatTime[32] when this step begins. Changing it mid-cycle alters only
        // the steps that start afterwards, so one cycle can mix two tempos.
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 16] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat17");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 16);
        }
    }
    private IEnumerator Sequencer32Beat17()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 17] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat18");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 17);
        }
    }
    private IEnumerator Sequencer32Beat18()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 18] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat19");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 18);
        }
    }
    private IEnumerator Sequencer32Beat19()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 19] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat20");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 19);
        }
    }
    private IEnumerator Sequencer32Beat20()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 20] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat21");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 20);
        }
    }
    private IEnumerator Sequencer32Beat21()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 21] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat22");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 21);
        }
    }
    private IEnumerator Sequencer32Beat22()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 22] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat23");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 22);
        }
    }
    private IEnumerator Sequencer32Beat23()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 23] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat24");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 23);
        }
    }
    private IEnumerator Sequencer32Beat24()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 24] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat25");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 24);
        }
    }
    private IEnumerator Sequencer32Beat25()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 25] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat26");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 25);
        }
    }
    private IEnumerator Sequencer32Beat26()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 26] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat27");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 26);
        }
    }
    private IEnumerator Sequencer32Beat27()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 27] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat28");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 27);
        }
    }
    private IEnumerator Sequencer32Beat28()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 28] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat29");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 28);
        }
    }
    private IEnumerator Sequencer32Beat29()
    {
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 29] == true)
        {
            Button32Effect();
        }
        StartCoroutine("Sequencer32Beat30");
        if (SEQUENCER32isOn == true)
        {
            LightFunction(32, 29);
        }
    }
    private IEnumerator Sequencer32Beat30()
    {
        // The last step of sequencer 32 plays 30 beats after StartSequencer32, for example 30 ×
        // 0.5 = 15 seconds with t = 0.5.
        yield return new WaitForSeconds(SeqBeatTime[32]);
        if (SeqStep[32, 30] == true)
        {
            Button32Effect();
        }
        // Wraps back to step 1, which keeps sequencer 32 cycling through its 30 steps for as long
        // as the chain is not stopped elsewhere.
        StartCoroutine("Sequencer32Beat1");
        if (SEQUENCER32isOn == true)
        {
            // LightFunction picks the LED by step only, so sequencers 31 and 32 light the same 30
            // LED images. If both of their on flags were true, their steps would mix on the same
            // LEDs.
            LightFunction(32, 30);
        }
    }

    #endregion






    #region 1-31 Sequencer
    //İlgili sequencer aktifken buton rengi değişsin.
    private void ButtonPressed(bool CurrentSeqBool, Button CurrentBtn)
    {
        // Shows SeqPressed when the passed flag is true and SeqReleased otherwise. Passing a
        // sequencer's on flag keeps its button in step with that flag.
        if (CurrentSeqBool == true)
        {
            CurrentBtn.image.sprite = SeqPressed;

        }
        else
        {
            CurrentBtn.image.sprite = SeqReleased;
        }
    }
    //Aktifse tüm sequencerlar kontrol edilsin
    private void AktifSequencerlarKontrolEdilsin()
    {
        // The else-if chain stops at the first flag that is true, so only the lowest-numbered
        // active sequencer is checked. With sequencers 3 and 7 both on, only CheckSequencer(3)
        // runs, and with no flag set nothing is called.
        if (SEQUENCER1isOn == true)
        {
            CheckSequencer(1);
        }
        else if (SEQUENCER2isOn == true)
        {
            CheckSequencer(2);
        }
        else if (SEQUENCER3isOn == true)
        {
            CheckSequencer(3);
        }
        else if (SEQUENCER4isOn == true)
        {
            CheckSequencer(4);
        }

        else if (SEQUENCER5isOn == true)
        {
            CheckSequencer(5);
        }

        else if (SEQUENCER6isOn == true)
        {
            CheckSequencer(6);
        }

        else if (SEQUENCER7isOn == true)
        {
            CheckSequencer(7);
        }
        else if (SEQUENCER8isOn == true)
        {
            CheckSequencer(8);
        }
        else if (SEQUENCER9isOn == true)
        {
            CheckSequencer(9);
        }
        else if (SEQUENCER10isOn == true)
        {
            CheckSequencer(10);
        }
        else if (SEQUENCER11isOn == true)
        {
            CheckSequencer(11);
        }
        else if (SEQUENCER12isOn == true)
        {
            CheckSequencer(12);
        }
        else if (SEQUENCER13isOn == true)
        {
            CheckSequencer(13);
        }
        else if (SEQUENCER14isOn == true)
        {
            CheckSequencer(14);
        }

        else if (SEQUENCER15isOn == true)
        {
            CheckSequencer(15);
        }
        else if (SEQUENCER16isOn == true)
        {
            CheckSequencer(16);
        }

        else if (SEQUENCER17isOn == true)
        {
            CheckSequencer(17);
        }

        else if (SEQUENCER18isOn == true)
        {
            CheckSequencer(18);
        }

        else if (SEQUENCER19isOn == true)
        {
            CheckSequencer(19);
        }
        else if (SEQUENCER20isOn == true)
        {
            CheckSequencer(20);
        }
        else if (SEQUENCER21isOn == true)
        {
            CheckSequencer(21);
        }
        else if (SEQUENCER22isOn == true)
        {
            CheckSequencer(22);
        }
        else if (SEQUENCER23isOn == true)
        {
            CheckSequencer(23);
        }
        else if (SEQUENCER24isOn == true)
        {
            CheckSequencer(24);
        }
        else if (SEQUENCER25isOn == true)
        {
            CheckSequencer(25);
        }
        else if (SEQUENCER26isOn == true)
        {
            CheckSequencer(26);
        }
        else if (SEQUENCER27isOn == true)
        {
            CheckSequencer(27);
        }
        else if (SEQUENCER28isOn == true)
        {
            CheckSequencer(28);
        }
        else if (SEQUENCER29isOn == true)
        {
            CheckSequencer(29);
        }
        else if (SEQUENCER30isOn == true)
        {
            CheckSequencer(30);
        }
        else if (SEQUENCER31isOn == true)
        {
            CheckSequencer(31);
        }
        else if (SEQUENCER32isOn == true)
        {
            // Sequencer 32 is reached only when flags 1 through 31 are all false.
            CheckSequencer(32);
        }

    }

    //Sequencerlar Off etsin
    private void SequencerisOnlarKapansin()
    {


        // Clears every on flag, 1 through 32, and stops no coroutine. Running chains keep cycling
        // and keep playing their set steps; only their LED lighting stops until a flag is set
        // again.
        SEQUENCER1isOn = false;
        SEQUENCER2isOn = false;
        SEQUENCER3isOn = false;
        SEQUENCER4isOn = false;
        SEQUENCER5isOn = false;
        SEQUENCER6isOn = false;
        SEQUENCER7isOn = false;
        SEQUENCER8isOn = false;
        SEQUENCER9isOn = false;
        SEQUENCER10isOn = false;
        SEQUENCER11isOn = false;
        SEQUENCER12isOn = false;
        SEQUENCER13isOn = false;
        SEQUENCER14isOn = false;
        SEQUENCER15isOn = false;
        SEQUENCER16isOn = false;
        SEQUENCER17isOn = false;
        SEQUENCER18isOn = false;
        SEQUENCER19isOn = false;
        SEQUENCER20isOn = false;
        SEQUENCER21isOn = false;
        SEQUENCER22isOn = false;
        SEQUENCER23isOn = false;
        SEQUENCER24isOn = false;
        SEQUENCER25isOn = false;
        SEQUENCER26isOn = false;
        SEQUENCER27isOn = false;
        SEQUENCER28isOn = false;
        SEQUENCER29isOn = false;
        SEQUENCER30isOn = false;
        SEQUENCER31isOn = false;
        // After this, AktifSequencerlarKontrolEdilsin finds no active sequencer and calls nothing.
        SEQUENCER32isOn = false;
    }





    private void LightFunction(int WhichPad, int WhichStep)
    {
        // WhichStep picks the LED image and WhichPad only picks the delay. The LED goes green now
        // and back to blue after one beat of that sequencer, for example 0.25 seconds when
        // SeqBeatTime[WhichPad] is 0.25. SequencerLED needs at least 31 entries for step 30.
        SequencerLED[WhichStep].sprite = Green;
        // Each call starts its own BlueLed coroutine. When calls for the same LED overlap, the
        // older coroutine still sets Blue at its own time, so the LED turns blue when the first
        // one ends.
        StartCoroutine(BlueLed(SequencerLED[WhichStep], SeqBeatTime[WhichPad]));

    }
    #endregion




    private void SEQUENCER(Image CurrentImage)
    {


    }



    private IEnumerator GreenLed(Image CurrentImage1, float time)
    {
        // The green starts after time seconds and then lasts SeqBeatTime[1] seconds, whichever
        // caller started it. With time = 0.1 and SeqBeatTime[1] = 0.25, the LED turns blue 0.35
        // seconds after the call.
        yield return new WaitForSeconds(time);
        CurrentImage1.sprite = Green;
        StartCoroutine(BlueLed(CurrentImage1, SeqBeatTime[1]));

    }
    private IEnumerator BlueLed(Image CurrentImage, float time)
    {
        // Sets Blue without checking what the image shows by then, so it overrides any green set
        // during the wait.
        yield return new WaitForSeconds(time);
        CurrentImage.sprite = Blue;
    }






    //******************************************************************************** */

    // Button Effect :


    // Sprite Change 
    private void Button1Effect()
    {
        // The pad number is the index into both AudioSource and PAD, so pad 1 uses AudioSource[1]
        // and PAD[1]. Play starts the clip from the beginning even if it is still sounding, so a
        // step repeating faster than the sample's length cuts off the previous hit.
        AudioSource[1].Play();
        // The pressed sprite is set right after the sound starts, so sound and flash begin in the
        // same frame.
        PAD[1].image.sprite = PadPrsd;
        // The revert runs as a separate coroutine, so this method returns at once and the calling
        // sequencer step is not held up.
        StartCoroutine(Button1DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button1DefaultSprite()
    {

        // The 0.07 second flash length is fixed and does not follow SeqBeatTime. With a beat
        // shorter than 0.07 seconds, a new hit arrives while the pad still shows pressed.
        yield return new WaitForSeconds(0.07f);
        // Each call starts its own revert. For two hits 0.05 seconds apart, the reverts fire at
        // 0.07 and 0.12 seconds, and the first one already restores Pad, so the second hit's flash
        // lasts only 0.02 seconds.
        PAD[1].image.sprite = Pad;




    }
    //-------------------------------------------

    // Sprite Change 
    private void Button2Effect()
    {
        // Same pattern as pad 1 with index 2. Every pad from here on differs only in the index
        // used for AudioSource, PAD and its revert coroutine.
        AudioSource[2].Play();
        PAD[2].image.sprite = PadPrsd;
        StartCoroutine(Button2DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button2DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[2].image.sprite = Pad;




    }
    //-------------------------------------------

    // Sprite Change 
    private void Button3Effect()
    {
        AudioSource[3].Play();
        PAD[3].image.sprite = PadPrsd;
        StartCoroutine(Button3DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button3DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[3].image.sprite = Pad;




    }
    //-------------------------------------------

    // Sprite Change 
    private void Button4Effect()
    {
        AudioSource[4].Play();
        PAD[4].image.sprite = PadPrsd;
        StartCoroutine(Button4DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button4DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[4].image.sprite = Pad;




    }
    //-------------------------------------------

    // Sprite Change 
    private void Button5Effect()
    {
        AudioSource[5].Play();

        PAD[5].image.sprite = PadPrsd;
        StartCoroutine(Button5DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button5DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[5].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button6Effect()
    {
        AudioSource[6].Play();

        PAD[6].image.sprite = PadPrsd;
        StartCoroutine(Button6DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button6DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[6].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button7Effect()
    {
        AudioSource[7].Play();

        PAD[7].image.sprite = PadPrsd;
        StartCoroutine(Button7DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button7DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[7].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button8Effect()
    {
        AudioSource[8].Play();

        PAD[8].image.sprite = PadPrsd;
        StartCoroutine(Button8DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button8DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[8].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button9Effect()
    {
        AudioSource[9].Play();

        PAD[9].image.sprite = PadPrsd;
        StartCoroutine(Button9DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button9DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[9].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button10Effect()
    {
        // All three uses must carry the pad number. A block copied without updating one of them
        // would sound one pad and flash another.
        AudioSource[10].Play();

        PAD[10].image.sprite = PadPrsd;
        StartCoroutine(Button10DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button10DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[10].image.sprite = Pad;




    }
    //-------------------------------------------
    //-------------------------------------------
    // Sprite Change 
    private void Button11Effect()
    {
        AudioSource[11].Play();

        PAD[11].image.sprite = PadPrsd;
        StartCoroutine(Button11DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button11DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[11].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button12Effect()
    {
        AudioSource[12].Play();

        PAD[12].image.sprite = PadPrsd;
        StartCoroutine(Button12DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button12DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[12].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button13Effect()
    {
        AudioSource[13].Play();

        PAD[13].image.sprite = PadPrsd;
        StartCoroutine(Button13DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button13DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[13].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button14Effect()
    {
        AudioSource[14].Play();

        PAD[14].image.sprite = PadPrsd;
        StartCoroutine(Button14DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button14DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[14].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button15Effect()
    {
        AudioSource[15].Play();

        PAD[15].image.sprite = PadPrsd;
        StartCoroutine(Button15DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button15DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[15].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button16Effect()
    {
        AudioSource[16].Play();

        PAD[16].image.sprite = PadPrsd;
        StartCoroutine(Button16DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button16DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[16].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button17Effect()
    {
        AudioSource[17].Play();

        PAD[17].image.sprite = PadPrsd;
        StartCoroutine(Button17DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button17DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[17].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button18Effect()
    {
        AudioSource[18].Play();

        PAD[18].image.sprite = PadPrsd;
        StartCoroutine(Button18DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button18DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[18].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button19Effect()
    {
        AudioSource[19].Play();

        PAD[19].image.sprite = PadPrsd;
        StartCoroutine(Button19DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button19DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[19].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button20Effect()
    {
        AudioSource[20].Play();

        PAD[20].image.sprite = PadPrsd;
        StartCoroutine(Button20DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button20DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[20].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button21Effect()
    {
        AudioSource[21].Play();

        PAD[21].image.sprite = PadPrsd;
        StartCoroutine(Button21DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button21DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[21].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button22Effect()
    {
        AudioSource[22].Play();

        PAD[22].image.sprite = PadPrsd;
        StartCoroutine(Button22DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button22DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[22].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button23Effect()
    {
        AudioSource[23].Play();

        PAD[23].image.sprite = PadPrsd;
        StartCoroutine(Button23DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button23DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[23].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button24Effect()
    {
        AudioSource[24].Play();

        PAD[24].image.sprite = PadPrsd;
        StartCoroutine(Button24DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button24DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[24].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button25Effect()
    {
        AudioSource[25].Play();

        PAD[25].image.sprite = PadPrsd;
        StartCoroutine(Button25DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button25DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[25].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button26Effect()
    {
        AudioSource[26].Play();

        PAD[26].image.sprite = PadPrsd;
        StartCoroutine(Button26DefaultSprite());
    }
    // Back To Default Sprite
    IEnumerator Button26DefaultSprite()
    {

        yield return new WaitForSeconds(0.07f);
        PAD[26].image.sprite = Pad;




    }
    //-------------------------------------------
    // Sprite Change 
    private void Button27Effect()
    {
        AudioSource[27].Play();

        PAD[27].image.sprite = PadPrsd;
        // The revert is started by a direct call, not by name, so unlike the beat chain a rename
        // here is caught by the compiler.
        StartCoroutine(Button27DefaultSprite());
    }
}
