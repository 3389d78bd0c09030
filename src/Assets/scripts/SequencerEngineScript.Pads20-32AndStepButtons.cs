/*
 * Routes presses on pads 20 to 32 and on step buttons 1 to 30 of the sequencer screen. Each pad
 * handler either plays its sound straight away or, when MixerButtonBoolValue is set, marks that
 * pad as the one being sequenced. In that case it runs CheckSequencerOpen and, if needed, the
 * pad's StartSequencer method, then hides infoTextObject and calls SequencerOpen. Step buttons
 * share SeqButtonHelper, which toggles one cell of the SeqStep grid for the lowest-numbered pad
 * whose SEQUENCERNisOn flag is true, then updates the icon and the step button. The pad flags and
 * SeqStep are shared with the rest of the class, so a pad must be selected before its steps can be
 * edited. SequencerSaver stores one value per PlayerPrefs key built from a button and a sequence
 * number.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{

    /// <summary>
    /// Entry point for pad 20. The mixer flag decides whether the press plays a sound or picks this
    /// pad for step editing.
    /// </summary>
    public void APlay20 ()
    {
        // With the mixer flag off, the pad acts as a plain instrument and no sequencer state is
        // touched.
        if (!MixerButtonBoolValue)
        {
            PlayFunction20();
        }
        else
        {
            ///Sequencer Button-20 PRESSED START
            if (!SEQUENCER20isOn)
            {
                // Runs only on the first selection of pad 20. CheckSequencerOpen runs before the
                // SEQUENCERAktifmi test, so anything it changes in that array decides whether
                // StartSequencer20 is called.
                CheckSequencerOpen(20);
                // SEQUENCERAktifmi is indexed by pad number, so index 20 must exist. A pad already
                // marked true there is not started again.
                if (!SEQUENCERAktifmi[20])
                {
                    StartSequencer20();
                }
            }
            // The flag is set after the check. A second press of the same pad therefore skips
            // CheckSequencerOpen and StartSequencer20 and only repeats the steps below. This flag
            // is also what SeqButtonHelper reads to decide which pad's steps a step button edits.
            SEQUENCER20isOn = true;
            // Hiding the info text and calling SequencerOpen happen on every press in mixer mode,
            // even when the pad was already selected.
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-20 PRESSED FINISH
        }
        
    }

    /// <summary>
    /// Same flow as APlay20 for pad 21: play the sound in normal mode, otherwise select the pad for
    /// sequencing and open the sequencer view.
    /// </summary>
    public void APlay21()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction21();
        }
        else
        {
            ///Sequencer Button-21 PRESSED START
            if (!SEQUENCER21isOn)
            {
                // The number passed here, the SEQUENCERAktifmi index, the flag and
                // StartSequencer21 must all name pad 21. A mismatch would start or mark a
                // different sequence than the one selected.
                CheckSequencerOpen(21);
                if (!SEQUENCERAktifmi[21])
                {
                    StartSequencer21();
                }
            }
            SEQUENCER21isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-21 PRESSED FINISH
        }
    }

    /// <summary>
    /// Pad 22 handler. It follows the same two-mode pattern, with all numbers set to 22.
    /// </summary>
    public void APlay22()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction22();
        }
        else
        {
            ///Sequencer Button-22 PRESSED START
            if (!SEQUENCER22isOn)
            {
                // The first-selection guard means pad 22 is checked and possibly started only
                // once, until something elsewhere clears SEQUENCER22isOn.
                CheckSequencerOpen(22);
                if (!SEQUENCERAktifmi[22])
                {
                    StartSequencer22();
                }
            }
            SEQUENCER22isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-22 PRESSED FINISH
        }
    }

    /// <summary>
    /// Pad 23 handler, with the same branch on MixerButtonBoolValue as the pads above.
    /// </summary>
    public void APlay23()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction23();
        }
        else
        {
            ///Sequencer Button-23 PRESSED START
            if (!SEQUENCER23isOn)
            {
                // Order matters: check first, then test SEQUENCERAktifmi[23], then start.
                // Reversing the check and the test would read the array before CheckSequencerOpen
                // has had a chance to update it.
                CheckSequencerOpen(23);
                if (!SEQUENCERAktifmi[23])
                {
                    StartSequencer23();
                }
            }
            SEQUENCER23isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-23 PRESSED FINISH
        }
    }
    /// <summary>
    /// Pad 24 handler. In mixer mode it leaves pad 24 selected whether or not StartSequencer24 ran.
    /// </summary>
    public void APlay24()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction24();
        }
        else
        {
            ///Sequencer Button-24 PRESSED START
            if (!SEQUENCER24isOn)
            {
                // Runs only while SEQUENCER24isOn is still false, i.e. on the first mixer-mode
                // press since the flag was last cleared.
                CheckSequencerOpen(24);
                if (!SEQUENCERAktifmi[24])
                {
                    StartSequencer24();
                }
            }
            SEQUENCER24isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-24 PRESSED FINISH
        }
    }

    /// <summary>
    /// Pad 25 handler, built the same way as the other pad handlers.
    /// </summary>
    public void APlay25()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction25();
        }
        else
        {
            ///Sequencer Button-25 PRESSED START
            if (!SEQUENCER25isOn)
            {
                // Pad 25 is started only when SEQUENCERAktifmi[25] is still false after this
                // check.
                CheckSequencerOpen(25);
                if (!SEQUENCERAktifmi[25])
                {
                    StartSequencer25();
                }
            }
            SEQUENCER25isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-25 PRESSED FINISH
        }
    }

    /// <summary>
    /// Pad 26 handler. Normal mode plays PlayFunction26; mixer mode selects pad 26.
    /// </summary>
    public void APlay26()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction26();
        }
        else
        {
            ///Sequencer Button-26 PRESSED START
            if (!SEQUENCER26isOn)
            {
                // Same check-then-start order as the other pads, applied to index 26.
                CheckSequencerOpen(26);
                if (!SEQUENCERAktifmi[26])
                {
                    StartSequencer26();
                }
            }
            SEQUENCER26isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-26 PRESSED FINISH
        }
    }

    /// <summary>
    /// Pad 27 handler, with the same structure and numbers set to 27.
    /// </summary>
    public void APlay27()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction27();
        }
        else
        {
            ///Sequencer Button-27 PRESSED START
            if (!SEQUENCER27isOn)
            {
                // CheckSequencerOpen receives the pad number, so it can act on that pad's entries
                // before StartSequencer27 is considered.
                CheckSequencerOpen(27);
                if (!SEQUENCERAktifmi[27])
                {
                    StartSequencer27();
                }
            }
            SEQUENCER27isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-27 PRESSED FINISH
        }
    }

    /// <summary>
    /// Pad 28 handler. The two modes never overlap: a press either plays or selects.
    /// </summary>
    public void APlay28()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction28();
        }
        else
        {
            ///Sequencer Button-28 PRESSED START
            if (!SEQUENCER28isOn)
            {
                // The guard skips this block on repeat presses, so pad 28 is not checked or
                // restarted while already selected.
                CheckSequencerOpen(28);
                if (!SEQUENCERAktifmi[28])
                {
                    StartSequencer28();
                }
            }
            SEQUENCER28isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-28 PRESSED FINISH
        }
    }

    /// <summary>
    /// Pad 29 handler, with the same two-mode pattern.
    /// </summary>
    public void APlay29()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction29();
        }
        else
        {
            ///Sequencer Button-29 PRESSED START
            if (!SEQUENCER29isOn)
            {
                // Index 29 is used both for the check and for SEQUENCERAktifmi, which keeps the
                // start decision tied to this pad.
                CheckSequencerOpen(29);
                if (!SEQUENCERAktifmi[29])
                {
                    StartSequencer29();
                }
            }
            SEQUENCER29isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-29 PRESSED FINISH
        }
    }

    /// <summary>
    /// Pad 30 handler, with the same two-mode pattern as the pads above.
    /// </summary>
    public void APlay30()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction30();
        }
        else
        {
            ///Sequencer Button-30 PRESSED START
            if (!SEQUENCER30isOn)
            {
                // On first selection pad 30 is checked, then started if not already marked in
                // SEQUENCERAktifmi.
                CheckSequencerOpen(30);
                if (!SEQUENCERAktifmi[30])
                {
                    StartSequencer30();
                }
            }
            SEQUENCER30isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-30 PRESSED FINISH
        }
    }

    /// <summary>
    /// Pad 31 handler. Every pad handler in this set ends with SequencerOpen in mixer mode.
    /// </summary>
    public void APlay31()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction31();
        }
        else
        {
            ///Sequencer Button-31 PRESSED START
            if (!SEQUENCER31isOn)
            {
                // Pad 31 follows the same first-selection guard, and StartSequencer31 runs only
                // when its SEQUENCERAktifmi entry is false.
                CheckSequencerOpen(31);
                if (!SEQUENCERAktifmi[31])
                {
                    StartSequencer31();
                }
            }
            SEQUENCER31isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-31 PRESSED FINISH
        }
    }

    /// <summary>
    /// Pad 32 handler, the highest pad handled here. It also needs SEQUENCERAktifmi to hold index
    /// 32.
    /// </summary>
    public void APlay32()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction32();
        }
        else
        {
            ///Sequencer Button-32 PRESSED START
            if (!SEQUENCER32isOn)
            {
                // Same check-then-start order, here for pad 32.
                CheckSequencerOpen(32);
                if (!SEQUENCERAktifmi[32])
                {
                    StartSequencer32();
                }
            }
            SEQUENCER32isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
            /// Sequencer Button-32 PRESSED FINISH
        }
    }
    


    /// <summary>
    /// Sequencer START
    /// </summary>
    private void SeqButtonHelper(int WhichStep)
    {
        // A chain of else-if tests from pad 1 up to pad 32 picks the pad to edit: only the
        // lowest-numbered pad whose flag is true is changed. Example: with SEQUENCER3isOn and
        // SEQUENCER20isOn both true, step 5 toggles SeqStep[3,5] and leaves SeqStep[20,5] as it
        // was.
        if (SEQUENCER1isOn)
        {
            // Toggle. A true cell becomes false and SeqiconEraser is called; a false cell becomes
            // true and SeqiconDrawer is called. Both receive the pad number, not the step number.
            if (SeqStep[1, WhichStep] == true)
            {
                SeqStep[1, WhichStep] = false;
                SeqiconEraser(1);
            }
            else
            {
                SeqStep[1, WhichStep] = true;
                SeqiconDrawer(1);
            }
            // ButtonPressed receives the value after the toggle, so the step button at index
            // WhichStep gets the new state rather than the old one.
            ButtonPressed(SeqStep[1, WhichStep], SequencerButton[WhichStep]);

        }
        else
            if (SEQUENCER2isOn)
        {
            // Reached only when pad 1's flag is false. Each later branch likewise requires all
            // lower flags to be false.
            if (SeqStep[2, WhichStep] == true)
            {
                SeqStep[2, WhichStep] = false;
                SeqiconEraser(2);
            }
            else
            {
                SeqStep[2, WhichStep] = true;
                SeqiconDrawer(2);
            }
            ButtonPressed(SeqStep[2, WhichStep], SequencerButton[WhichStep]);

        }
        else
                if (SEQUENCER3isOn)
        {
            // Same toggle for pad 3. The pad number appears five times in each branch, and all
            // five must match.
            if (SeqStep[3, WhichStep] == true)
            {
                SeqStep[3, WhichStep] = false;
                SeqiconEraser(3);
            }
            else
            {
                SeqStep[3, WhichStep] = true;
                SeqiconDrawer(3);
            }
            ButtonPressed(SeqStep[3, WhichStep], SequencerButton[WhichStep]);

        }
        else
           if (SEQUENCER4isOn)
        {
            if (SeqStep[4, WhichStep] == true)
            {
                SeqStep[4, WhichStep] = false;
                SeqiconEraser(4);
            }
            else
            {
                SeqStep[4, WhichStep] = true;
                SeqiconDrawer(4);
            }
            ButtonPressed(SeqStep[4, WhichStep], SequencerButton[WhichStep]);

        }
        else
                 if (SEQUENCER5isOn)
        {
            // Pad 5 branch. The first index of SeqStep is the pad and the second is the step.
            if (SeqStep[5, WhichStep] == true)
            {
                SeqStep[5, WhichStep] = false;
                SeqiconEraser(5);
            }
            else
            {
                SeqStep[5, WhichStep] = true;
                SeqiconDrawer(5);
            }
            ButtonPressed(SeqStep[5, WhichStep], SequencerButton[WhichStep]);

        }
        else
                       if (SEQUENCER6isOn)
        {
            if (SeqStep[6, WhichStep] == true)
            {
                SeqStep[6, WhichStep] = false;
                SeqiconEraser(6);
            }
            else
            {
                SeqStep[6, WhichStep] = true;
                SeqiconDrawer(6);
            }
            ButtonPressed(SeqStep[6, WhichStep], SequencerButton[WhichStep]);

        }
        else
                        if (SEQUENCER7isOn)
        {
            if (SeqStep[7, WhichStep] == true)
            {
                SeqStep[7, WhichStep] = false;
                SeqiconEraser(7);
            }
            else
            {
                SeqStep[7, WhichStep] = true;
                SeqiconDrawer(7);
            }
            ButtonPressed(SeqStep[7, WhichStep], SequencerButton[WhichStep]);

        }
        else
                            if (SEQUENCER8isOn)
        {
            if (SeqStep[8, WhichStep] == true)
            {
                SeqStep[8, WhichStep] = false;
                SeqiconEraser(8);
            }
            else
            {
                SeqStep[8, WhichStep] = true;
                SeqiconDrawer(8);
            }
            ButtonPressed(SeqStep[8, WhichStep], SequencerButton[WhichStep]);

        }
        else
                             if (SEQUENCER9isOn)
        {
            if (SeqStep[9, WhichStep] == true)
            {
                SeqStep[9, WhichStep] = false;
                SeqiconEraser(9);
            }
            else
            {
                SeqStep[9, WhichStep] = true;
                SeqiconDrawer(9);
            }
            ButtonPressed(SeqStep[9, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                if (SEQUENCER10isOn)
        {
            // Pad 10 branch. An icon is drawn or erased on every press, whichever way the cell
            // flips.
            if (SeqStep[10, WhichStep] == true)
            {
                SeqStep[10, WhichStep] = false;
                SeqiconEraser(10);
            }
            else
            {
                SeqStep[10, WhichStep] = true;
                SeqiconDrawer(10);
            }
            ButtonPressed(SeqStep[10, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                  if (SEQUENCER11isOn)
        {
            if (SeqStep[11, WhichStep] == true)
            {
                SeqStep[11, WhichStep] = false;
                SeqiconEraser(11);
            }
            else
            {
                SeqStep[11, WhichStep] = true;
                SeqiconDrawer(11);
            }
            ButtonPressed(SeqStep[11, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                     if (SEQUENCER12isOn)
        {
            if (SeqStep[12, WhichStep] == true)
            {
                SeqStep[12, WhichStep] = false;
                SeqiconEraser(12);
            }
            else
            {
                SeqStep[12, WhichStep] = true;
                SeqiconDrawer(12);
            }
            ButtonPressed(SeqStep[12, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                  if (SEQUENCER13isOn)
        {
            if (SeqStep[13, WhichStep] == true)
            {
                SeqStep[13, WhichStep] = false;
                SeqiconEraser(13);
            }
            else
            {
                SeqStep[13, WhichStep] = true;
                SeqiconDrawer(13);
            }
            ButtonPressed(SeqStep[13, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                      if (SEQUENCER14isOn)
        {
            if (SeqStep[14, WhichStep] == true)
            {
                SeqStep[14, WhichStep] = false;
                SeqiconEraser(14);
            }
            else
            {
                SeqStep[14, WhichStep] = true;
                SeqiconDrawer(14);
            }
            ButtonPressed(SeqStep[14, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                       if (SEQUENCER15isOn)
        {
            // Pad 15 branch, with the same toggle, icon call and button update.
            if (SeqStep[15, WhichStep] == true)
            {
                SeqStep[15, WhichStep] = false;
                SeqiconEraser(15);
            }
            else
            {
                SeqStep[15, WhichStep] = true;
                SeqiconDrawer(15);
            }
            ButtonPressed(SeqStep[15, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                        if (SEQUENCER16isOn)
        {
            if (SeqStep[16, WhichStep] == true)
            {
                SeqStep[16, WhichStep] = false;
                SeqiconEraser(16);
            }
            else
            {
                SeqStep[16, WhichStep] = true;
                SeqiconDrawer(16);
            }
            ButtonPressed(SeqStep[16, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                         if (SEQUENCER17isOn)
        {
            if (SeqStep[17, WhichStep] == true)
            {
                SeqStep[17, WhichStep] = false;
                SeqiconEraser(17);
            }
            else
            {
                SeqStep[17, WhichStep] = true;
                SeqiconDrawer(17);
            }
            ButtonPressed(SeqStep[17, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                          if (SEQUENCER18isOn)
        {
            if (SeqStep[18, WhichStep] == true)
            {
                SeqStep[18, WhichStep] = false;
                SeqiconEraser(18);
            }
            else
            {
                SeqStep[18, WhichStep] = true;
                SeqiconDrawer(18);
            }
            ButtonPressed(SeqStep[18, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                           if (SEQUENCER19isOn)
        {
            if (SeqStep[19, WhichStep] == true)
            {
                SeqStep[19, WhichStep] = false;
                SeqiconEraser(19);
            }
            else
            {
                SeqStep[19, WhichStep] = true;
                SeqiconDrawer(19);
            }
            ButtonPressed(SeqStep[19, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                            if (SEQUENCER20isOn)
        {
            // Pads 20 to 32 are reached only when every lower-numbered flag is false, because all
            // branches belong to one else-if chain.
            if (SeqStep[20, WhichStep] == true)
            {
                SeqStep[20, WhichStep] = false;
                SeqiconEraser(20);
            }
            else
            {
                SeqStep[20, WhichStep] = true;
                SeqiconDrawer(20);
            }
            ButtonPressed(SeqStep[20, WhichStep], SequencerButton[WhichStep]);
        }
        else
                                             if (SEQUENCER21isOn)
        {
            if (SeqStep[21, WhichStep] == true)
            {
                SeqStep[21, WhichStep] = false;
                SeqiconEraser(21);
            }
            else
            {
                SeqStep[21, WhichStep] = true;
                SeqiconDrawer(21);
            }
            ButtonPressed(SeqStep[21, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                              if (SEQUENCER22isOn)
        {
            if (SeqStep[22, WhichStep] == true)
            {
                SeqStep[22, WhichStep] = false;
                SeqiconEraser(22);
            }
            else
            {
                SeqStep[22, WhichStep] = true;
                SeqiconDrawer(22);
            }
            ButtonPressed(SeqStep[22, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                               if (SEQUENCER23isOn)
        {
            if (SeqStep[23, WhichStep] == true)
            {
                SeqStep[23, WhichStep] = false;
                SeqiconEraser(23);
            }
            else
            {
                SeqStep[23, WhichStep] = true;
                SeqiconDrawer(23);
            }
            ButtonPressed(SeqStep[23, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                                if (SEQUENCER24isOn)
        {
            if (SeqStep[24, WhichStep] == true)
            {
                SeqStep[24, WhichStep] = false;
                SeqiconEraser(24);
            }
            else
            {
                SeqStep[24, WhichStep] = true;
                SeqiconDrawer(24);
            }
            ButtonPressed(SeqStep[24, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                                 if (SEQUENCER25isOn)
        {
            // Pad 25 branch. Here SeqStep needs a first index of at least 25.
            if (SeqStep[25, WhichStep] == true)
            {
                SeqStep[25, WhichStep] = false;
                SeqiconEraser(25);
            }
            else
            {
                SeqStep[25, WhichStep] = true;
                SeqiconDrawer(25);
            }
            ButtonPressed(SeqStep[25, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                                  if (SEQUENCER26isOn)
        {
            if (SeqStep[26, WhichStep] == true)
            {
                SeqStep[26, WhichStep] = false;
                SeqiconEraser(26);
            }
            else
            {
                SeqStep[26, WhichStep] = true;
                SeqiconDrawer(26);
            }
            ButtonPressed(SeqStep[26, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                                   if (SEQUENCER27isOn)
        {
            if (SeqStep[27, WhichStep] == true)
            {
                SeqStep[27, WhichStep] = false;
                SeqiconEraser(27);
            }
            else
            {
                SeqStep[27, WhichStep] = true;
                SeqiconDrawer(27);
            }
            ButtonPressed(SeqStep[27, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                                    if (SEQUENCER28isOn)
        {
            if (SeqStep[28, WhichStep] == true)
            {
                SeqStep[28, WhichStep] = false;
                SeqiconEraser(28);
            }
            else
            {
                SeqStep[28, WhichStep] = true;
                SeqiconDrawer(28);
            }
            ButtonPressed(SeqStep[28, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                                     if (SEQUENCER29isOn)
        {
            if (SeqStep[29, WhichStep] == true)
            {
                SeqStep[29, WhichStep] = false;
                SeqiconEraser(29);
            }
            else
            {
                SeqStep[29, WhichStep] = true;
                SeqiconDrawer(29);
            }
            ButtonPressed(SeqStep[29, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                                      if (SEQUENCER30isOn)
        {
            if (SeqStep[30, WhichStep] == true)
            {
                SeqStep[30, WhichStep] = false;
                SeqiconEraser(30);
            }
            else
            {
                SeqStep[30, WhichStep] = true;
                SeqiconDrawer(30);
            }
            ButtonPressed(SeqStep[30, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                                       if (SEQUENCER31isOn)
        {
            // Pad 31 branch. Selecting pad 31 in APlay31 makes this branch live, unless a lower
            // flag is also set.
            if (SeqStep[31, WhichStep] == true)
            {
                SeqStep[31, WhichStep] = false;
                SeqiconEraser(31);
            }
            else
            {
                SeqStep[31, WhichStep] = true;
                SeqiconDrawer(31);
            }
            ButtonPressed(SeqStep[31, WhichStep], SequencerButton[WhichStep]);

        }
        else
                                                        if (SEQUENCER32isOn)
        {
            if (SeqStep[32, WhichStep] == true)
            {
                SeqStep[32, WhichStep] = false;
                SeqiconEraser(32);
            }
            else
            {
                SeqStep[32, WhichStep] = true;
                SeqiconDrawer(32);
            }
            // This is the last branch and there is no final else. With all 32 flags false, no
            // SeqStep cell, icon or button changes.
            ButtonPressed(SeqStep[32, WhichStep], SequencerButton[WhichStep]);

        }
        
        
    }



    /// <summary>
    /// Each step button passes its own step number, which is both the SeqStep column and the
    /// SequencerButton index. Step 1 edits SeqStep[N,1] and SequencerButton[1] for the selected pad
    /// N.
    /// </summary>
    public void _ButtonSeqBool1()
    {
        SeqButtonHelper(1);
     }

    /// <summary>
    /// Step 2 edits column 2 of whichever pad is currently selected.
    /// </summary>
    public void _ButtonSeqBool2()
    {
        SeqButtonHelper(2);
    }

    public void _ButtonSeqBool3()
    {
        SeqButtonHelper(3);
    }

    public void _ButtonSeqBool4()
    {
        SeqButtonHelper(4);
    }

    public void _ButtonSeqBool5()
    {
        SeqButtonHelper(5);
    }

   public void _ButtonSeqBool6()
    {
        SeqButtonHelper(6);
    }

    public void _ButtonSeqBool7()
    {
        SeqButtonHelper(7);
    }

    public void _ButtonSeqBool8()
    {
        SeqButtonHelper(8);
    }
    public void _ButtonSeqBool9()
    {
        SeqButtonHelper(9);
    }

    /// <summary>
    /// Step 10 edits SeqStep[N,10] and the tenth entry in SequencerButton.
    /// </summary>
    public void _ButtonSeqBool10()
    {
        SeqButtonHelper(10);
    }

    public void _ButtonSeqBool11()
    {
        SeqButtonHelper(11);
    }

    public void _ButtonSeqBool12()
    {
        SeqButtonHelper(12);
    }

    public void _ButtonSeqBool13()
    {
        SeqButtonHelper(13);
    }

    public void _ButtonSeqBool14()
    {
        SeqButtonHelper(14);
    }

    public void _ButtonSeqBool15()
    {
        SeqButtonHelper(15);
    }

    public void _ButtonSeqBool16()
    {
        SeqButtonHelper(16);
    }

    public void _ButtonSeqBool17()
    {
        SeqButtonHelper(17);
    }

    public void _ButtonSeqBool18()
    {
        SeqButtonHelper(18);
    }

    public void _ButtonSeqBool19()
    {
        SeqButtonHelper(19);
    }

    /// <summary>
    /// Step 20 is a column index, not a pad number. It edits SeqStep[N,20] for the selected pad and
    /// has no link to APlay20.
    /// </summary>
    public void _ButtonSeqBool20()
    {
        SeqButtonHelper(20);
    }

    public void _ButtonSeqBool21()
    {
        SeqButtonHelper(21);
    }

    public void _ButtonSeqBool22()
    {
        SeqButtonHelper(22);
    }
    public void _ButtonSeqBool23()
    {
        SeqButtonHelper(23);
    }

    public void _ButtonSeqBool24()
    {
        SeqButtonHelper(24);
    }

    public void _ButtonSeqBool25()
    {
        SeqButtonHelper(25);
    }

    public void _ButtonSeqBool26()
    {
        SeqButtonHelper(26);
    }

    public void _ButtonSeqBool27()
    {
        SeqButtonHelper(27);
    }

    public void _ButtonSeqBool28()
    {
        SeqButtonHelper(28);
    }

    public void _ButtonSeqBool29()
    {
        SeqButtonHelper(29);
    }

   /// <summary>
   /// Step 30 edits SeqStep[N,30] and SequencerButton[30], so both arrays must reach index 30.
   /// </summary>
   public void _ButtonSeqBool30()
    {
        SeqButtonHelper(30);
    }

    
    

    // checksAddress saver
    private void SequencerSaver(int WhichButton, int WhichSequence, int isOpen)
    {
        // The key joins button and sequence with '#'. For example, WhichButton 4, WhichSequence 7
        // and isOpen 1 store "1" under "4#7". The separator keeps pairs such as 1#23 and 12#3
        // apart. A later call with the same pair overwrites the stored value, and isOpen is saved
        // as text, so readers must parse it back to a number.
        PlayerPrefs.SetString(WhichButton + "#" + WhichSequence, isOpen.ToString());
    }


    // Sequencer FINISH



}
