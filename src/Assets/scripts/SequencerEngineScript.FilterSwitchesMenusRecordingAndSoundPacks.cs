/*
 * Handles the sequencer's effect, menu, recording and sound-pack controls. Filter buttons switch
 * one effect component at the index given by WhichSequenceFunction and mirror the state on a
 * button colour and a mixer glow. Menu buttons raise a per-menu counter and open the animator
 * panel on even counts, close it on odd ones. Recording runs from microphone start to a delayed
 * trim, WAV save and hand-off to RecordPlayer, with a PlayerPrefs counter naming files. Sound
 * packs fill pad sources 1 to 32 from Resources, or clear them and stream files from
 * /mnt/sdcard/mysounds through one coroutine per pad.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;
using UnityEngine.Purchasing;

public partial class SequencerEngineScript : MonoBehaviour {
    /// <summary>
    /// Only the lowest-numbered sequencer whose flag is set has its low-pass filter turned off. If
    /// no flag is set, no filter changes, but the button colour and glow below still switch to off.
    /// </summary>
    public void _FltrLowPassOFF() {
        if (SEQUENCER1isOn) {
            LowPassOffHelper(1);
        } else if (SEQUENCER2isOn) {
            LowPassOffHelper(2);
        } else if (SEQUENCER3isOn) {
            LowPassOffHelper(3);
        } else if (SEQUENCER4isOn) {
            LowPassOffHelper(4);
        } else if (SEQUENCER5isOn) {
            LowPassOffHelper(5);
        } else if (SEQUENCER6isOn) {
            LowPassOffHelper(6);
        } else if (SEQUENCER7isOn) {
            LowPassOffHelper(7);
        } else if (SEQUENCER8isOn) {
            LowPassOffHelper(8);
        } else if (SEQUENCER9isOn) {
            LowPassOffHelper(9);
        } else if (SEQUENCER10isOn) {
            LowPassOffHelper(10);
        } else if (SEQUENCER11isOn) {
            LowPassOffHelper(11);
        } else if (SEQUENCER12isOn) {
            LowPassOffHelper(12);
        } else if (SEQUENCER13isOn) {
            LowPassOffHelper(13);
        } else if (SEQUENCER14isOn) {
            LowPassOffHelper(14);
        } else if (SEQUENCER15isOn) {
            LowPassOffHelper(15);
        } else if (SEQUENCER16isOn) {
            LowPassOffHelper(16);
        } else if (SEQUENCER17isOn) {
            LowPassOffHelper(17);
        } else if (SEQUENCER18isOn) {
            LowPassOffHelper(18);
        } else if (SEQUENCER19isOn) {
            LowPassOffHelper(19);
        } else if (SEQUENCER20isOn) {
            LowPassOffHelper(20);
        } else if (SEQUENCER21isOn) {
            LowPassOffHelper(21);
        } else if (SEQUENCER22isOn) {
            LowPassOffHelper(22);
        } else if (SEQUENCER23isOn) {
            LowPassOffHelper(23);
        } else if (SEQUENCER24isOn) {
            LowPassOffHelper(24);
        } else if (SEQUENCER25isOn) {
            LowPassOffHelper(25);
        } else if (SEQUENCER26isOn) {
            LowPassOffHelper(26);
        } else if (SEQUENCER27isOn) {
            LowPassOffHelper(27);
        } else if (SEQUENCER28isOn) {
            LowPassOffHelper(28);
        } else if (SEQUENCER29isOn) {
            LowPassOffHelper(29);
        } else if (SEQUENCER30isOn) {
            LowPassOffHelper(30);
        } else if (SEQUENCER31isOn) {
            LowPassOffHelper(31);
        } else if (SEQUENCER32isOn) {
            LowPassOffHelper(32);
        }

        // OFF
        LPButtonOnTv.color = OffColor;
        MixerButtonGlowLP.enabled = false;
    }

    /// <summary>
    /// WhichPAD runs from 1 to 32 here, so LowPass must hold at least 33 entries; slot 0 is never
    /// touched by this path.
    /// </summary>
    private void LowPassOffHelper(int WhichPAD) {
        LowPass[WhichPAD].enabled = false;
    }

    public void _FltrHighPassON() {
        // The effect index comes from WhichSequenceFunction, so every value it can return must be
        // a valid index into HighPass. The same holds for Echo, Distortion, Chorus and ReverbZone
        // in the methods below.
        HighPass[WhichSequenceFunction()].enabled = true;
        HPButtonOnTv.color = OnColor;
        MixerButtonGlowHP.enabled = true;
    }

    public void _FltrHighPassOFF() {
        HighPass[WhichSequenceFunction()].enabled = false;
        HPButtonOnTv.color = OffColor;
        MixerButtonGlowHP.enabled = false;
    }

    public void _FltrEchoON() {
        Echo[WhichSequenceFunction()].enabled = true;
        EchoButtonOnTv.color = OnColor;
        MixerButtonGlowEcho.enabled = true;
    }

    public void _FltrEchoOFF() {
        Echo[WhichSequenceFunction()].enabled = false;
        EchoButtonOnTv.color = OffColor;
        MixerButtonGlowEcho.enabled = false;
    }

    public void _FltrDistortionON() {
        Distortion[WhichSequenceFunction()].enabled = true;
        DistortionButtonOnTv.color = OnColor;
        MixerButtonGlowDistortion.enabled = true;
    }

    public void _FltrDistortionOFF() {
        Distortion[WhichSequenceFunction()].enabled = false;
        DistortionButtonOnTv.color = OffColor;
        MixerButtonGlowDistortion.enabled = false;
    }

    public void _FltrChorusON() {
        Chorus[WhichSequenceFunction()].enabled = true;
        ChorusButtonOnTv.color = OnColor;
        MixerButtonGlowChorus.enabled = true;
    }

    public void _FltrChorusOFF() {
        Chorus[WhichSequenceFunction()].enabled = false;
        ChorusButtonOnTv.color = OffColor;
        MixerButtonGlowChorus.enabled = false;
    }

    public void _FltrReverbON() {
        ReverbZone[WhichSequenceFunction()].enabled = true;
        ReverbButtonOnTv.color = OnColor;
        MixerButtonGlowReverb.enabled = true;
    }

    public void _FltrReverbOFF() {
        ReverbZone[WhichSequenceFunction()].enabled = false;
        ReverbButtonOnTv.color = OffColor;
        MixerButtonGlowReverb.enabled = false;
    }

    // helper functions for main bottons to get the glow
    private void MainButtonPressed(bool CurrentBool, Button CurrentBtn) {
        if (CurrentBool) {
            CurrentBtn.image.sprite = MainButtonPrsd;
        } else {
            CurrentBtn.image.sprite = MainButton;
        }
    }

    // helper functions for mixer secondary menu
    private void MixerButtonPressed(bool CurrentBool) {
        // Drives only the shared mixer glow; MixerButtonBoolValue is kept separately by the caller
        // and both must be updated together to stay in step.
        if (CurrentBool) {
            MixerButtonGlow.enabled = true;
        } else {
            MixerButtonGlow.enabled = false;
        }
    }

    public void _MixerButtonFunction() {
        // An open sequencer takes priority: the button then just closes it through
        // _SSequencerClose, and MixerButtonBoolValue and its glow are left unchanged.
        if (SEQUENCER1isOn || SEQUENCER2isOn || SEQUENCER3isOn || SEQUENCER4isOn || SEQUENCER5isOn || SEQUENCER6isOn || SEQUENCER7isOn || SEQUENCER8isOn || SEQUENCER9isOn || SEQUENCER10isOn || SEQUENCER11isOn || SEQUENCER12isOn || SEQUENCER13isOn || SEQUENCER14isOn || SEQUENCER15isOn || SEQUENCER16isOn || SEQUENCER17isOn || SEQUENCER18isOn || SEQUENCER19isOn || SEQUENCER20isOn || SEQUENCER21isOn || SEQUENCER22isOn || SEQUENCER23isOn || SEQUENCER24isOn || SEQUENCER25isOn || SEQUENCER26isOn || SEQUENCER27isOn || SEQUENCER28isOn || SEQUENCER29isOn || SEQUENCER30isOn || SEQUENCER31isOn || SEQUENCER32isOn) {
            _SSequencerClose();
        } else
        if (MixerButtonBoolValue == false) {
            infoText.text = "Choose a button to open its sequencer and sound filter panels ";
            infoTextObject.SetActive(true);
            MixerButtonBoolValue = true;
            MixerButtonPressed(true);
        } else {
            infoTextObject.SetActive(false);
            MixerButtonBoolValue = false;
            MixerButtonPressed(false);
        }
    }

    public void _SettingMenu() {
        // The counter is never reset here, so opening depends on parity alone: a counter at 1
        // becomes 2 and opens the menu, the next press makes 3 and closes it. The other menu
        // toggles below follow the same even-opens rule.
        SettingMenuAcKapa++;
        if (SettingMenuAcKapa % 2 == 0) {
            MainAnimator.SetBool("SettingMenuis", true);
        } else {
            MainAnimator.SetBool("SettingMenuis", false);
        }
    }

    public void _PurchaseMenu() {
        PurchaseMenuAcKapa++;
        if (PurchaseMenuAcKapa % 2 == 0) {
            MainAnimator.SetBool("PurchaseMenuis", true);
        } else {
            MainAnimator.SetBool("PurchaseMenuis", false);
        }
    }

    public void _RecMenu() {
        RecMenuAcKapa++;
        if (RecMenuAcKapa % 2 == 0) {
            MainAnimator.SetBool("RecMenuis", true);
        } else {
            MainAnimator.SetBool("RecMenuis", false);
            // Closing the record menu also stops RecPlayer, so playback of a saved recording does
            // not continue behind the closed panel.
            RecPlayer.Stop();
        }
    }

    public void _SoundPackMenu() {
        SoundPackAcKapa++;
        if (SoundPackAcKapa % 2 == 0) {
            // ON
            MainAnimator.SetBool("SoundPackMenuis", true);
        } else {
            // OFF
            MainAnimator.SetBool("SoundPackMenuis", false);
        }
    }

    public void _CustomMenu() {
        CustomMenuAcKapa++;
        if (CustomMenuAcKapa % 2 == 0) {
            //ON
            MainAnimator.SetBool("CustomPackMenuis", true);
            // Opening the custom menu starts AnimHelper, which closes the sound pack menu a tenth
            // of a second later.
            StartCoroutine(AnimHelper(0.1f));
        } else {
            //OFF
            MainAnimator.SetBool("CustomPackMenuis", false);
            // Closing stops CustomPlayer so its preview does not keep playing.
            CustomPlayer.Stop();
        }
    }

    private IEnumerator AnimHelper(float bekle) {
        yield return new WaitForSeconds(bekle);
        MainAnimator.SetBool("SoundPackMenuis", false);
        // Setting the counter to 1 (odd, matching the closed state just set) means the next
        // _SoundPackMenu press makes it 2 and opens the panel again, rather than needing two
        // presses.
        SoundPackAcKapa = 1;
    }

    public void _AssignMenu() {
        AssignMenuAcKapa++;
        if (AssignMenuAcKapa % 2 == 0) {
            //ON
            infoText.text = "CHOOSE PAD TO ASSIGN SOUND ";
            infoTextObject.SetActive(true);
            MainAnimator.SetBool("AssignmentMenuis", true);
        } else {
            //OFF
            MainAnimator.SetBool("AssignmentMenuis", false);
            infoTextObject.SetActive(false);
        }
    }

    private void BackPress() {
        // Acts only on the frame the Escape key goes down, so holding the key triggers it once.
        if (Input.GetKeyDown(KeyCode.Escape)) {
            ExitHelper++;
            // Rating done and no purchase: all coroutines and players are stopped before the quit
            // panel opens. Rating not done: the rate panel is shown instead. Any other case opens
            // the quit panel without stopping playback.
            if (RateOfferisDone == 1 && !PURCHASE) {
                StopAllCoroutines();
                StopAllPlayer();
                QuitPanel.SetActive(true);
            } else if (RateOfferisDone == 0) {
                RatePanel.SetActive(true);
            } else {
                QuitPanel.SetActive(true);
            }
        }
    }

    // record menu elements
    public void RecordButtonFunction() {
        // isRecording flips on each press: the first press starts the microphone and turns the
        // button red, the next stops, saves and turns it black.
        if (!isRecording) {
            isRecording = true;
            RecordSound();
            RecButtonGlow.enabled = true;
            Recimage.sprite = Red;
        } else {
            isRecording = false;
            StopRecordingAndSave();
            RecButtonGlow.enabled = false;
            Recimage.sprite = Black;
        }
    }

    private void RecordSound() {
        // The timer is started just before the microphone so ElapsedTime measures the same span as
        // the capture.
        StartofTimeinterval();
        // Records from the default device (null) into a non-looping clip of RecordLength seconds
        // at 44100 Hz. Without looping, capture stops at RecordLength even if the button is not
        // pressed again.
        MyAudioClip = Microphone.Start(null, false, RecordLength, 44100);
    }

    private void StopRecordingAndSave() {
        Recordinfo.SetActive(true);
        // The number is worked out here only for the message; SaveFunction reads lastSaved again
        // and does the real increment, so both show the same number as long as nothing writes
        // lastSaved in between.
        int RecordNumber = PlayerPrefs.GetInt("lastSaved");
        RecordNumber++;
        RecinfoText.text = "Sound_" + RecordNumber + " saving";
        StartCoroutine(CloseRecinfo(4.0f));
        // Ending the microphone before freezing the timer keeps ElapsedTime at least as long as
        // the captured audio.
        Microphone.End(null);
        EndofTimeinterval();
        // The short wait before trimming lets the stop settle; the trim reads ElapsedTime, which
        // must not be reset before then.
        StartCoroutine(RecordfileProcess(0.15f));
    }

    private void TrimRecording() {
        AudioClip RecordedClip = MyAudioClip;
        // The rate is derived from the clip rather than assumed: a clip of 441000 samples lasting
        // 10 seconds gives 44100 samples per second.
        float RecordedLength = RecordedClip.length;
        float RecordedSamples = RecordedClip.samples;
        float SampleRate = RecordedSamples / RecordedLength;
        // Only the part actually recorded is kept: with a rate of 44100 and ElapsedTime of 3.2 s
        // the buffer holds (int)141120 samples. GetData fills this shorter array from offset 0,
        // dropping the silent tail.
        float[] RecordedData = new float[(int)(SampleRate * ElapsedTime)]; // downsized data from the recording;

        RecordedClip.GetData(RecordedData, 0);

        // The new clip is mono at a fixed 44100 Hz, so the trimmed data replays at the right speed
        // only when the derived rate matches it. The stream flag is true.
        MyAudioClip = AudioClip.Create("RecordedSound", (int)(ElapsedTime * SampleRate), 1, 44100, true, false);

        MyAudioClip.SetData(RecordedData, 0);
    }

    private IEnumerator TrimAndSaveRecording() {
        TrimRecording();
        // Waits one frame between the trim and the WAV write.
        yield return null;
        SaveFunction();
        // ElapsedTime is cleared only after saving, since TrimRecording depends on it.
        ElapsedTime = 0.0f;
    }

    private void SaveFunction() {
        int RecordNumber = PlayerPrefs.GetInt("lastSaved");
        RecordNumber++;
        // The file is named from the incremented counter, e.g. lastSaved 4 gives Sound_5.
        SavWav.Save("Sound_" + RecordNumber, MyAudioClip);
        RecinfoText.text = "Sound " + RecordNumber + " Saving";
        // The counter wraps after 16: saving Sound_16 stores 0, so the next recording is Sound_1
        // and overwrites the oldest name. Every other number is stored as is.
        if (RecordNumber == 16) {
            PlayerPrefs.SetInt("lastSaved", 0);
        } else {
            PlayerPrefs.SetInt("lastSaved", RecordNumber);
        }
        // Passes the number just saved to the RecordPlayer on RecordsMenu so it can update its
        // list.
        KayitDuzenleyici(RecordNumber);
    }

    private IEnumerator CloseRecinfo(float bekle) {
        // Hides the saving message after the given delay; StopRecordingAndSave uses four seconds.
        yield return new WaitForSeconds(bekle);
        Recordinfo.SetActive(false);
    }

    private IEnumerator RecordfileProcess(float bekle) {
        yield return new WaitForSeconds(bekle);
        // Starts the trim and save only after the delay, as its own coroutine.
        StartCoroutine(TrimAndSaveRecording());
    }

    // timer calculations

    private void StartofTimeinterval() {
        ElapsedTime = 0.0f;
        // StartTime uses Time.time, which is scaled game time, so pausing or changing timeScale
        // changes the measured length.
        StartTime = Time.time;
        CalculateTimeinterval = true;
    }

    private void EndofTimeinterval() {
        // Clearing the flag freezes ElapsedTime at its last computed value; it is not recomputed
        // at the stop moment.
        CalculateTimeinterval = false;
    }

    private void CalculateElapsedTime() {
        if (CalculateTimeinterval) {
            // ElapsedTime advances only when this method is called while the flag is set, so it is
            // as fresh as the last call.
            ElapsedTime = Time.time - StartTime;
        }
    }

    private void KayitDuzenleyici(int HangiKayitYapildi) {
        // RecordsMenu must carry a RecordPlayer component, or GetComponent returns null and the
        // call fails.
        RecordsMenu.GetComponent<RecordPlayer>().ReArrangeSoundFiles(HangiKayitYapildi);
    }

    // create mysounds folder if it does not exist
    private void CreateDirectory() {
        // MyPath is the folder LoadingPanel reads sound files from; MyPath2 is only stored here.
        MyPath = "/mnt/sdcard/mysounds";
        MyPath2 = "sdcard/RecordedSounds/";
        string MyPath3 = "/sdcard/RecordedSounds/";
        // Directory.CreateDirectory also creates any missing parent folders.
        if (!Directory.Exists(MyPath)) {
            Directory.CreateDirectory(MyPath);
        } else {
            // do nothing
        }
        if (!Directory.Exists(MyPath3)) {
            Directory.CreateDirectory(MyPath3);
        }
    }

    private void PurchaseMenuFunction() {
        // GameObject.Find finds only active objects, so PurchasePanel must be active when this
        // runs, or GetComponent is called on null. The same applies to the two purchase methods
        // below.
        GameObject PurchasePanel = GameObject.Find("PurchasePanel");
        Animator PurchaseAnimator = PurchasePanel.GetComponent<Animator>();
        PurchaseAnimator.SetBool("PurchaseMenuisOn", true);
    }

    public void PurchaseMenuThanksFunction() {
        GameObject PurchasePanel = GameObject.Find("PurchasePanel");
        Animator PurchaseAnimator = PurchasePanel.GetComponent<Animator>();
        PurchaseAnimator.SetBool("Thanks", true);
        // RestartScene is invoked by name after 2.7 seconds, giving the thanks animation time to
        // play before the scene reloads.
        Invoke("RestartScene", 2.7f);
    }

    private void PurchaseMenuBackFunction() {
        GameObject PurchasePanel = GameObject.Find("PurchasePanel");
        Animator PurchaseAnimator = PurchasePanel.GetComponent<Animator>();
        PurchaseAnimator.SetBool("PurchaseMenuisOn", false);
    }

    private void RestartScene() {
        // Reloads the scene at build index 0, which resets all state held in this component.
        SceneManager.LoadScene(0);
    }

    // Sound Pack Menu Section 1 ->

    private void installSoundPackPanelElements() {
        // The buttons are looked up by object name, so every named object must exist and be
        // active. The button stored in SoundPack5 is the object named SoundPack4 and is wired to
        // StartLoad5.
        SoundPack1 = GameObject.Find("SoundPack1").GetComponent<Button>();
        SoundPack2 = GameObject.Find("SoundPack2").GetComponent<Button>();
        SoundPack3 = GameObject.Find("SoundPack3").GetComponent<Button>();
        SoundPack5 = GameObject.Find("SoundPack4").GetComponent<Button>();

        // Each call adds another listener, so running this method twice would make one click start
        // a load twice.
        SoundPack1.onClick.AddListener(() => { StartLoad1(); });
        SoundPack2.onClick.AddListener(() => { StartLoad2(); });
        SoundPack3.onClick.AddListener(() => { StartLoad3(); });
        SoundPack5.onClick.AddListener(() => { StartLoad5(); });
    }

    private void LoadSoundPack1Clips() {
        // Fills the 32 sample fields from fixed paths under samplea in Resources. A path with no
        // asset gives null, which later leaves that pad silent.
        SoundSample1 = (AudioClip)Resources.Load("samplea/a");
        SoundSample2 = (AudioClip)Resources.Load("samplea/b");
        SoundSample3 = (AudioClip)Resources.Load("samplea/c");
        SoundSample4 = (AudioClip)Resources.Load("samplea/d");
        SoundSample5 = (AudioClip)Resources.Load("samplea/e");
        SoundSample6 = (AudioClip)Resources.Load("samplea/f");
        SoundSample7 = (AudioClip)Resources.Load("samplea/g");
        SoundSample8 = (AudioClip)Resources.Load("samplea/h");
        SoundSample9 = (AudioClip)Resources.Load("samplea/k");
        SoundSample10 = (AudioClip)Resources.Load("samplea/l");
        SoundSample11 = (AudioClip)Resources.Load("samplea/m");
        SoundSample12 = (AudioClip)Resources.Load("samplea/n");
        SoundSample13 = (AudioClip)Resources.Load("samplea/o");
        SoundSample14 = (AudioClip)Resources.Load("samplea/p");
        SoundSample15 = (AudioClip)Resources.Load("samplea/r");
        SoundSample16 = (AudioClip)Resources.Load("samplea/s");
        SoundSample17 = (AudioClip)Resources.Load("samplea/t");
        SoundSample18 = (AudioClip)Resources.Load("samplea/u");
        SoundSample19 = (AudioClip)Resources.Load("samplea/v");
        SoundSample20 = (AudioClip)Resources.Load("samplea/y1");
        SoundSample21 = (AudioClip)Resources.Load("samplea/y2");
        SoundSample22 = (AudioClip)Resources.Load("samplea/y3");
        SoundSample23 = (AudioClip)Resources.Load("samplea/y4");
        SoundSample24 = (AudioClip)Resources.Load("samplea/y5");
        SoundSample25 = (AudioClip)Resources.Load("samplea/y6");
        SoundSample26 = (AudioClip)Resources.Load("samplea/y7");
        SoundSample27 = (AudioClip)Resources.Load("samplea/y8");
        SoundSample28 = (AudioClip)Resources.Load("samplea/y9");
        SoundSample29 = (AudioClip)Resources.Load("samplea/y10");
        SoundSample30 = (AudioClip)Resources.Load("samplea/y11");
        SoundSample31 = (AudioClip)Resources.Load("samplea/y12");
        SoundSample32 = (AudioClip)Resources.Load("samplea/z");
    }

    private void LoadSoundPack2Clips() {
        // Same 32 slots as pack 1, loaded from the sampleb folder.
        SoundSample1 = (AudioClip)Resources.Load("sampleb/a");
        SoundSample2 = (AudioClip)Resources.Load("sampleb/b");
        SoundSample3 = (AudioClip)Resources.Load("sampleb/c");
        SoundSample4 = (AudioClip)Resources.Load("sampleb/d");
        SoundSample5 = (AudioClip)Resources.Load("sampleb/e");
        SoundSample6 = (AudioClip)Resources.Load("sampleb/f");
        SoundSample7 = (AudioClip)Resources.Load("sampleb/g");
        SoundSample8 = (AudioClip)Resources.Load("sampleb/h");
        SoundSample9 = (AudioClip)Resources.Load("sampleb/k");
        SoundSample10 = (AudioClip)Resources.Load("sampleb/l");
        SoundSample11 = (AudioClip)Resources.Load("sampleb/m");
        SoundSample12 = (AudioClip)Resources.Load("sampleb/n");
        SoundSample13 = (AudioClip)Resources.Load("sampleb/o");
        SoundSample14 = (AudioClip)Resources.Load("sampleb/p");
        SoundSample15 = (AudioClip)Resources.Load("sampleb/r");
        SoundSample16 = (AudioClip)Resources.Load("sampleb/s");
        SoundSample17 = (AudioClip)Resources.Load("sampleb/t");
        SoundSample18 = (AudioClip)Resources.Load("sampleb/u");
        SoundSample19 = (AudioClip)Resources.Load("sampleb/v");
        SoundSample20 = (AudioClip)Resources.Load("sampleb/y1");
        SoundSample21 = (AudioClip)Resources.Load("sampleb/y2");
        SoundSample22 = (AudioClip)Resources.Load("sampleb/y3");
        SoundSample23 = (AudioClip)Resources.Load("sampleb/y4");
        SoundSample24 = (AudioClip)Resources.Load("sampleb/y5");
        SoundSample25 = (AudioClip)Resources.Load("sampleb/y6");
        SoundSample26 = (AudioClip)Resources.Load("sampleb/y7");
        SoundSample27 = (AudioClip)Resources.Load("sampleb/y8");
        SoundSample28 = (AudioClip)Resources.Load("sampleb/y9");
        SoundSample29 = (AudioClip)Resources.Load("sampleb/y10");
        SoundSample30 = (AudioClip)Resources.Load("sampleb/y11");
        SoundSample31 = (AudioClip)Resources.Load("sampleb/y12");
        SoundSample32 = (AudioClip)Resources.Load("sampleb/z");
    }

    private void AttachSoundClipstoSources() {
        // Copies each sample field onto the pad source of the same number; AudioSource is indexed
        // from 1 to 32, so index 0 is not used here.
        AudioSource[1].clip = SoundSample1;
        AudioSource[2].clip = SoundSample2;
        AudioSource[3].clip = SoundSample3;
        AudioSource[4].clip = SoundSample4;
        AudioSource[5].clip = SoundSample5;
        AudioSource[6].clip = SoundSample6;
        AudioSource[7].clip = SoundSample7;
        AudioSource[8].clip = SoundSample8;
        AudioSource[9].clip = SoundSample9;
        AudioSource[10].clip = SoundSample10;
        AudioSource[11].clip = SoundSample11;
        AudioSource[12].clip = SoundSample12;
        AudioSource[13].clip = SoundSample13;
        AudioSource[14].clip = SoundSample14;
        AudioSource[15].clip = SoundSample15;
        AudioSource[16].clip = SoundSample16;
        AudioSource[17].clip = SoundSample17;
        AudioSource[18].clip = SoundSample18;
        AudioSource[19].clip = SoundSample19;
        AudioSource[20].clip = SoundSample20;
        AudioSource[21].clip = SoundSample21;
        AudioSource[22].clip = SoundSample22;
        AudioSource[23].clip = SoundSample23;
        AudioSource[24].clip = SoundSample24;
        AudioSource[25].clip = SoundSample25;
        AudioSource[26].clip = SoundSample26;
        AudioSource[27].clip = SoundSample27;
        AudioSource[28].clip = SoundSample28;
        AudioSource[29].clip = SoundSample29;
        AudioSource[30].clip = SoundSample30;
        AudioSource[31].clip = SoundSample31;
        AudioSource[32].clip = SoundSample32;
    }

    // Sound Pack Menu Buttons

    public void StartLoad1() {
        // The chosen pack number is stored in PlayerPrefs before loading, so it persists across
        // runs.
        PlayerPrefs.SetInt("SoundPack", 1);
        BacktoTheMainScreen();
        StartCoroutine(LoadPack1());
    }

    public void StartLoad2() {
        PlayerPrefs.SetInt("SoundPack", 2);
        BacktoTheMainScreen();
        StartCoroutine(LoadPack2());
    }

    public void StartLoad3() {
        // Pack 3 needs PURCHASE. When owned, it stores 3, toggles the custom menu and calls
        // SetSamplePack4; otherwise it only toggles the purchase menu.
        if (PURCHASE) {
            PlayerPrefs.SetInt("SoundPack", 3);
            _CustomMenu();
            SetSamplePack4();
        } else {
            _PurchaseMenu();
        }
    }

    public void StartLoad5() {
        PlayerPrefs.SetInt("SoundPack", 5);
        BacktoTheMainScreen();
        // Unlike packs 1 and 2, this load is called directly rather than as a coroutine.
        LoadPack5();
    }

    // pack load helper functions

    private IEnumerator LoadPack1() {
        // The clips are loaded in one frame and attached to the sources in the next.
        LoadSoundPack1Clips();
        yield return null;
        AttachSoundClipstoSources();
    }

    private IEnumerator LoadPack2() {
        LoadSoundPack2Clips();
        yield return null;
        AttachSoundClipstoSources();
    }

    private void LoadPack5() {
        // LoadingPanel has to run first, because it sets MusicFolder and HowManyFiles, which
        // LoadFromSdCard and the StartAudio coroutines read.
        LoadingPanel();

        // Every pad is cleared before loading, so a pad whose file fails to load ends up silent
        // instead of keeping a clip from the previous pack.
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

        LoadFromSdCard();
    }

    private void LoadingPanel() {
        myPath = "/mnt/sdcard/mysounds";
        MusicFolder = new DirectoryInfo(myPath);
        // The file count decides both whether the loading message is shown and whether any loading
        // starts. An empty folder gives 0, so pads stay cleared and nothing loads.
        HowManyFiles = MusicFolder.GetFiles().Length;
        if (HowManyFiles != 0) {
            Loadinginfo.SetActive(true);
            TimerHandler();
        } else {
            Loadinginfo.SetActive(false);
        }
    }

    private void TimerHandler() {
        // The loading message is hidden after a fixed four seconds, whether or not loading has
        // finished.
        StartCoroutine(WaitThenHideLoadinginfo(4.0f));
    }

    private IEnumerator WaitThenHideLoadinginfo(float time) {
        yield return new WaitForSeconds(time);

        Loadinginfo.SetActive(false);
    }

    private void LoadFromSdCard() {
        if (HowManyFiles != 0) {
            // The 32 loaders are started by name, one per pad, and run side by side; none of them
            // starts when the folder is empty.
            StartCoroutine("StartAudio");
            StartCoroutine("StartAudio2");
            StartCoroutine("StartAudio3");
            StartCoroutine("StartAudio4");
            StartCoroutine("StartAudio5");
            StartCoroutine("StartAudio6");
            StartCoroutine("StartAudio7");
            StartCoroutine("StartAudio8");
            StartCoroutine("StartAudio9");
            StartCoroutine("StartAudio10");
            StartCoroutine("StartAudio11");
            StartCoroutine("StartAudio12");
            StartCoroutine("StartAudio13");
            StartCoroutine("StartAudio14");
            StartCoroutine("StartAudio15");
            StartCoroutine("StartAudio16");
            StartCoroutine("StartAudio17");
            StartCoroutine("StartAudio18");
            StartCoroutine("StartAudio19");
            StartCoroutine("StartAudio20");
            StartCoroutine("StartAudio21");
            StartCoroutine("StartAudio22");
            StartCoroutine("StartAudio23");
            StartCoroutine("StartAudio24");
            StartCoroutine("StartAudio25");
            StartCoroutine("StartAudio26");
            StartCoroutine("StartAudio27");
            StartCoroutine("StartAudio28");
            StartCoroutine("StartAudio29");
            StartCoroutine("StartAudio30");
            StartCoroutine("StartAudio31");
            StartCoroutine("StartAudio32");
        }
    }

    private IEnumerator StartAudio() {
        audioLoader[1] = new WWW("file:///" + MusicFolder.GetFiles()[0].FullName);

        // Polls once per frame until the request completes.
        while (!audioLoader[1].isDone) {
            yield return null;
        }

        // On a load error the coroutine ends early, and pad 1 keeps the null clip set by
        // LoadPack5.
        if (!String.IsNullOrEmpty(audioLoader[1].error)) {
            yield break;
        }
        // The clip is created as 2D and not streamed, so the whole file is decoded before the pad
        // uses it.
        AudioSource[1].clip = audioLoader[1].GetAudioClip(false, false);
    }
}
