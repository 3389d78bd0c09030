/*
 * Loads sample audio into AudioSources and drives the sample-selection pads of the custom section.
 * Each StartAudioN coroutine fetches one file from MusicFolder through WWW and sets it as the clip
 * of AudioSource[N]. installCustomSectionElements finds the 96 sound objects and routes their A
 * and B buttons to AbuttonFunction and BbuttonFunction. Both of those set ChoosenSample and
 * refresh WhichClip: numbers 1 to 64 come at once from Resources through HarbidenHangiClip, and
 * higher numbers arrive later from MusicFolder through LoadAudio. AssignFunction then hands
 * WhichClip to AssignSoundSample, and CheckPurchase has to run before installCustomSectionElements
 * for the stored purchase flag to take effect there.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour {
    /// <summary>
    /// Each StartAudioN coroutine follows the same pattern, reading MusicFolder.GetFiles()[N - 1]
    /// into audioLoader[N] and AudioSource[N]. For example, StartAudio2 reads file index 1 and
    /// StartAudio32 reads file index 31, so none of these coroutines reads file index 0. They must
    /// be started with StartCoroutine, since the body only advances one frame at a time.
    /// </summary>
    IEnumerator StartAudio2() {
        audioLoader[2] = new WWW("file:///" + MusicFolder.GetFiles()[1].FullName);
        while (!audioLoader[2].isDone) yield return null;
        // Polling isDone once per frame keeps the main thread free; a non-empty error ends the
        // coroutine and leaves AudioSource[2].clip as it was.
        if (!string.IsNullOrEmpty(audioLoader[2].error)) yield break;
        // GetAudioClip(false, false) asks for a 2D clip that is fully loaded rather than streamed.
        AudioSource[2].clip = audioLoader[2].GetAudioClip(false, false);
    }
    IEnumerator StartAudio3() {
        audioLoader[3] = new WWW("file:///" + MusicFolder.GetFiles()[2].FullName);
        while (!audioLoader[3].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[3].error)) yield break;
        AudioSource[3].clip = audioLoader[3].GetAudioClip(false, false);
    }
    IEnumerator StartAudio4() {
        audioLoader[4] = new WWW("file:///" + MusicFolder.GetFiles()[3].FullName);
        while (!audioLoader[4].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[4].error)) yield break;
        AudioSource[4].clip = audioLoader[4].GetAudioClip(false, false);
    }
    IEnumerator StartAudio5() {
        audioLoader[5] = new WWW("file:///" + MusicFolder.GetFiles()[4].FullName);
        while (!audioLoader[5].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[5].error)) yield break;
        AudioSource[5].clip = audioLoader[5].GetAudioClip(false, false);
    }
    IEnumerator StartAudio6() {
        audioLoader[6] = new WWW("file:///" + MusicFolder.GetFiles()[5].FullName);
        while (!audioLoader[6].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[6].error)) yield break;
        AudioSource[6].clip = audioLoader[6].GetAudioClip(false, false);
    }
    IEnumerator StartAudio7() {
        audioLoader[7] = new WWW("file:///" + MusicFolder.GetFiles()[6].FullName);
        while (!audioLoader[7].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[7].error)) yield break;
        AudioSource[7].clip = audioLoader[7].GetAudioClip(false, false);
    }
    IEnumerator StartAudio8() {
        audioLoader[8] = new WWW("file:///" + MusicFolder.GetFiles()[7].FullName);
        while (!audioLoader[8].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[8].error)) yield break;
        AudioSource[8].clip = audioLoader[8].GetAudioClip(false, false);
    }
    IEnumerator StartAudio9() {
        audioLoader[9] = new WWW("file:///" + MusicFolder.GetFiles()[8].FullName);
        while (!audioLoader[9].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[9].error)) yield break;
        AudioSource[9].clip = audioLoader[9].GetAudioClip(false, false);
    }
    IEnumerator StartAudio10() {
        audioLoader[10] = new WWW("file:///" + MusicFolder.GetFiles()[9].FullName);
        while (!audioLoader[10].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[10].error)) yield break;
        AudioSource[10].clip = audioLoader[10].GetAudioClip(false, false);
    }
    IEnumerator StartAudio11() {
        audioLoader[11] = new WWW("file:///" + MusicFolder.GetFiles()[10].FullName);
        while (!audioLoader[11].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[11].error)) yield break;
        AudioSource[11].clip = audioLoader[11].GetAudioClip(false, false);
    }
    IEnumerator StartAudio12() {
        audioLoader[12] = new WWW("file:///" + MusicFolder.GetFiles()[11].FullName);
        while (!audioLoader[12].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[12].error)) yield break;
        AudioSource[12].clip = audioLoader[12].GetAudioClip(false, false);
    }
    IEnumerator StartAudio13() {
        audioLoader[13] = new WWW("file:///" + MusicFolder.GetFiles()[12].FullName);
        while (!audioLoader[13].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[13].error)) yield break;
        AudioSource[13].clip = audioLoader[13].GetAudioClip(false, false);
    }
    IEnumerator StartAudio14() {
        audioLoader[14] = new WWW("file:///" + MusicFolder.GetFiles()[13].FullName);
        while (!audioLoader[14].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[14].error)) yield break;
        AudioSource[14].clip = audioLoader[14].GetAudioClip(false, false);
    }
    IEnumerator StartAudio15() {
        audioLoader[15] = new WWW("file:///" + MusicFolder.GetFiles()[14].FullName);
        while (!audioLoader[15].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[15].error)) yield break;
        AudioSource[15].clip = audioLoader[15].GetAudioClip(false, false);
    }
    IEnumerator StartAudio16() {
        audioLoader[16] = new WWW("file:///" + MusicFolder.GetFiles()[15].FullName);
        while (!audioLoader[16].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[16].error)) yield break;
        AudioSource[16].clip = audioLoader[16].GetAudioClip(false, false);
    }
    IEnumerator StartAudio17() {
        audioLoader[17] = new WWW("file:///" + MusicFolder.GetFiles()[16].FullName);
        while (!audioLoader[17].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[17].error)) yield break;
        AudioSource[17].clip = audioLoader[17].GetAudioClip(false, false);
    }
    IEnumerator StartAudio18() {
        audioLoader[18] = new WWW("file:///" + MusicFolder.GetFiles()[17].FullName);
        while (!audioLoader[18].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[18].error)) yield break;
        AudioSource[18].clip = audioLoader[18].GetAudioClip(false, false);
    }
    IEnumerator StartAudio19() {
        audioLoader[19] = new WWW("file:///" + MusicFolder.GetFiles()[18].FullName);
        while (!audioLoader[19].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[19].error)) yield break;
        AudioSource[19].clip = audioLoader[19].GetAudioClip(false, false);
    }
    IEnumerator StartAudio20() {
        audioLoader[20] = new WWW("file:///" + MusicFolder.GetFiles()[19].FullName);
        while (!audioLoader[20].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[20].error)) yield break;
        AudioSource[20].clip = audioLoader[20].GetAudioClip(false, false);
    }
    IEnumerator StartAudio21() {
        audioLoader[21] = new WWW("file:///" + MusicFolder.GetFiles()[20].FullName);
        while (!audioLoader[21].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[21].error)) yield break;
        AudioSource[21].clip = audioLoader[21].GetAudioClip(false, false);
    }
    IEnumerator StartAudio22() {
        audioLoader[22] = new WWW("file:///" + MusicFolder.GetFiles()[21].FullName);
        while (!audioLoader[22].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[22].error)) yield break;
        AudioSource[22].clip = audioLoader[22].GetAudioClip(false, false);
    }
    IEnumerator StartAudio23() {
        audioLoader[23] = new WWW("file:///" + MusicFolder.GetFiles()[22].FullName);
        while (!audioLoader[23].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[23].error)) yield break;
        AudioSource[23].clip = audioLoader[23].GetAudioClip(false, false);
    }
    IEnumerator StartAudio24() {
        audioLoader[24] = new WWW("file:///" + MusicFolder.GetFiles()[23].FullName);
        while (!audioLoader[24].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[24].error)) yield break;
        AudioSource[24].clip = audioLoader[24].GetAudioClip(false, false);
    }
    IEnumerator StartAudio25() {
        audioLoader[25] = new WWW("file:///" + MusicFolder.GetFiles()[24].FullName);
        while (!audioLoader[25].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[25].error)) yield break;
        AudioSource[25].clip = audioLoader[25].GetAudioClip(false, false);
    }
    IEnumerator StartAudio26() {
        audioLoader[26] = new WWW("file:///" + MusicFolder.GetFiles()[25].FullName);
        while (!audioLoader[26].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[26].error)) yield break;
        AudioSource[26].clip = audioLoader[26].GetAudioClip(false, false);
    }
    IEnumerator StartAudio27() {
        audioLoader[27] = new WWW("file:///" + MusicFolder.GetFiles()[26].FullName);
        while (!audioLoader[27].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[27].error)) yield break;
        AudioSource[27].clip = audioLoader[27].GetAudioClip(false, false);
    }
    IEnumerator StartAudio28() {
        audioLoader[28] = new WWW("file:///" + MusicFolder.GetFiles()[27].FullName);
        while (!audioLoader[28].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[28].error)) yield break;
        AudioSource[28].clip = audioLoader[28].GetAudioClip(false, false);
    }
    IEnumerator StartAudio29() {
        audioLoader[29] = new WWW("file:///" + MusicFolder.GetFiles()[28].FullName);
        while (!audioLoader[29].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[29].error)) yield break;
        AudioSource[29].clip = audioLoader[29].GetAudioClip(false, false);
    }
    IEnumerator StartAudio30() {
        audioLoader[30] = new WWW("file:///" + MusicFolder.GetFiles()[29].FullName);
        while (!audioLoader[30].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[30].error)) yield break;
        AudioSource[30].clip = audioLoader[30].GetAudioClip(false, false);
    }
    IEnumerator StartAudio31() {
        audioLoader[31] = new WWW("file:///" + MusicFolder.GetFiles()[30].FullName);
        while (!audioLoader[31].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[31].error)) yield break;
        AudioSource[31].clip = audioLoader[31].GetAudioClip(false, false);
    }
    /// <summary>
    /// The last of the series, filling AudioSource[32] from file index 31; the same wait, error
    /// check and 2D clip request apply as in StartAudio2.
    /// </summary>
    IEnumerator StartAudio32() {
        audioLoader[32] = new WWW("file:///" + MusicFolder.GetFiles()[31].FullName);
        while (!audioLoader[32].isDone) yield return null;
        if (!string.IsNullOrEmpty(audioLoader[32].error)) yield break;
        AudioSource[32].clip = audioLoader[32].GetAudioClip(false, false);
    }
    /// <summary>
    /// Makes pad Previous the current selection. The lamp of the previously selected pad goes back
    /// to Blue, this pad's image turns DeepBlue, and its number becomes both PreviousLamp and
    /// ChoosenSample. Unlike BbuttonFunction, it reloads WhichClip even when the same pad is
    /// pressed again.
    /// </summary>
    public void AbuttonFunction(int Previous, Image SndObjimg) {
        // Called before PreviousLamp is overwritten, so the old pad, not the new one, is reset to
        // Blue.
        BironcekiLambayiSondur(PreviousLamp);

        SndObjimg.sprite = DeepBlue;

        PreviousLamp = Previous;
        ChoosenSample = Previous;

        Debug.Log(ChoosenSample);
        // For samples 1 to 64 this returns the Resources clip at once. For higher numbers it
        // returns null, and the next call replaces WhichClip only once the file has loaded, so
        // WhichClip is null in between.
        WhichClip = HarbidenHangiClip();
        egerSamplelar64danbuyukse(ChoosenSample);

    }
    /// <summary>
    /// Resets the image of pad PreviousLampTemp to Blue unless the number is 0, which no pad uses
    /// since pads are numbered from 1. It then calls CustomSesNumunelerininisiklariniYak.
    /// </summary>
    void BironcekiLambayiSondur(int PreviousLampTemp) {
        // onceki lambalarin sondurulmesini saglar.
        if (PreviousLampTemp != 0)
            SoundObjectImage[PreviousLampTemp].sprite = Blue;

CustomSesNumunelerininisiklariniYak();
    }

    /// <summary>
    /// Handles the B button of a pad. The clip is reloaded only when WhatisChoice differs from
    /// ChoosenSample, so pressing B on the already chosen pad reuses the current WhichClip.
    /// PreviousLamp is left unchanged, so a later A press resets the lamp recorded by the last A
    /// press, not this pad.
    /// </summary>
    public void BbuttonFunction(int WhatisChoice, Image SndObjimg) {
        if (ChoosenSample != WhatisChoice) {
            ChoosenSample = WhatisChoice;
            WhichClip = HarbidenHangiClip();
            egerSamplelar64danbuyukse(ChoosenSample);
        }
        // Green marks a pad chosen with B, while A uses DeepBlue; either is turned back to Blue
        // only when that pad's number is in PreviousLamp.
        SndObjimg.sprite = Green;
        _AssignMenu();
    }
    /// <summary>
    /// Collects the custom player's AudioSources and buttons by position and wires every pad. It
    /// must run after the scene objects SoundObject1 to SoundObject96 are active, since
    /// GameObject.Find only returns active objects.
    /// </summary>
    void installCustomSectionElements() {
        // The indices depend on the order in which GetComponentsInChildren returns components in
        // the camera's hierarchy. Adding or reordering AudioSources under MainCamera shifts which
        // source becomes CustomPlayer (33) and RecPlayer (32).
        CustomPlayer = MainCamera.GetComponentsInChildren<AudioSource>()[33];
        // Play, stop and reset are the first three Buttons found under CustomPlayerPanel, again in
        // hierarchy order.
        CustomPlayButton = CustomPlayerPanel.GetComponentsInChildren<Button>()[0];
        CustomStopButton = CustomPlayerPanel.GetComponentsInChildren<Button>()[1];
        CustomResetButton = CustomPlayerPanel.GetComponentsInChildren<Button>()[2];
        RecPlayer = MainCamera.GetComponentsInChildren<AudioSource>()[32];

        CustomPlayButton.onClick.AddListener(delegate {
            PlayCustomSample();
        });
        CustomStopButton.onClick.AddListener(delegate {
            StopCustomPlayer();
        });
        CustomResetButton.onClick.AddListener(delegate {
            ResetCustomPlayer();
        });
        // Pads are numbered 1 to 96 inclusive, so slot 0 of the SoundObject arrays stays unused
        // and the arrays need at least 97 elements.
        for (int a = 1; a <= 96; a++) {
            // The copy is required because the for variable is shared by all iterations. A
            // delegate capturing a directly would see 97 after the loop, and every button would
            // address pad 97.
            int capturedIterator = a;
            SoundObject[capturedIterator] = GameObject.Find("SoundObject" + capturedIterator);
            // GetComponentsInChildren includes the object itself, so index 1 is the second Image
            // found, which BironcekiLambayiSondur later treats as the pad's lamp.
            SoundObjectImage[capturedIterator] = SoundObject[capturedIterator].GetComponentsInChildren<Image>()[1];
            // A and B are the first and second Buttons under the pad, in hierarchy order.
            SoundObjectA[capturedIterator] = SoundObject[capturedIterator].GetComponentsInChildren<Button>()[0];
            SoundObjectB[capturedIterator] = SoundObject[capturedIterator].GetComponentsInChildren<Button>()[1];
            SoundObjectA[capturedIterator].onClick.AddListener(delegate {
                AbuttonFunction(capturedIterator, SoundObjectImage[capturedIterator]);
            }); 
            SoundObjectB[capturedIterator].onClick.AddListener(delegate {
                BbuttonFunction(capturedIterator, SoundObjectImage[capturedIterator]);
            });
        }
        // Reads PURCHASE as CheckPurchase left it; if CheckPurchase has not run yet, the flag
        // holds whatever value it had before.
        if (PURCHASE == true) {
            PurchaseOK();
        }
    }
    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install reads RateOfferisDone as
    /// 0 and PURCHASE as false. Only a stored value of exactly 1 counts as purchased.
    /// </summary>
    void CheckPurchase() {
        RateOfferisDone = PlayerPrefs.GetInt("RateOfferisDone");
        int AppVersion = PlayerPrefs.GetInt("Purchase");
        if (AppVersion == 1) {
            PURCHASE = true;
        }
        else {
            PURCHASE = false;
        }

    }
    /// <summary>
    /// Locks pads 24 to 48 inclusive, 25 pads in all, by giving their B button the Lock sprite at
    /// its native size and disabling it so BbuttonFunction cannot fire. Their A buttons stay
    /// active. It reads SoundObjectB, so installCustomSectionElements must run first.
    /// </summary>
    void LockContents() {
        for (int GC = 24; GC <= 48; GC++) {
            int capturedarrayIterator = GC;
            SoundObjectBimage[capturedarrayIterator] = SoundObjectB[capturedarrayIterator].GetComponent<Image>();
            SoundObjectBimage[capturedarrayIterator].sprite = Lock;
            SoundObjectBimage[capturedarrayIterator].SetNativeSize();
            SoundObjectB[capturedarrayIterator].interactable = false;
        }
    }
    /// <summary>
    /// Marks the purchased state by setting RecordLength to 360, disabling the MenuBuy button and
    /// changing the MenuBuyTv label. Both objects are looked up by name, so they must be active
    /// when this runs.
    /// </summary>
    void PurchaseOK() {
        RecordLength = 360;
        GameObject.Find("MenuBuy").GetComponent<Button>().interactable = false;
        GameObject.Find("MenuBuyTv").GetComponent<Text>().text = "Purchased";
    }
    /// <summary>
    /// Enables AssignSampleimage, passes the current WhichClip to AssignSoundSample for pad
    /// WhichPad, then calls _AssignMenu. If a sample above 64 is still loading, the clip passed is
    /// whatever WhichClip holds at that moment.
    /// </summary>
    void AssignFunction(int WhichPad, Image AssignSampleimage) {
        AssignSampleimage.enabled = true;
        AssignSoundSample(WhichPad, WhichClip);
        _AssignMenu();
    }
    /// <summary>
    /// Maps ChoosenSample to a clip under Resources. Numbers 1 to 32 read from samplea, and 33 to
    /// 64 read the same file names from sampleb, so sample n above 32 uses the name of sample n -
    /// 32. For example, 9 loads samplea/k and 41 loads sampleb/k. Any other value, including 0 and
    /// anything above 64, returns null.
    /// </summary>
    AudioClip HarbidenHangiClip() {
        if (ChoosenSample == 1) {
            // Resources.Load gives null for a missing path, and the as cast gives null when the
            // asset is not an AudioClip, so a bad entry yields a null clip rather than an
            // exception.
            return Resources.Load("samplea/a") as AudioClip;
        }
        if (ChoosenSample == 2) {
            return Resources.Load("samplea/b") as AudioClip;
        }
        if (ChoosenSample == 3) {
            return Resources.Load("samplea/c") as AudioClip;
        }
        if (ChoosenSample == 4) {
            return Resources.Load("samplea/d") as AudioClip;
        }
        if (ChoosenSample == 5) {
            return Resources.Load("samplea/e") as AudioClip;
        }
        if (ChoosenSample == 6) {
            return Resources.Load("samplea/f") as AudioClip;
        }
        if (ChoosenSample == 7) {
            return Resources.Load("samplea/g") as AudioClip;
        }
        if (ChoosenSample == 8) {
            return Resources.Load("samplea/h") as AudioClip;
        }
        if (ChoosenSample == 9) {
            return Resources.Load("samplea/k") as AudioClip;
        }
        if (ChoosenSample == 10) {
            return Resources.Load("samplea/l") as AudioClip;
        }
        if (ChoosenSample == 11) {
            return Resources.Load("samplea/m") as AudioClip;
        }
        if (ChoosenSample == 12) {
            return Resources.Load("samplea/n") as AudioClip;
        }
        if (ChoosenSample == 13) {
            return Resources.Load("samplea/o") as AudioClip;
        }
        if (ChoosenSample == 14) {
            return Resources.Load("samplea/p") as AudioClip;
        }
        if (ChoosenSample == 15) {
            return Resources.Load("samplea/r") as AudioClip;
        }
        if (ChoosenSample == 16) {
            return Resources.Load("samplea/s") as AudioClip;
        }
        if (ChoosenSample == 17) {
            return Resources.Load("samplea/t") as AudioClip;
        }
        if (ChoosenSample == 18) {
            return Resources.Load("samplea/u") as AudioClip;
        }
        if (ChoosenSample == 19) {
            return Resources.Load("samplea/v") as AudioClip;
        }
        // From 20 to 31 the names switch to y1 through y12, so 20 maps to y1 and 31 to y12, and 32
        // ends the set on z.
        if (ChoosenSample == 20) {
            return Resources.Load("samplea/y1") as AudioClip;
        }
        if (ChoosenSample == 21) {
            return Resources.Load("samplea/y2") as AudioClip;
        }
        if (ChoosenSample == 22) {
            return Resources.Load("samplea/y3") as AudioClip;
        }
        if (ChoosenSample == 23) {
            return Resources.Load("samplea/y4") as AudioClip;
        }
        if (ChoosenSample == 24) {
            return Resources.Load("samplea/y5") as AudioClip;
        }
        if (ChoosenSample == 25) {
            return Resources.Load("samplea/y6") as AudioClip;
        }
        if (ChoosenSample == 26) {
            return Resources.Load("samplea/y7") as AudioClip;
        }
        if (ChoosenSample == 27) {
            return Resources.Load("samplea/y8") as AudioClip;
        }
        if (ChoosenSample == 28) {
            return Resources.Load("samplea/y9") as AudioClip;
        }
        if (ChoosenSample == 29) {
            return Resources.Load("samplea/y10") as AudioClip;
        }
        if (ChoosenSample == 30) {
            return Resources.Load("samplea/y11") as AudioClip;
        }
        if (ChoosenSample == 31) {
            return Resources.Load("samplea/y12") as AudioClip;
        }
        if (ChoosenSample == 32) {
            return Resources.Load("samplea/z") as AudioClip;
        }
        if (ChoosenSample == 33) {
            return Resources.Load("sampleb/a") as AudioClip;
        }
        if (ChoosenSample == 34) {
            return Resources.Load("sampleb/b") as AudioClip;
        }
        if (ChoosenSample == 35) {
            return Resources.Load("sampleb/c") as AudioClip;
        }
        if (ChoosenSample == 36) {
            return Resources.Load("sampleb/d") as AudioClip;
        }
        if (ChoosenSample == 37) {
            return Resources.Load("sampleb/e") as AudioClip;
        }
        if (ChoosenSample == 38) {
            return Resources.Load("sampleb/f") as AudioClip;
        }
        if (ChoosenSample == 39) {
            return Resources.Load("sampleb/g") as AudioClip;
        }
        if (ChoosenSample == 40) {
            return Resources.Load("sampleb/h") as AudioClip;
        }
        if (ChoosenSample == 41) {
            return Resources.Load("sampleb/k") as AudioClip;
        }
        if (ChoosenSample == 42) {
            return Resources.Load("sampleb/l") as AudioClip;
        }
        if (ChoosenSample == 43) {
            return Resources.Load("sampleb/m") as AudioClip;
        }
        if (ChoosenSample == 44) {
            return Resources.Load("sampleb/n") as AudioClip;
        }
        if (ChoosenSample == 45) {
            return Resources.Load("sampleb/o") as AudioClip;
        }
        if (ChoosenSample == 46) {
            return Resources.Load("sampleb/p") as AudioClip;
        }
        if (ChoosenSample == 47) {
            return Resources.Load("sampleb/r") as AudioClip;
        }
        if (ChoosenSample == 48) {
            return Resources.Load("sampleb/s") as AudioClip;
        }
        if (ChoosenSample == 49) {
            return Resources.Load("sampleb/t") as AudioClip;
        }
        if (ChoosenSample == 50) {
            return Resources.Load("sampleb/u") as AudioClip;
        }
        if (ChoosenSample == 51) {
            return Resources.Load("sampleb/v") as AudioClip;
        }
        if (ChoosenSample == 52) {
            return Resources.Load("sampleb/y1") as AudioClip;
        }
        if (ChoosenSample == 53) {
            return Resources.Load("sampleb/y2") as AudioClip;
        }
        if (ChoosenSample == 54) {
            return Resources.Load("sampleb/y3") as AudioClip;
        }
        if (ChoosenSample == 55) {
            return Resources.Load("sampleb/y4") as AudioClip;
        }
        if (ChoosenSample == 56) {
            return Resources.Load("sampleb/y5") as AudioClip;
        }
        if (ChoosenSample == 57) {
            return Resources.Load("sampleb/y6") as AudioClip;
        }
        if (ChoosenSample == 58) {
            return Resources.Load("sampleb/y7") as AudioClip;
        }
        if (ChoosenSample == 59) {
            return Resources.Load("sampleb/y8") as AudioClip;
        }
        if (ChoosenSample == 60) {
            return Resources.Load("sampleb/y9") as AudioClip;
        }
        if (ChoosenSample == 61) {
            return Resources.Load("sampleb/y10") as AudioClip;
        }
        if (ChoosenSample == 62) {
            return Resources.Load("sampleb/y11") as AudioClip;
        }
        if (ChoosenSample == 63) {
            return Resources.Load("sampleb/y12") as AudioClip;
        }
        if (ChoosenSample == 64) {
            return Resources.Load("sampleb/z") as AudioClip;
        }
        // This null also covers samples above 64, whose clip LoadAudio supplies later.
        return null;
    }
    /// <summary>
    /// Starts LoadAudio only for samples above 64, the ones backed by files in MusicFolder. It
    /// passes ChoosenSample, which both callers have just set equal to WhichSample.
    /// </summary>
    void egerSamplelar64danbuyukse(int WhichSample) {
        if (WhichSample > 64) {
            StartCoroutine(LoadAudio(ChoosenSample));
        }
    }
    /// <summary>
    /// Loads pad ChoicefromArray from MusicFolder file index ChoicefromArray - 65, so pad 65 reads
    /// file 0, pad 70 reads file 5 and pad 96 reads file 31. Unlike the StartAudioN coroutines, it
    /// writes the result into WhichClip rather than into an AudioSource.
    /// </summary>
    IEnumerator LoadAudio(int ChoicefromArray) {
        if (MusicFolder.GetFiles()[ChoicefromArray - 65].Exists) {
            AudioLoaderHelper = new WWW("file:///" + MusicFolder.GetFiles()[ChoicefromArray - 65].FullName);
        }
        else Debug.Log("yok");
        // AudioLoaderHelper is a field shared by all LoadAudio calls, and this loop reads the
        // field again each frame until isDone is set.
        while (!AudioLoaderHelper.isDone)
            yield return null;
        // On error the coroutine ends, and WhichClip keeps its previous value, which after a pad
        // press is the null from HarbidenHangiClip.
        if (!string.IsNullOrEmpty(AudioLoaderHelper.error)) yield break;
        // GetAudioClip(true, false) asks for a 3D, fully loaded clip, unlike the 2D clips of the
        // StartAudioN coroutines.
        WhichClip = AudioLoaderHelper.GetAudioClip(true, false);
    }
}
