/*
 * Runs the pad and sequencer-panel controls of this engine. Pad presses play a sample and show the
 * pressed sprite for 0.07 s. Tempo, clear, open and close buttons step the BPM, wipe steps or
 * drive the animator. Each per-sequencer action finds its target by testing the SEQUENCERnisOn
 * flags from 1 up to 32 and acting on the first one set. Arrays here are indexed from 1 (sequences
 * 1 to 32, steps 1 to 30), and index 0 is never touched. A play function either fires a pad's
 * one-shot sample or, when that pad owns an active sequence, toggles its pause by stopping the
 * string-named beat coroutines and later restarting the sequence.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public partial class SequencerEngineScript : MonoBehaviour
{
    /// <summary>
    /// Second half of the pad-27 press flash: waits 0.07 s of scaled time and then puts the idle
    /// sprite back. A second press inside that window starts another coroutine. The earlier one
    /// still fires, so the pad returns to idle 0.07 s after the first press, not the last.
    /// </summary>
    IEnumerator Button27DefaultSprite()
    {
        // WaitForSeconds runs on scaled time, so a Time.timeScale of 0 would hold the pressed
        // sprite until time resumes.
        yield return new WaitForSeconds(0.07f);
        PAD[27].image.sprite = Pad;
    }
    /// <summary>
    /// Pad-28 press feedback: plays the pad's sample, swaps in the pressed sprite and schedules the
    /// revert. The sprite swap comes after Play, so the sound starts even if the sprite work were
    /// to throw.
    /// </summary>
    void Button28Effect()
    {
        AudioSource[28].Play();
        PAD[28].image.sprite = PadPrsd;
        // The revert runs as a coroutine so this handler returns at once and the pressed look
        // stays visible for a few frames.
        StartCoroutine(Button28DefaultSprite());
    }
    /// <summary>
    /// Restores the idle sprite 0.07 s after a pad-28 press; same timing rule as the pad-27 revert.
    /// </summary>
    IEnumerator Button28DefaultSprite()
    {
        yield return new WaitForSeconds(0.07f);
        PAD[28].image.sprite = Pad;
    }
    /// <summary>
    /// Same press pattern for pad 29: sample, pressed sprite, then a delayed revert.
    /// </summary>
    void Button29Effect()
    {
        AudioSource[29].Play();
        PAD[29].image.sprite = PadPrsd;
        // Started by reference, not by name, so the string-based StopCoroutine calls at the end of
        // this class never cancel it.
        StartCoroutine(Button29DefaultSprite());
    }
    IEnumerator Button29DefaultSprite()
    {
        yield return new WaitForSeconds(0.07f);
        PAD[29].image.sprite = Pad;
    }
    /// <summary>
    /// Press feedback for pad 30. AudioSource, PAD and the sprites share the pad number as their
    /// index.
    /// </summary>
    void Button30Effect()
    {
        AudioSource[30].Play();
        PAD[30].image.sprite = PadPrsd;
        StartCoroutine(Button30DefaultSprite());
    }
    /// <summary>
    /// Waits 0.07 s, then shows the idle sprite on pad 30 again.
    /// </summary>
    IEnumerator Button30DefaultSprite()
    {
        yield return new WaitForSeconds(0.07f);
        PAD[30].image.sprite = Pad;
    }
    /// <summary>
    /// Press feedback for pad 31; calling Play on a source that is already playing restarts its
    /// clip from the start.
    /// </summary>
    void Button31Effect()
    {
        AudioSource[31].Play();
        PAD[31].image.sprite = PadPrsd;
        StartCoroutine(Button31DefaultSprite());
    }
    IEnumerator Button31DefaultSprite()
    {
        yield return new WaitForSeconds(0.07f);
        PAD[31].image.sprite = Pad;
    }
    /// <summary>
    /// Press feedback for pad 32, the highest index these arrays are used with, so they need at
    /// least 33 slots.
    /// </summary>
    void Button32Effect()
    {
        AudioSource[32].Play();
        PAD[32].image.sprite = PadPrsd;
        StartCoroutine(Button32DefaultSprite());
    }
    /// <summary>
    /// Restores pad 32's idle look after the 0.07 s flash.
    /// </summary>
    IEnumerator Button32DefaultSprite()
    {
        yield return new WaitForSeconds(0.07f);
        PAD[32].image.sprite = Pad;
    }

    /// <summary>
    /// Tempo-down button for the open panel. It finds the lowest-numbered sequencer whose isOn flag
    /// is set and lowers that one's BPM. If several flags are set, only the first in 1..32 order
    /// changes. If none is set, the press does nothing.
    /// </summary>
    public void _SBPMminesSequencer()
    {
        // The if/else chain is what enforces first-match order; turning it into independent ifs
        // would change every sequencer whose flag is on.
        if (SEQUENCER1isOn)
        {
            BPMminus(1);
        }
        else if (SEQUENCER2isOn)
        {
            BPMminus(2);
        }
        else if (SEQUENCER3isOn)
        {
            BPMminus(3);
        }
        else if (SEQUENCER4isOn)
        {
            BPMminus(4);
        }
        else if (SEQUENCER5isOn)
        {
            BPMminus(5);
        }
        else if (SEQUENCER6isOn)
        {
            BPMminus(6);
        }
        else if (SEQUENCER7isOn)
        {
            BPMminus(7);
        }
        else if (SEQUENCER8isOn)
        {
            BPMminus(8);
        }
        else if (SEQUENCER9isOn)
        {
            BPMminus(9);
        }
        else if (SEQUENCER10isOn)
        {
            BPMminus(10);
        }
        else if (SEQUENCER11isOn)
        {
            BPMminus(11);
        }
        else if (SEQUENCER12isOn)
        {
            BPMminus(12);
        }
        else if (SEQUENCER13isOn)
        {
            BPMminus(13);
        }
        else if (SEQUENCER14isOn)
        {
            BPMminus(14);
        }
        else if (SEQUENCER15isOn)
        {
            BPMminus(15);
        }
        else if (SEQUENCER16isOn)
        {
            BPMminus(16);
        }
        else if (SEQUENCER17isOn)
        {
            BPMminus(17);
        }
        else if (SEQUENCER18isOn)
        {
            BPMminus(18);
        }
        else if (SEQUENCER19isOn)
        {
            BPMminus(19);
        }
        else if (SEQUENCER20isOn)
        {
            BPMminus(20);
        }
        else if (SEQUENCER21isOn)
        {
            BPMminus(21);
        }
        else if (SEQUENCER22isOn)
        {
            BPMminus(22);
        }
        else if (SEQUENCER23isOn)
        {
            BPMminus(23);
        }
        else if (SEQUENCER24isOn)
        {
            BPMminus(24);
        }
        else if (SEQUENCER25isOn)
        {
            BPMminus(25);
        }
        else if (SEQUENCER26isOn)
        {
            BPMminus(26);
        }
        else if (SEQUENCER27isOn)
        {
            BPMminus(27);
        }
        else if (SEQUENCER28isOn)
        {
            BPMminus(28);
        }
        else if (SEQUENCER29isOn)
        {
            BPMminus(29);
        }
        else if (SEQUENCER30isOn)
        {
            BPMminus(30);
        }
        else if (SEQUENCER31isOn)
        {
            BPMminus(31);
        }
        else if (SEQUENCER32isOn)
        {
            BPMminus(32);
        }
    }
    /// <summary>
    /// Tempo-up button; it picks its target the same way as the tempo-down handler, so both always
    /// act on the same sequencer for a given flag state.
    /// </summary>
    public void _SBPMplusSequencer()
    {
        // When no flag is set the chain falls through and no BPM, label or step time changes.
        if (SEQUENCER1isOn)
        {
            BPMplus(1);
        }
        else if (SEQUENCER2isOn)
        {
            BPMplus(2);
        }
        else if (SEQUENCER3isOn)
        {
            BPMplus(3);
        }
        else if (SEQUENCER4isOn)
        {
            BPMplus(4);
        }
        else if (SEQUENCER5isOn)
        {
            BPMplus(5);
        }
        else if (SEQUENCER6isOn)
        {
            BPMplus(6);
        }
        else if (SEQUENCER7isOn)
        {
            BPMplus(7);
        }
        else if (SEQUENCER8isOn)
        {
            BPMplus(8);
        }
        else if (SEQUENCER9isOn)
        {
            BPMplus(9);
        }
        else if (SEQUENCER10isOn)
        {
            BPMplus(10);
        }
        else if (SEQUENCER11isOn)
        {
            BPMplus(11);
        }
        else if (SEQUENCER12isOn)
        {
            BPMplus(12);
        }
        else if (SEQUENCER13isOn)
        {
            BPMplus(13);
        }
        else if (SEQUENCER14isOn)
        {
            BPMplus(14);
        }
        else if (SEQUENCER15isOn)
        {
            BPMplus(15);
        }
        else if (SEQUENCER16isOn)
        {
            BPMplus(16);
        }
        else if (SEQUENCER17isOn)
        {
            BPMplus(17);
        }
        else if (SEQUENCER18isOn)
        {
            BPMplus(18);
        }
        else if (SEQUENCER19isOn)
        {
            BPMplus(19);
        }
        else if (SEQUENCER20isOn)
        {
            BPMplus(20);
        }
        else if (SEQUENCER21isOn)
        {
            BPMplus(21);
        }
        else if (SEQUENCER22isOn)
        {
            BPMplus(22);
        }
        else if (SEQUENCER23isOn)
        {
            BPMplus(23);
        }
        else if (SEQUENCER24isOn)
        {
            BPMplus(24);
        }
        else if (SEQUENCER25isOn)
        {
            BPMplus(25);
        }
        else if (SEQUENCER26isOn)
        {
            BPMplus(26);
        }
        else if (SEQUENCER27isOn)
        {
            BPMplus(27);
        }
        else if (SEQUENCER28isOn)
        {
            BPMplus(28);
        }
        else if (SEQUENCER29isOn)
        {
            BPMplus(29);
        }
        else if (SEQUENCER30isOn)
        {
            BPMplus(30);
        }
        else if (SEQUENCER31isOn)
        {
            BPMplus(31);
        }
        else if (SEQUENCER32isOn)
        {
            BPMplus(32);
        }
    }
    /// <summary>
    /// Lowers one sequencer's tempo by 10, refreshes the shared BPM label and recomputes that
    /// sequencer's step time. The guard stops at 20, so a tempo moved in steps of 10 bottoms out at
    /// 10: 20 goes to 10, and 10 is left alone. A value such as 15 cannot be lowered at all here.
    /// </summary>
    void BPMminus(int WhichPad)
    {
        if (BPMSeq[WhichPad] >= 20)
        {
            BPMSeq[WhichPad] -= 10;
            // Only one BPM label exists, so it shows whichever sequencer was changed last.
            BpmSequencerTv.text = BPMSeq[WhichPad].ToString();
            // The step time is recomputed right after the tempo changes, so the stored timing for
            // this sequencer always matches the tempo just set. Division runs left to right: 60 is
            // divided by the BPM, then by 4.
            SeqBeatTime[WhichPad] = 60 / BPMSeq[WhichPad] / 4;

        }
    }
    /// <summary>
    /// Raises one sequencer's tempo by 10 while it is under 240. A tempo on the 10-grid tops out at
    /// 240 (230 goes to 240, 240 stays), while an off-grid value like 235 can still reach 245.
    /// </summary>
    void BPMplus(int WhichPad)
    {
        if (BPMSeq[WhichPad] < 240)
        {
            BPMSeq[WhichPad] += 10;
            BpmSequencerTv.text = BPMSeq[WhichPad].ToString();
            // The same formula as the tempo-down path, so both directions leave the tempo and step
            // time consistent.
            SeqBeatTime[WhichPad] = 60 / BPMSeq[WhichPad] / 4;
        }
    }
    /// <summary>
    /// Puts every sequencer, 1 through 32, back to the default tempo and derives each step time
    /// with the same formula the tempo buttons use. The shared label is not touched, so it keeps
    /// showing its last value until a tempo button is pressed. Slot 0 is left as it was.
    /// </summary>
    void SBPMDegerleriniAyarla()
    {
        // The loop bounds match the 32 isOn flags; the BPM and step-time arrays must have at least
        // 33 entries.
        for (int x = 1; x <= 32; x++)
        {
            BPMSeq[x] = DefaultBPMvalue;
            SeqBeatTime[x] = 60 / BPMSeq[x] / 4;
        }
    }
    /// <summary>
    /// Menu button toggle, ignored while the sequencer panel is open (the animator's sequencer bool
    /// is true). Each accepted press adds one to a counter. An even count opens the menu with the
    /// button glow, and an odd count closes it. For example, from a count of 1 the next press gives
    /// 2 and opens, the press after gives 3 and closes.
    /// </summary>
    public void _MainMenuOpen()
    {
        if (!MainAnimator.GetBool("Seqenceris"))
        {
            // This method only ever adds to the counter, so the equality test below can succeed on
            // at most one call of this method.
            MainMenuAcKapa += 1;
            if (MainMenuAcKapa == 2)
            {
                // The record player's routines are started on the press that brings the counter to
                // exactly 2, which is also an opening press since 2 is even.
                RecordsMenu.GetComponent<RecordPlayer>()._RutinleriBaslat();
            }
            // Parity decides the state, so glow and animator flag always change together and
            // cannot drift apart.
            if (MainMenuAcKapa % 2 == 0)
            {
                MenuButtonGlow.enabled = true;
                MainAnimator.SetBool("MainMenuis", true);
            }
            else
            {
                MenuButtonGlow.enabled = false;
                MainAnimator.SetBool("MainMenuis", false);
            }
        }
    }
    /// <summary>
    /// Opens the sequencer panel. It first loads the sound filter values for the sequence reported
    /// by WhichSequenceFunction and only then sets the animator bool. The same bool makes the menu
    /// button ignore presses while the panel is open.
    /// </summary>
    public void SequencerOpen()
    {
        CurrentSoundFilterValues(WhichSequenceFunction());
        MainAnimator.SetBool("Seqenceris", true);
    }
    /// <summary>
    /// Closes the panel visually: clears the animator bool, hides the info text and forces the
    /// mixer button off. The bool field is set before MixerButtonPressed(false) is called, so both
    /// record the mixer as off.
    /// </summary>
    public void SequencerClose()
    {
        MainAnimator.SetBool("Seqenceris", false);
        infoTextObject.SetActive(false);
        MixerButtonBoolValue = false;
        MixerButtonPressed(false);
    }
    /// <summary>
    /// Full close of the sequencer panel. AktifSequencerlarKontrolEdilsin runs first, then the
    /// panel closes, and SequencerisOnlarKapansin runs last. Anything the first call reads is
    /// therefore still as the user left it, and anything the last call changes is not yet changed
    /// when the panel closes.
    /// </summary>
    public void _SSequencerClose()
    {
        AktifSequencerlarKontrolEdilsin();
        SequencerClose();
        SequencerisOnlarKapansin();
    }
    /// <summary>
    /// Clear button: wipes the pattern of the first sequencer whose isOn flag is set, in 1..32
    /// order. With no flag set it does nothing.
    /// </summary>
    public void _SSequencerClear()
    {
        if (SEQUENCER1isOn)
        {
            ClearHelper(1);          
        }
        else if (SEQUENCER2isOn)
        {
            ClearHelper(2);
        }
        else if (SEQUENCER3isOn)
        {
            ClearHelper(3);
        }
        else if (SEQUENCER4isOn)
        {
            ClearHelper(4);
        }
        else if (SEQUENCER5isOn)
        {
            ClearHelper(5);
        }
        else if (SEQUENCER6isOn)
        {
            ClearHelper(6);
        }
        else if (SEQUENCER7isOn)
        {
            ClearHelper(7);
        }
        else if (SEQUENCER8isOn)
        {
            ClearHelper(8);
        }
        else if (SEQUENCER9isOn)
        {
            ClearHelper(9);
        }
        else if (SEQUENCER10isOn)
        {
            ClearHelper(10);
        }
        else if (SEQUENCER11isOn)
        {
            ClearHelper(11);
        }
        else if (SEQUENCER12isOn)
        {
            ClearHelper(12);
        }
        else if (SEQUENCER13isOn)
        {
            ClearHelper(13);
        }
        else if (SEQUENCER14isOn)
        {
            ClearHelper(14);
        }
        else if (SEQUENCER15isOn)
        {
            ClearHelper(15);
        }
        else if (SEQUENCER16isOn)
        {
            ClearHelper(16);
        }
        else if (SEQUENCER17isOn)
        {
            ClearHelper(17);
        }
        else if (SEQUENCER18isOn)
        {
            ClearHelper(18);
        }
        else if (SEQUENCER19isOn)
        {
            ClearHelper(19);
        }
        else if (SEQUENCER20isOn)
        {
            ClearHelper(20);
        }
        else if (SEQUENCER21isOn)
        {
            ClearHelper(21);
        }
        else if (SEQUENCER22isOn)
        {
            ClearHelper(22);
        }
        else if (SEQUENCER23isOn)
        {
            ClearHelper(23);
        }
        else if (SEQUENCER24isOn)
        {
            ClearHelper(24);
        }
        else if (SEQUENCER25isOn)
        {
            ClearHelper(25);
        }
        else if (SEQUENCER26isOn)
        {
            ClearHelper(26);
        }
        else if (SEQUENCER27isOn)
        {
            ClearHelper(27);
        }
        else if (SEQUENCER28isOn)
        {
            ClearHelper(28);
        }
        else if (SEQUENCER29isOn)
        {
            ClearHelper(29);
        }
        else if (SEQUENCER30isOn)
        {
            ClearHelper(30);
        }
        else if (SEQUENCER31isOn)
        {
            ClearHelper(31);
        }
        else if (SEQUENCER32isOn)
        {
            ClearHelper(32);
        }
    }
    /// <summary>
    /// Resets one sequence to an empty, unpaused pattern. It clears the pause flag and icon, drops
    /// the step-icon counter, and sets steps 1 to 30 false while releasing the matching step
    /// buttons on the panel. The step buttons are indexed only by step number, not by sequence, so
    /// one row of 30 buttons serves whichever sequence is shown.
    /// </summary>
    void ClearHelper(int WhichSequence)
    {
        Pause[WhichSequence] = false;
        Pauseicons[WhichSequence].enabled = false;
        // Zeroing the counter first means the eraser call below takes it to -1. That is at or
        // below 0, so the icon is hidden and the counter clamped back to 0 whatever count the
        // sequence had. Without the zeroing, a count of 3 would only drop to 2 and the icon would
        // stay lit.
        Seqiconint[WhichSequence] = 0;
        SeqiconEraser(WhichSequence);
        // Each step is cleared in the data and then on its button, so stored pattern and panel
        // agree afterwards. Steps above 30 are not touched, matching the 30 beats the coroutine
        // stopper walks.
        SeqStep[WhichSequence, 1] = false;
        ButtonPressed(false, SequencerButton[1]);
        SeqStep[WhichSequence, 2] = false;
        ButtonPressed(false, SequencerButton[2]);
        SeqStep[WhichSequence, 3] = false;
        ButtonPressed(false, SequencerButton[3]);
        SeqStep[WhichSequence, 4] = false;
        ButtonPressed(false, SequencerButton[4]);
        SeqStep[WhichSequence, 5] = false;
        ButtonPressed(false, SequencerButton[5]);
        SeqStep[WhichSequence, 6] = false;
        ButtonPressed(false, SequencerButton[6]);
        SeqStep[WhichSequence, 7] = false;
        ButtonPressed(false, SequencerButton[7]);
        SeqStep[WhichSequence, 8] = false;
        ButtonPressed(false, SequencerButton[8]);
        SeqStep[WhichSequence, 9] = false;
        ButtonPressed(false, SequencerButton[9]);
        SeqStep[WhichSequence, 10] = false;
        ButtonPressed(false, SequencerButton[10]);
        SeqStep[WhichSequence, 11] = false;
        ButtonPressed(false, SequencerButton[11]);
        SeqStep[WhichSequence, 12] = false;
        ButtonPressed(false, SequencerButton[12]);
        SeqStep[WhichSequence, 13] = false;
        ButtonPressed(false, SequencerButton[13]);
        SeqStep[WhichSequence, 14] = false;
        ButtonPressed(false, SequencerButton[14]);
        SeqStep[WhichSequence, 15] = false;
        ButtonPressed(false, SequencerButton[15]);
        SeqStep[WhichSequence, 16] = false;
        ButtonPressed(false, SequencerButton[16]);
        SeqStep[WhichSequence, 17] = false;
        ButtonPressed(false, SequencerButton[17]);
        SeqStep[WhichSequence, 18] = false;
        ButtonPressed(false, SequencerButton[18]);
        SeqStep[WhichSequence, 19] = false;
        ButtonPressed(false, SequencerButton[19]);
        SeqStep[WhichSequence, 20] = false;
        ButtonPressed(false, SequencerButton[20]);
        SeqStep[WhichSequence, 21] = false;
        ButtonPressed(false, SequencerButton[21]);
        SeqStep[WhichSequence, 22] = false;
        ButtonPressed(false, SequencerButton[22]);
        SeqStep[WhichSequence, 23] = false;
        ButtonPressed(false, SequencerButton[23]);
        SeqStep[WhichSequence, 24] = false;
        ButtonPressed(false, SequencerButton[24]);
        SeqStep[WhichSequence, 25] = false;
        ButtonPressed(false, SequencerButton[25]);
        SeqStep[WhichSequence, 26] = false;
        ButtonPressed(false, SequencerButton[26]);
        SeqStep[WhichSequence, 27] = false;
        ButtonPressed(false, SequencerButton[27]);
        SeqStep[WhichSequence, 28] = false;
        ButtonPressed(false, SequencerButton[28]);
        SeqStep[WhichSequence, 29] = false;
        ButtonPressed(false, SequencerButton[29]);
        SeqStep[WhichSequence, 30] = false;
        ButtonPressed(false, SequencerButton[30]);

    }
    /// <summary>
    /// Counts one more set step for a sequence and shows its icon once the count is positive.
    /// Drawer and eraser keep the icon visible exactly while at least one step is counted: two set
    /// steps give a count of 2, and erasing one leaves 1 with the icon still shown.
    /// </summary>
    void SeqiconDrawer(int WhichSequence)
    {
        Seqiconint[WhichSequence] += 1;
        // After an increment from a clamped 0 the count is at least 1, so this test passes unless
        // the count had gone negative by some other path.
        if (Seqiconint[WhichSequence] > 0)
        {
            Seqicon[WhichSequence].enabled = true;
        }
    }
    /// <summary>
    /// Undoes one set step. When the count reaches 0 or below, it hides the icon and clamps the
    /// count to 0. The clamp means an extra erase with nothing counted cannot push the count
    /// negative and delay the icon's next appearance.
    /// </summary>
    void SeqiconEraser(int WhichSequence)
    {
        Seqiconint[WhichSequence] -= 1;
        if (Seqiconint[WhichSequence] <= 0)
        {
            Seqicon[WhichSequence].enabled = false;
            Seqiconint[WhichSequence] = 0;
        }
    }
    /// <summary>
    /// Play action for pad 1. If the pad has no active sequence it just plays the sample. Otherwise
    /// each call flips between paused and running. Pausing sets the flag, shows the pause icon,
    /// pauses the audio and stops all beat coroutines for sequence 1. Resuming clears the flag,
    /// hides the icon and restarts the sequence with StartSequencer1, not by unpausing the audio
    /// source.
    /// </summary>
    void PlayFunction1()
    {
        if (SEQUENCERAktifmi[1] == false)
        {
            // Play restarts the clip from its beginning, so rapid presses retrigger the sample
            // instead of layering copies from one source.
            AudioSource[1].Play();
        }
        else
        {
            if (Pause[1] == false)
            {
                Pause[1] = true;
                Pauseicons[1].enabled = true;
                // The audio is paused before the beat coroutines are stopped, so the sample
                // currently sounding halts along with the pattern.
                AudioSource[1].Pause();
                // Without this call the named beat coroutines would keep firing while the pause
                // icon is shown.
                StopCurrentCoroutine(1);
            }
            else
            {
                Pause[1] = false;
                Pauseicons[1].enabled = false;
                // Resuming goes through the sequence start routine, so playback begins from
                // whatever state StartSequencer1 sets up rather than from where the paused audio
                // stopped.
                StartSequencer1();
            }
        }

    }
    /// <summary>
    /// Pad 2 version of the play and pause toggle; the pause flag for slot 2 decides which branch
    /// runs.
    /// </summary>
    void PlayFunction2()
    {
        if (SEQUENCERAktifmi[2] == false)
        {
            AudioSource[2].Play();
        }
        else
        {
            if (Pause[2] == false)
            {
                Pause[2] = true;
                Pauseicons[2].enabled = true;
                AudioSource[2].Pause();
                StopCurrentCoroutine(2);
            }
            else
            {
                Pause[2] = false;
                Pauseicons[2].enabled = false;
                StartSequencer2();
            }
        }
    }
    /// <summary>
    /// Pad 3: a one-shot play when inactive, otherwise a pause and resume toggle on slot 3.
    /// </summary>
    void PlayFunction3()
    {
        if (SEQUENCERAktifmi[3] == false)
        {
            AudioSource[3].Play();
        }
        else
        {
            if (Pause[3] == false)
            {
                Pause[3] = true;
                Pauseicons[3].enabled = true;
                AudioSource[3].Pause();
                StopCurrentCoroutine(3);
            }
            else
            {
                Pause[3] = false;
                Pauseicons[3].enabled = false;
                StartSequencer3();
            }
        }
    }
    /// <summary>
    /// Pad 4: the same toggle, with the pause icon for slot 4 mirroring its pause flag.
    /// </summary>
    void PlayFunction4()
    {
        if (SEQUENCERAktifmi[4] == false)
        {
            AudioSource[4].Play();
        }
        else
        {
            if (Pause[4] == false)
            {
                Pause[4] = true;
                Pauseicons[4].enabled = true;
                AudioSource[4].Pause();
                StopCurrentCoroutine(4);
            }
            else
            {
                Pause[4] = false;
                Pauseicons[4].enabled = false;
                StartSequencer4();
            }
        }
    }
    /// <summary>
    /// Pad 5: the same toggle; pausing stops the coroutines named Sequencer5Beat1 to
    /// Sequencer5Beat30.
    /// </summary>
    void PlayFunction5()
    {
        if (SEQUENCERAktifmi[5] == false)
        {
            AudioSource[5].Play();
        }
        else
        {
            if (Pause[5] == false)
            {
                Pause[5] = true;
                Pauseicons[5].enabled = true;
                AudioSource[5].Pause();
                StopCurrentCoroutine(5);
            }
            else
            {
                Pause[5] = false;
                Pauseicons[5].enabled = false;
                StartSequencer5();
            }
        }
    }
    /// <summary>
    /// Pad 6: the same toggle, driven by the active-sequencer flag for slot 6.
    /// </summary>
    void PlayFunction6()
    {
        if (SEQUENCERAktifmi[6] == false)
        {
            AudioSource[6].Play();
        }
        else
        {
            if (Pause[6] == false)
            {
                Pause[6] = true;
                Pauseicons[6].enabled = true;
                AudioSource[6].Pause();
                StopCurrentCoroutine(6);
            }
            else
            {
                Pause[6] = false;
                Pauseicons[6].enabled = false;
                StartSequencer6();
            }
        }
    }
    /// <summary>
    /// Pad 7: the same toggle; resume calls StartSequencer7.
    /// </summary>
    void PlayFunction7()
    {
        if (SEQUENCERAktifmi[7] == false)
        {
            AudioSource[7].Play();
        }
        else
        {
            if (Pause[7] == false)
            {
                Pause[7] = true;
                Pauseicons[7].enabled = true;
                AudioSource[7].Pause();
                StopCurrentCoroutine(7);
            }
            else
            {
                Pause[7] = false;
                Pauseicons[7].enabled = false;
                StartSequencer7();
            }
        }
    }
    /// <summary>
    /// Pad 8: the same toggle; index 8 is used for the active flag, pause flag, icon, audio source
    /// and coroutine names alike.
    /// </summary>
    void PlayFunction8()
    {
        if (SEQUENCERAktifmi[8] == false)
        {
            AudioSource[8].Play();
        }
        else
        {
            if (Pause[8] == false)
            {
                Pause[8] = true;
                Pauseicons[8].enabled = true;
                AudioSource[8].Pause();
                StopCurrentCoroutine(8);
            }
            else
            {
                Pause[8] = false;
                Pauseicons[8].enabled = false;
                StartSequencer8();
            }
        }
    }
    /// <summary>
    /// Pad 9: the same toggle on slot 9.
    /// </summary>
    void PlayFunction9()
    {
        if (SEQUENCERAktifmi[9] == false)
        {
            AudioSource[9].Play();
        }
        else
        {
            if (Pause[9] == false)
            {
                Pause[9] = true;
                Pauseicons[9].enabled = true;
                AudioSource[9].Pause();
                StopCurrentCoroutine(9);
            }
            else
            {
                Pause[9] = false;
                Pauseicons[9].enabled = false;
                StartSequencer9();
            }
        }
    }
    /// <summary>
    /// Pad 10: the same toggle; the coroutine names built for it are Sequencer10Beat1 to
    /// Sequencer10Beat30.
    /// </summary>
    void PlayFunction10()
    {
        if (SEQUENCERAktifmi[10] == false)
        {
            AudioSource[10].Play();
        }
        else
        {
            if (Pause[10] == false)
            {
                Pause[10] = true;
                Pauseicons[10].enabled = true;
                AudioSource[10].Pause();
                StopCurrentCoroutine(10);
            }
            else
            {
                Pause[10] = false;
                Pauseicons[10].enabled = false;
                StartSequencer10();
            }
        }
    }
    /// <summary>
    /// Pad 11: the same play and pause toggle.
    /// </summary>
    void PlayFunction11()
    {
        if (SEQUENCERAktifmi[11] == false)
        {
            AudioSource[11].Play();
        }
        else
        {
            if (Pause[11] == false)
            {
                Pause[11] = true;
                Pauseicons[11].enabled = true;
                AudioSource[11].Pause();
                StopCurrentCoroutine(11);
            }
            else
            {
                Pause[11] = false;
                Pauseicons[11].enabled = false;
                StartSequencer11();
            }
        }
    }
    /// <summary>
    /// Pad 12: the same play and pause toggle.
    /// </summary>
    void PlayFunction12()
    {
        if (SEQUENCERAktifmi[12] == false)
        {
            AudioSource[12].Play();
        }
        else
        {
            if (Pause[12] == false)
            {
                Pause[12] = true;
                Pauseicons[12].enabled = true;
                AudioSource[12].Pause();
                StopCurrentCoroutine(12);
            }
            else
            {
                Pause[12] = false;
                Pauseicons[12].enabled = false;
                StartSequencer12();
            }
        }
    }
    /// <summary>
    /// Pad 13: the same toggle; two presses on an active sequence pause it and then restart it.
    /// </summary>
    void PlayFunction13()
    {
        if (SEQUENCERAktifmi[13] == false)
        {
            AudioSource[13].Play();
        }
        else
        {
            if (Pause[13] == false)
            {
                Pause[13] = true;
                Pauseicons[13].enabled = true;
                AudioSource[13].Pause();
                StopCurrentCoroutine(13);
            }
            else
            {
                Pause[13] = false;
                Pauseicons[13].enabled = false;
                StartSequencer13();
            }
        }
    }
    /// <summary>
    /// Pad 14: the same play and pause toggle.
    /// </summary>
    void PlayFunction14()
    {
        if (SEQUENCERAktifmi[14] == false)
        {
            AudioSource[14].Play();
        }
        else
        {
            if (Pause[14] == false)
            {
                Pause[14] = true;
                Pauseicons[14].enabled = true;
                AudioSource[14].Pause();
                StopCurrentCoroutine(14);
            }
            else
            {
                Pause[14] = false;
                Pauseicons[14].enabled = false;
                StartSequencer14();
            }
        }
    }
    /// <summary>
    /// Pad 15: the same play and pause toggle.
    /// </summary>
    void PlayFunction15()
    {
        if (SEQUENCERAktifmi[15] == false)
        {
            AudioSource[15].Play();
        }
        else
        {
            if (Pause[15] == false)
            {
                Pause[15] = true;
                Pauseicons[15].enabled = true;
                AudioSource[15].Pause();
                StopCurrentCoroutine(15);
            }
            else
            {
                Pause[15] = false;
                Pauseicons[15].enabled = false;
                StartSequencer15();
            }
        }
    }
    /// <summary>
    /// Pad 16: the same play and pause toggle.
    /// </summary>
    void PlayFunction16()
    {
        if (SEQUENCERAktifmi[16] == false)
        {
            AudioSource[16].Play();
        }
        else
        {
            if (Pause[16] == false)
            {
                Pause[16] = true;
                Pauseicons[16].enabled = true;
                AudioSource[16].Pause();
                StopCurrentCoroutine(16);
            }
            else
            {
                Pause[16] = false;
                Pauseicons[16].enabled = false;
                StartSequencer16();
            }
        }
    }
    /// <summary>
    /// Pad 17: the same play and pause toggle.
    /// </summary>
    void PlayFunction17()
    {
        if (SEQUENCERAktifmi[17] == false)
        {
            AudioSource[17].Play();
        }
        else
        {
            if (Pause[17] == false)
            {
                Pause[17] = true;
                Pauseicons[17].enabled = true;
                AudioSource[17].Pause();
                StopCurrentCoroutine(17);
            }
            else
            {
                Pause[17] = false;
                Pauseicons[17].enabled = false;
                StartSequencer17();
            }
        }
    }
    /// <summary>
    /// Pad 18: the same play and pause toggle.
    /// </summary>
    void PlayFunction18()
    {
        if (SEQUENCERAktifmi[18] == false)
        {
            AudioSource[18].Play();
        }
        else
        {
            if (Pause[18] == false)
            {
                Pause[18] = true;
                Pauseicons[18].enabled = true;
                AudioSource[18].Pause();
                StopCurrentCoroutine(18);
            }
            else
            {
                Pause[18] = false;
                Pauseicons[18].enabled = false;
                StartSequencer18();
            }
        }
    }
    /// <summary>
    /// Pad 19: the same play and pause toggle.
    /// </summary>
    void PlayFunction19()
    {
        if (SEQUENCERAktifmi[19] == false)
        {
            AudioSource[19].Play();
        }
        else
        {
            if (Pause[19] == false)
            {
                Pause[19] = true;
                Pauseicons[19].enabled = true;
                AudioSource[19].Pause();
                StopCurrentCoroutine(19);
            }
            else
            {
                Pause[19] = false;
                Pauseicons[19].enabled = false;
                StartSequencer19();
            }
        }
    }
    /// <summary>
    /// Pad 20: the same play and pause toggle.
    /// </summary>
    void PlayFunction20()
    {
        if (SEQUENCERAktifmi[20] == false)
        {
            AudioSource[20].Play();
        }
        else
        {
            if (Pause[20] == false)
            {
                Pause[20] = true;
                Pauseicons[20].enabled = true;
                AudioSource[20].Pause();
                StopCurrentCoroutine(20);
            }
            else
            {
                Pause[20] = false;
                Pauseicons[20].enabled = false;
                StartSequencer20();
            }
        }
    }
    /// <summary>
    /// Pad 21: the same play and pause toggle.
    /// </summary>
    void PlayFunction21()
    {
        if (SEQUENCERAktifmi[21] == false)
        {
            AudioSource[21].Play();
        }
        else
        {
            if (Pause[21] == false)
            {
                Pause[21] = true;
                Pauseicons[21].enabled = true;
                AudioSource[21].Pause();
                StopCurrentCoroutine(21);
            }
            else
            {
                Pause[21] = false;
                Pauseicons[21].enabled = false;
                StartSequencer21();
            }
        }
    }
    /// <summary>
    /// Pad 22: the same play and pause toggle.
    /// </summary>
    void PlayFunction22()
    {
        if (SEQUENCERAktifmi[22] == false)
        {
            AudioSource[22].Play();
        }
        else
        {
            if (Pause[22] == false)
            {
                Pause[22] = true;
                Pauseicons[22].enabled = true;
                AudioSource[22].Pause();
                StopCurrentCoroutine(22);
            }
            else
            {
                Pause[22] = false;
                Pauseicons[22].enabled = false;
                StartSequencer22();
            }
        }
    }
    /// <summary>
    /// Pad 23: the same play and pause toggle.
    /// </summary>
    void PlayFunction23()
    {
        if (SEQUENCERAktifmi[23] == false)
        {
            AudioSource[23].Play();
        }
        else
        {
            if (Pause[23] == false)
            {
                Pause[23] = true;
                Pauseicons[23].enabled = true;
                AudioSource[23].Pause();
                StopCurrentCoroutine(23);
            }
            else
            {
                Pause[23] = false;
                Pauseicons[23].enabled = false;
                StartSequencer23();
            }
        }
    }
    /// <summary>
    /// Pad 24: the same play and pause toggle.
    /// </summary>
    void PlayFunction24()
    {
        if (SEQUENCERAktifmi[24] == false)
        {
            AudioSource[24].Play();
        }
        else
        {
            if (Pause[24] == false)
            {
                Pause[24] = true;
                Pauseicons[24].enabled = true;
                AudioSource[24].Pause();
                StopCurrentCoroutine(24);
            }
            else
            {
                Pause[24] = false;
                Pauseicons[24].enabled = false;
                StartSequencer24();
            }
        }
    }
    /// <summary>
    /// Pad 25: the same play and pause toggle.
    /// </summary>
    void PlayFunction25()
    {
        if (SEQUENCERAktifmi[25] == false)
        {
            AudioSource[25].Play();
        }
        else
        {
            if (Pause[25] == false)
            {
                Pause[25] = true;
                Pauseicons[25].enabled = true;
                AudioSource[25].Pause();
                StopCurrentCoroutine(25);
            }
            else
            {
                Pause[25] = false;
                Pauseicons[25].enabled = false;
                StartSequencer25();
            }
        }
    }
    /// <summary>
    /// Pad 26: the same play and pause toggle.
    /// </summary>
    void PlayFunction26()
    {
        if (SEQUENCERAktifmi[26] == false)
        {
            AudioSource[26].Play();
        }
        else
        {
            if (Pause[26] == false)
            {
                Pause[26] = true;
                Pauseicons[26].enabled = true;
                AudioSource[26].Pause();
                StopCurrentCoroutine(26);
            }
            else
            {
                Pause[26] = false;
                Pauseicons[26].enabled = false;
                StartSequencer26();
            }
        }
    }
    /// <summary>
    /// Pad 27: the same play and pause toggle.
    /// </summary>
    void PlayFunction27()
    {
        if (SEQUENCERAktifmi[27] == false)
        {
            AudioSource[27].Play();
        }
        else
        {
            if (Pause[27] == false)
            {
                Pause[27] = true;
                Pauseicons[27].enabled = true;
                AudioSource[27].Pause();
                StopCurrentCoroutine(27);
            }
            else
            {
                Pause[27] = false;
                Pauseicons[27].enabled = false;
                StartSequencer27();
            }
        }
    }
    /// <summary>
    /// Pad 28: the same play and pause toggle.
    /// </summary>
    void PlayFunction28()
    {
        if (SEQUENCERAktifmi[28] == false)
        {
            AudioSource[28].Play();
        }
        else
        {
            if (Pause[28] == false)
            {
                Pause[28] = true;
                Pauseicons[28].enabled = true;
                AudioSource[28].Pause();
                StopCurrentCoroutine(28);
            }
            else
            {
                Pause[28] = false;
                Pauseicons[28].enabled = false;
                StartSequencer28();
            }
        }
    }
    /// <summary>
    /// Pad 29: the same play and pause toggle.
    /// </summary>
    void PlayFunction29()
    {
        if (SEQUENCERAktifmi[29] == false)
        {
            AudioSource[29].Play();
        }
        else
        {
            if (Pause[29] == false)
            {
                Pause[29] = true;
                Pauseicons[29].enabled = true;
                AudioSource[29].Pause();
                StopCurrentCoroutine(29);
            }
            else
            {
                Pause[29] = false;
                Pauseicons[29].enabled = false;
                StartSequencer29();
            }
        }
    }
    /// <summary>
    /// Pad 30: the same play and pause toggle.
    /// </summary>
    void PlayFunction30()
    {
        if (SEQUENCERAktifmi[30] == false)
        {
            AudioSource[30].Play();
        }
        else
        {
            if (Pause[30] == false)
            {
                Pause[30] = true;
                Pauseicons[30].enabled = true;
                AudioSource[30].Pause();
                StopCurrentCoroutine(30);
            }
            else
            {
                Pause[30] = false;
                Pauseicons[30].enabled = false;
                StartSequencer30();
            }
        }
    }
    /// <summary>
    /// Pad 31: the same play and pause toggle.
    /// </summary>
    void PlayFunction31()
    {
        if (SEQUENCERAktifmi[31] == false)
        {
            AudioSource[31].Play();
        }
        else
        {
            if (Pause[31] == false)
            {
                Pause[31] = true;
                Pauseicons[31].enabled = true;
                AudioSource[31].Pause();
                StopCurrentCoroutine(31);
            }
            else
            {
                Pause[31] = false;
                Pauseicons[31].enabled = false;
                StartSequencer31();
            }
        }
    }
    /// <summary>
    /// Pad 32, the last slot: the same toggle. A new pad would need its own function, a
    /// StartSequencer routine and array slots at the next index.
    /// </summary>
    void PlayFunction32()
    {
        if (SEQUENCERAktifmi[32] == false)
        {
            AudioSource[32].Play();
        }
        else
        {
            if (Pause[32] == false)
            {
                Pause[32] = true;
                Pauseicons[32].enabled = true;
                AudioSource[32].Pause();
                StopCurrentCoroutine(32);
            }
            else
            {
                Pause[32] = false;
                Pauseicons[32].enabled = false;
                StartSequencer32();
            }
        }
    }
    /// <summary>
    /// Stops every beat coroutine of one sequence by name, for beats 1 through 30. For sequence 5
    /// it stops Sequencer5Beat1 up to Sequencer5Beat30. Unity's StopCoroutine(string) only reaches
    /// coroutines that this same component started with the string overload of StartCoroutine, so
    /// beats started by reference are unaffected. Stopping a name with nothing running under it
    /// does nothing.
    /// </summary>
    void StopCurrentCoroutine(int CurrentCoroutine)
    {
        // The bound of 30 matches the 30 steps cleared per sequence; a beat numbered higher would
        // keep running after a pause.
        for (int x = 1; x <= 30; x += 1)
        {
            // The name is concatenated exactly, with no separators, and must match the coroutine
            // method name used when the beat was started.
            StopCoroutine("Sequencer" + CurrentCoroutine + "Beat" + x);
        }
    }
}
