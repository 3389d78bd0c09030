/*
 * Part of the sequencer engine that handles custom-pad reset, entry into the custom sample pack,
 * the splash, rate and quit dialogs, interstitial ads, and the per-pad entry points APlay1 to
 * APlay19. Pad slots, audio sources and sequencer data are all indexed from 1, so slot 0 of each
 * array is never touched here. PlayerPrefs holds the persistent state: the CustomPad1 to
 * CustomPad32 keys, SoundPack and RateOfferisDone. The ad flow runs in a fixed order: the delayed
 * request, then the load handler, which shows a lock panel, then CloseLockPanel, which shows the
 * ad, then the close handler, which restores volume. Each APlay method either plays its pad's
 * sound directly or, in mixer mode, opens and starts that pad's step sequencer.
 */
using GoogleMobileAds.Api;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{


    #region Custom Functions

    /// <summary>
    /// Clears every custom pad assignment in three steps: it repaints the pads recorded in
    /// PlayerPrefs, then clears the slot UI and audio, and last erases the saved keys. The stored
    /// values must be read before they are set to 0 at the end, or no pad would be repainted.
    /// </summary>
    void ResetCustomPlayer()
    {
        // Each CustomPadN key holds the index of a SoundObjectImage, not a flag. 0 means
        // unassigned, and it is also what GetInt returns for a missing key. For example, if
        // CustomPad5 holds 12, SoundObjectImage[12] turns Blue, and a key holding 0 is skipped. A
        // nonzero value above the array's last index would throw.
        if (PlayerPrefs.GetInt("CustomPad1") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad1")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad2") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad2")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad3") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad3")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad4") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad4")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad5") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad5")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad6") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad6")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad7") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad7")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad8") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad8")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad9") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad9")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad10") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad10")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad11") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad11")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad12") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad12")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad13") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad13")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad14") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad14")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad15") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad15")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad16") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad16")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad17") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad17")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad18") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad18")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad19") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad19")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad20") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad20")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad21") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad21")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad22") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad22")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad23") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad23")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad24") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad24")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad25") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad25")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad26") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad26")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad27") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad27")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad28") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad28")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad29") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad29")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad30") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad30")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad31") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad31")].sprite = Blue;
        }

        if (PlayerPrefs.GetInt("CustomPad32") != 0)
        {
            SoundObjectImage[PlayerPrefs.GetInt("CustomPad32")].sprite = Blue;
        }


        // Hides the per-slot assignment markers for slots 1 through 32, so AssignButtonimages
        // needs at least 33 elements.
        AssignButtonimages[1].enabled = false;
        AssignButtonimages[2].enabled = false;
        AssignButtonimages[3].enabled = false;
        AssignButtonimages[4].enabled = false;
        AssignButtonimages[5].enabled = false;
        AssignButtonimages[6].enabled = false;
        AssignButtonimages[7].enabled = false;
        AssignButtonimages[8].enabled = false;
        AssignButtonimages[9].enabled = false;
        AssignButtonimages[10].enabled = false;
        AssignButtonimages[11].enabled = false;
        AssignButtonimages[12].enabled = false;
        AssignButtonimages[13].enabled = false;
        AssignButtonimages[14].enabled = false;
        AssignButtonimages[15].enabled = false;
        AssignButtonimages[16].enabled = false;
        AssignButtonimages[17].enabled = false;
        AssignButtonimages[18].enabled = false;
        AssignButtonimages[19].enabled = false;
        AssignButtonimages[20].enabled = false;
        AssignButtonimages[21].enabled = false;
        AssignButtonimages[22].enabled = false;
        AssignButtonimages[23].enabled = false;
        AssignButtonimages[24].enabled = false;
        AssignButtonimages[25].enabled = false;
        AssignButtonimages[26].enabled = false;
        AssignButtonimages[27].enabled = false;
        AssignButtonimages[28].enabled = false;
        AssignButtonimages[29].enabled = false;
        AssignButtonimages[30].enabled = false;
        AssignButtonimages[31].enabled = false;
        AssignButtonimages[32].enabled = false;

        // Removes the clip from each of the 32 custom slots, so a later play on these sources has
        // no audio until a clip is set again.
        AudioSource[1].clip = null;
        AudioSource[2].clip = null;
        AudioSource[3].clip = null;
        AudioSource[4].clip = null;
        AudioSource[5].clip = null;
        AudioSource[6].clip = null;
        AudioSource[7].clip = null;
        AudioSource[8].clip = null;
        AudioSource[9].clip = null;
        AudioSource[10].clip = null;
        AudioSource[11].clip = null;
        AudioSource[12].clip = null;
        AudioSource[13].clip = null;
        AudioSource[14].clip = null;
        AudioSource[15].clip = null;
        AudioSource[16].clip = null;
        AudioSource[17].clip = null;
        AudioSource[18].clip = null;
        AudioSource[19].clip = null;
        AudioSource[20].clip = null;
        AudioSource[21].clip = null;
        AudioSource[22].clip = null;
        AudioSource[23].clip = null;
        AudioSource[24].clip = null;
        AudioSource[25].clip = null;
        AudioSource[26].clip = null;
        AudioSource[27].clip = null;
        AudioSource[28].clip = null;
        AudioSource[29].clip = null;
        AudioSource[30].clip = null;
        AudioSource[31].clip = null;
        AudioSource[32].clip = null;

        // Persists the cleared state, so the next run, or the next call to this method, finds no
        // assignments and skips all the repaint checks above.
        PlayerPrefs.SetInt("CustomPad1", 0);
        PlayerPrefs.SetInt("CustomPad2", 0);
        PlayerPrefs.SetInt("CustomPad3", 0);
        PlayerPrefs.SetInt("CustomPad4", 0);
        PlayerPrefs.SetInt("CustomPad5", 0);
        PlayerPrefs.SetInt("CustomPad6", 0);
        PlayerPrefs.SetInt("CustomPad7", 0);
        PlayerPrefs.SetInt("CustomPad8", 0);
        PlayerPrefs.SetInt("CustomPad9", 0);
        PlayerPrefs.SetInt("CustomPad10", 0);
        PlayerPrefs.SetInt("CustomPad11", 0);
        PlayerPrefs.SetInt("CustomPad12", 0);
        PlayerPrefs.SetInt("CustomPad13", 0);
        PlayerPrefs.SetInt("CustomPad14", 0);
        PlayerPrefs.SetInt("CustomPad15", 0);
        PlayerPrefs.SetInt("CustomPad16", 0);
        PlayerPrefs.SetInt("CustomPad17", 0);
        PlayerPrefs.SetInt("CustomPad18", 0);
        PlayerPrefs.SetInt("CustomPad19", 0);
        PlayerPrefs.SetInt("CustomPad20", 0);
        PlayerPrefs.SetInt("CustomPad21", 0);
        PlayerPrefs.SetInt("CustomPad22", 0);
        PlayerPrefs.SetInt("CustomPad23", 0);
        PlayerPrefs.SetInt("CustomPad24", 0);
        PlayerPrefs.SetInt("CustomPad25", 0);
        PlayerPrefs.SetInt("CustomPad26", 0);
        PlayerPrefs.SetInt("CustomPad27", 0);
        PlayerPrefs.SetInt("CustomPad28", 0);
        PlayerPrefs.SetInt("CustomPad29", 0);
        PlayerPrefs.SetInt("CustomPad30", 0);
        PlayerPrefs.SetInt("CustomPad31", 0);
        PlayerPrefs.SetInt("CustomPad32", 0);
    }


    /// <summary>
    /// Prepares the players for the custom pack and then always loads it through SetSamplePack4.
    /// </summary>
    void EnteringCustomSection()
    {
        // Clips are cleared only when the saved pack is 1, 2, 3 or 5. A saved value of 4, or any
        // other value, including 0 when the key is unset, leaves the current clips in place before
        // SetSamplePack4 runs.
        if (PlayerPrefs.GetInt("SoundPack") == 1 || PlayerPrefs.GetInt("SoundPack") == 2 || PlayerPrefs.GetInt("SoundPack") == 3 || PlayerPrefs.GetInt("SoundPack") == 5)
        {
            AudioSource[1].clip = null;
            AudioSource[2].clip = null;
            AudioSource[3].clip = null;
            AudioSource[4].clip = null;
            AudioSource[5].clip = null;
            AudioSource[6].clip = null;
            AudioSource[7].clip = null;
            AudioSource[8].clip = null;
            AudioSource[9].clip = null;
            AudioSource[10].clip = null;
            AudioSource[11].clip = null;
            AudioSource[12].clip = null;
            AudioSource[13].clip = null;
            AudioSource[14].clip = null;
            AudioSource[15].clip = null;
            AudioSource[16].clip = null;
            AudioSource[17].clip = null;
            AudioSource[18].clip = null;
            AudioSource[19].clip = null;
            AudioSource[20].clip = null;
            AudioSource[21].clip = null;
            AudioSource[22].clip = null;
            AudioSource[23].clip = null;
            AudioSource[24].clip = null;
            AudioSource[25].clip = null;
            AudioSource[26].clip = null;
            AudioSource[27].clip = null;
            AudioSource[28].clip = null;
            AudioSource[29].clip = null;
            AudioSource[30].clip = null;
            AudioSource[31].clip = null;
            AudioSource[32].clip = null;


        }

      
        // Runs whether or not the clips were cleared above.
        SetSamplePack4();

    }



    /// <summary>
    /// Returns from the sound-pack and main menus by turning off the menu glow and setting both
    /// animator flags to false. SoundPackAcKapa and MainMenuAcKapa are set to 1 so that other code
    /// reading them sees both menus as closed.
    /// </summary>
    void BacktoTheMainScreen()
    {
        MenuButtonGlow.enabled = false;
        SoundPackAcKapa = 1;
        MainMenuAcKapa = 1;
        MainAnimator.SetBool("SoundPackMenuis", false);
        MainAnimator.SetBool("MainMenuis", false);
    }

    /// <summary>
    /// Hides the splash with a half-second delay instead of at once.
    /// </summary>
    void TimerHandlerForSplashHide()
    {
        StartCoroutine(WaitThenHideSplash(0.5f));
    }

    /// <summary>
    /// WaitForSeconds counts scaled time, so while Time.timeScale is 0 the splash stays up. A
    /// StopAllCoroutines call during the wait, such as the one in the rate handlers, cancels the
    /// hide.
    /// </summary>
    IEnumerator WaitThenHideSplash(float time)
    {
        yield return new WaitForSeconds(time);
        //Code inside this block will be executed after the wait time in the declaration.
        MegaSplash.HideSplash();
    }

    /// <summary>
    /// Stops every coroutine on this component, including sequencer loops and any pending splash
    /// hide, and all players, so no audio keeps running when the store page opens through a market
    /// URI.
    /// </summary>
    public void AAARateMyApp()
    {
        StopAllCoroutines();
        StopAllPlayer();
        Application.OpenURL("market://details?id=com.EvmeVia.PopMusicMaker");
    }

    /// <summary>
    /// Behaves the same as AAARateMyApp, but then quits the app. Application.Quit has no effect in
    /// the editor.
    /// </summary>
    public void AAARateMyAppV2()
    {
        StopAllCoroutines();
        StopAllPlayer();
        Application.OpenURL("market://details?id=com.EvmeVia.PopMusicMaker");
        Application.Quit();
    }

    /// <summary>
    /// Callback hook with no body. Nothing happens when it is raised.
    /// </summary>
    public void onReceiveAd()
    {
    }

    /// <summary>
    /// Callback hook with no body, so a failed ad receive is silently ignored.
    /// </summary>
    public void onFailedToReceiveAd()
    {
    }

    /// <summary>
    /// Defers the ad request by 4.44 seconds. Invoke finds the method by its string name, so
    /// renaming RequestInterstitial without updating this string stops ads from loading, and no
    /// compile error warns of it.
    /// </summary>
    void ReklamlariYukleAdmob()
    {
        Invoke("RequestInterstitial",4.44f);
    }

   

    /// <summary>
    /// Each call builds a new InterstitialAd and overwrites the interstitial field, which
    /// CloseLockPanel later shows. Only the loaded and closed events are subscribed here, so a
    /// failed load raises no handler in this class.
    /// </summary>
    public void RequestInterstitial()
    {
        // The ad unit identifier is passed unchanged to the InterstitialAd constructor.
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        // Initialize an InterstitialAd.
        interstitial = new InterstitialAd(adUnitId);

        // Called when an ad request has successfully loaded.
        interstitial.OnAdLoaded += HandleOnAdLoaded;

        // Called when the ad is closed.
        interstitial.OnAdClosed += HandleOnAdClosed;

        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        interstitial.LoadAd(request);
}

    /// <summary>
    /// When the ad has loaded, this blocks input with LockPanel, halves the global volume, and
    /// waits 1.111 seconds before CloseLockPanel shows the ad. The lowered volume stays until
    /// HandleOnAdClosed runs.
    /// </summary>
    public void HandleOnAdLoaded(object sender, System.EventArgs args)
    {
        LockPanel.SetActive(true);
        AudioListener.volume = 0.5f;
        Invoke("CloseLockPanel", 1.111f);

    }

    /// <summary>
    /// Left empty, and it is not attached to any event in RequestInterstitial.
    /// </summary>
    public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
    }

    /// <summary>
    /// Reached only through the Invoke in HandleOnAdLoaded, so interstitial is the ad that just
    /// loaded. It shows the ad before hiding the lock panel, so there is no moment when the panel
    /// is gone and the ad has not yet been asked to show.
    /// </summary>
    void CloseLockPanel()
    {
        interstitial.Show();
        LockPanel.SetActive(false);
    }

    /// <summary>
    /// Undoes the 0.5 volume set in HandleOnAdLoaded by putting the global listener back to full
    /// volume.
    /// </summary>
    public void HandleOnAdClosed(object sender, System.EventArgs args)
    {
        AudioListener.volume = 1;
    }
    /// <summary>
    /// Quit confirmation. It ends the app, and Application.Quit is ignored in the editor.
    /// </summary>
    public void _ExitMe()
    {
        Application.Quit();
    }

    /// <summary>
    /// Closes the quit dialog. ExitHelper is set to 1 so that other code reading this flag sees the
    /// dialog as dismissed.
    /// </summary>
    public void _ExitMeCancel()
    {
        QuitPanel.SetActive(false);
        ExitHelper = 1;
    }

    /// <summary>
    /// Declining to rate still stores RateOfferisDone as 1, so the offer is recorded as done. The
    /// rate panel is then swapped for the quit dialog.
    /// </summary>
    public void _RateRejected()
    {
        PlayerPrefs.SetInt("RateOfferisDone", 1);
        RatePanel.SetActive(false);
        QuitPanel.SetActive(true);
    }

    /// <summary>
    /// Records the offer as done before the animation, so the flag is saved even if the user leaves
    /// during the Rate2 animation.
    /// </summary>
    public void _RateStep2()
    {
        PlayerPrefs.SetInt("RateOfferisDone", 1);
        RatePanelAnimator.SetTrigger("Rate2");
    }

    /// <summary>
    /// Syncs the step grid on screen with one sequencer's stored pattern by passing each step's
    /// on/off value from SeqStep[WhichSequencer, step] to ButtonPressed with the matching
    /// SequencerButton. Steps 1 to 30 are covered, then the BPM text is set from BPMSeq. For
    /// example, WhichSequencer 3 with steps 1 and 5 on sends true for buttons 1 and 5 and false for
    /// the other 28.
    /// </summary>
    void CheckSequencerOpen(int WhichSequencer)
    {
        ButtonPressed(SeqStep[WhichSequencer, 1], SequencerButton[1]);
        ButtonPressed(SeqStep[WhichSequencer, 2], SequencerButton[2]);
        ButtonPressed(SeqStep[WhichSequencer, 3], SequencerButton[3]);
        ButtonPressed(SeqStep[WhichSequencer, 4], SequencerButton[4]);
        ButtonPressed(SeqStep[WhichSequencer, 5], SequencerButton[5]);
        ButtonPressed(SeqStep[WhichSequencer, 6], SequencerButton[6]);
        ButtonPressed(SeqStep[WhichSequencer, 7], SequencerButton[7]);
        ButtonPressed(SeqStep[WhichSequencer, 8], SequencerButton[8]);
        ButtonPressed(SeqStep[WhichSequencer, 9], SequencerButton[9]);
        ButtonPressed(SeqStep[WhichSequencer, 10], SequencerButton[10]);
        ButtonPressed(SeqStep[WhichSequencer, 11], SequencerButton[11]);
        ButtonPressed(SeqStep[WhichSequencer, 12], SequencerButton[12]);
        ButtonPressed(SeqStep[WhichSequencer, 13], SequencerButton[13]);
        ButtonPressed(SeqStep[WhichSequencer, 14], SequencerButton[14]);
        ButtonPressed(SeqStep[WhichSequencer, 15], SequencerButton[15]);
        ButtonPressed(SeqStep[WhichSequencer, 16], SequencerButton[16]);
        ButtonPressed(SeqStep[WhichSequencer, 17], SequencerButton[17]);
        ButtonPressed(SeqStep[WhichSequencer, 18], SequencerButton[18]);
        ButtonPressed(SeqStep[WhichSequencer, 19], SequencerButton[19]);
        ButtonPressed(SeqStep[WhichSequencer, 20], SequencerButton[20]);
        ButtonPressed(SeqStep[WhichSequencer, 21], SequencerButton[21]);
        ButtonPressed(SeqStep[WhichSequencer, 22], SequencerButton[22]);
        ButtonPressed(SeqStep[WhichSequencer, 23], SequencerButton[23]);
        ButtonPressed(SeqStep[WhichSequencer, 24], SequencerButton[24]);
        ButtonPressed(SeqStep[WhichSequencer, 25], SequencerButton[25]);
        ButtonPressed(SeqStep[WhichSequencer, 26], SequencerButton[26]);
        ButtonPressed(SeqStep[WhichSequencer, 27], SequencerButton[27]);
        ButtonPressed(SeqStep[WhichSequencer, 28], SequencerButton[28]);
        ButtonPressed(SeqStep[WhichSequencer, 29], SequencerButton[29]);
        ButtonPressed(SeqStep[WhichSequencer, 30], SequencerButton[30]);
        BpmSequencerTv.text = BPMSeq[WhichSequencer].ToString();
    }

    /// <summary>
    /// Marks a sequencer active if any of its 30 steps is on. It also acts as the stop path: an
    /// empty pattern marks it inactive and halts its playback coroutine.
    /// </summary>
    void CheckSequencer(int CurrentSequencer)
    {
        // The OR stops at the first true step, so a pattern with step 1 on ends the check at once.
        // Steps at index 0 or above 30 play no part.
        if (SeqStep[CurrentSequencer, 1] || SeqStep[CurrentSequencer, 2] || SeqStep[CurrentSequencer, 3] ||
            SeqStep[CurrentSequencer, 4] || SeqStep[CurrentSequencer, 5] || SeqStep[CurrentSequencer, 6] ||
            SeqStep[CurrentSequencer, 7] || SeqStep[CurrentSequencer, 8] || SeqStep[CurrentSequencer, 9] ||
            SeqStep[CurrentSequencer, 10] || SeqStep[CurrentSequencer, 11] || SeqStep[CurrentSequencer, 12] ||
            SeqStep[CurrentSequencer, 13] || SeqStep[CurrentSequencer, 14] || SeqStep[CurrentSequencer, 15] ||
            SeqStep[CurrentSequencer, 16] || SeqStep[CurrentSequencer, 17] || SeqStep[CurrentSequencer, 18] ||
            SeqStep[CurrentSequencer, 19] || SeqStep[CurrentSequencer, 20] || SeqStep[CurrentSequencer, 21] ||
            SeqStep[CurrentSequencer, 22] || SeqStep[CurrentSequencer, 23] || SeqStep[CurrentSequencer, 24] ||
            SeqStep[CurrentSequencer, 25] || SeqStep[CurrentSequencer, 26] || SeqStep[CurrentSequencer, 27] ||
            SeqStep[CurrentSequencer, 28] || SeqStep[CurrentSequencer, 29] || SeqStep[CurrentSequencer, 30])
        {
            SEQUENCERAktifmi[CurrentSequencer] = true;
        }
        else
        {
            // With all 30 steps off, for example after the user clears every step of sequencer 7,
            // SEQUENCERAktifmi[7] becomes false and StopCurrentCoroutine(7) stops its loop, so an
            // empty pattern does not keep running.
            SEQUENCERAktifmi[CurrentSequencer] = false;
            StopCurrentCoroutine(CurrentSequencer);
        }
    }

    #endregion

    #region On Off Or Setbuttons

    /// <summary>
    /// Tap handler for pad 1. In normal mode, when MixerButtonBoolValue is false, it plays the
    /// sound at once through PlayFunction1. In mixer mode it opens sequencer 1 instead. The grid is
    /// refreshed and playback started only on the first open, while SEQUENCER1isOn is still false.
    /// Later taps just reopen the view, so the grid is not redrawn over edits.
    /// </summary>
    public void APlay1()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction1();
        }
        else
        {
            // This first-open branch redraws the grid from sequencer 1's stored steps.
            // StartSequencer1 is called only if SEQUENCERAktifmi[1] is false, so a sequencer
            // already marked active is not started a second time.
            if (!SEQUENCER1isOn)
            {
                CheckSequencerOpen(1);
                if (!SEQUENCERAktifmi[1])
                {
                    StartSequencer1();
                }
            }
            // Set after the check, so from here on, taps on pad 1 in mixer mode skip the refresh
            // and start and only call SequencerOpen.
            SEQUENCER1isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();

        }
    }

    /// <summary>
    /// Same two-mode flow as APlay1 for pad 2, using PlayFunction2, sequencer 2, SEQUENCER2isOn and
    /// StartSequencer2.
    /// </summary>
    public void APlay2()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction2();
        }
        else
        {
            // The refresh and start run only on the first open of sequencer 2.
            if (!SEQUENCER2isOn)
            {
                CheckSequencerOpen(2);
                if (!SEQUENCERAktifmi[2])
                {
                    StartSequencer2();
                }
            }
            SEQUENCER2isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }

    }

    /// <summary>
    /// Same flow for pad 3. In normal mode PlayFunction3 plays it, and in mixer mode sequencer 3
    /// opens, with StartSequencer3 called only if it is not already active.
    /// </summary>
    public void APlay3()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction3();
        }
        else
        {
            if (!SEQUENCER3isOn)
            {
                CheckSequencerOpen(3);
                if (!SEQUENCERAktifmi[3])
                {
                    StartSequencer3();
                }
            }
            SEQUENCER3isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 4, with PlayFunction4, SEQUENCER4isOn and StartSequencer4 as its only
    /// differences.
    /// </summary>
    public void APlay4()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction4();
        }
        else
        {
            if (!SEQUENCER4isOn)
            {
                // Loads sequencer 4's saved steps and BPM into the shared grid before deciding
                // whether to start it.
                CheckSequencerOpen(4);
                if (!SEQUENCERAktifmi[4])
                {
                    StartSequencer4();
                }
            }
            SEQUENCER4isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 5, sequencer 5.
    /// </summary>
    public void APlay5()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction5();
        }
        else
        {
            if (!SEQUENCER5isOn)
            {
                CheckSequencerOpen(5);
                if (!SEQUENCERAktifmi[5])
                {
                    StartSequencer5();
                }
            }
            SEQUENCER5isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 6. Because the grid and the BPM text are shared, opening sequencer 6 for
    /// the first time replaces whatever the grid showed before.
    /// </summary>
    public void APlay6()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction6();
        }
        else
        {
            if (!SEQUENCER6isOn)
            {
                CheckSequencerOpen(6);
                if (!SEQUENCERAktifmi[6])
                {
                    StartSequencer6();
                }
            }
            SEQUENCER6isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 7, sequencer 7.
    /// </summary>
    public void APlay7()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction7();
        }
        else
        {
            if (!SEQUENCER7isOn)
            {
                CheckSequencerOpen(7);
                if (!SEQUENCERAktifmi[7])
                {
                    StartSequencer7();
                }
            }
            SEQUENCER7isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 8, sequencer 8.
    /// </summary>
    public void APlay8()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction8();
        }
        else
        {
            if (!SEQUENCER8isOn)
            {
                CheckSequencerOpen(8);
                if (!SEQUENCERAktifmi[8])
                {
                    StartSequencer8();
                }
            }
            SEQUENCER8isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 9, sequencer 9.
    /// </summary>
    public void APlay9()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction9();
        }
        else
        {
            if (!SEQUENCER9isOn)
            {
                CheckSequencerOpen(9);
                if (!SEQUENCERAktifmi[9])
                {
                    StartSequencer9();
                }
            }
            SEQUENCER9isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 10, using PlayFunction10 and StartSequencer10.
    /// </summary>
    public void APlay10()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction10();
        }
        else
        {

            // The refresh and start run only while SEQUENCER10isOn is still false.
            if (!SEQUENCER10isOn)
            {
                CheckSequencerOpen(10);
                if (!SEQUENCERAktifmi[10])
                {
                    StartSequencer10();
                }
            }
            SEQUENCER10isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 11, sequencer 11.
    /// </summary>
    public void APlay11()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction11();
        }
        else
        {

            if (!SEQUENCER11isOn)
            {
                CheckSequencerOpen(11);
                if (!SEQUENCERAktifmi[11])
                {
                    StartSequencer11();
                }
            }
            SEQUENCER11isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 12, sequencer 12.
    /// </summary>
    public void APlay12()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction12();
        }
        else
        {
            if (!SEQUENCER12isOn)
            {
                CheckSequencerOpen(12);
                if (!SEQUENCERAktifmi[12])
                {
                    StartSequencer12();
                }
            }
            SEQUENCER12isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 13, sequencer 13.
    /// </summary>
    public void APlay13()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction13();
        }
        else
        {
            if (!SEQUENCER13isOn)
            {
                CheckSequencerOpen(13);
                if (!SEQUENCERAktifmi[13])
                {
                    StartSequencer13();
                }
            }
            SEQUENCER13isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 14, sequencer 14.
    /// </summary>
    public void APlay14()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction14();
        }
        else
        {
            if (!SEQUENCER14isOn)
            {
                CheckSequencerOpen(14);
                if (!SEQUENCERAktifmi[14])
                {
                    StartSequencer14();
                }
            }
            SEQUENCER14isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 15, sequencer 15.
    /// </summary>
    public void APlay15()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction15();
        }
        else
        {
            if (!SEQUENCER15isOn)
            {
                CheckSequencerOpen(15);
                if (!SEQUENCERAktifmi[15])
                {
                    StartSequencer15();
                }
            }
            SEQUENCER15isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 16, sequencer 16.
    /// </summary>
    public void APlay16()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction16();
        }
        else
        {
            if (!SEQUENCER16isOn)
            {
                CheckSequencerOpen(16);
                if (!SEQUENCERAktifmi[16])
                {
                    StartSequencer16();
                }
            }
            SEQUENCER16isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 17, sequencer 17.
    /// </summary>
    public void APlay17()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction17();
        }
        else
        {
            if (!SEQUENCER17isOn)
            {
                CheckSequencerOpen(17);
                if (!SEQUENCERAktifmi[17])
                {
                    StartSequencer17();
                }
            }
            SEQUENCER17isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 18, sequencer 18.
    /// </summary>
    public void APlay18()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction18();
        }
        else
        {
            if (!SEQUENCER18isOn)
            {
                CheckSequencerOpen(18);
                if (!SEQUENCERAktifmi[18])
                {
                    StartSequencer18();
                }
            }
            SEQUENCER18isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    /// <summary>
    /// Same flow for pad 19, the last of these handlers. SEQUENCERAktifmi, SeqStep and BPMSeq are
    /// read at index 19, so each must have at least 20 rows.
    /// </summary>
    public void APlay19()
    {
        if (!MixerButtonBoolValue)
        {
            PlayFunction19();
        }
        else
        {
            if (!SEQUENCER19isOn)
            {
                CheckSequencerOpen(19);
                if (!SEQUENCERAktifmi[19])
                {
                    StartSequencer19();
                }
            }
            // As in every APlay handler, the info text is hidden and SequencerOpen runs on every
            // mixer-mode tap, first open or not.
            SEQUENCER19isOn = true;
            infoTextObject.SetActive(false);
            SequencerOpen();
        }
    }

    #endregion
}
