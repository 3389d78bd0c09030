/*
 * Connects the sequencer's mixer panel to per-pad Unity audio components: AudioSource volume,
 * pitch and pan, plus low pass, high pass, echo, distortion, chorus and reverb components held in
 * arrays indexed by pad. installSequencerSoundFilters looks up every slider, label and glow image
 * by GameObject name. It registers listeners that write each slider change to the component at the
 * index WhichSequenceFunction returns, then echo the value in a label. CurrentSoundFilterValues
 * goes the other way: it loads one pad's settings into the sliders and colors each filter's label
 * and glow by whether that component is active. _fltrResetSequencerFX writes fixed defaults, and
 * _FltrLowPassON enables one pad's low pass; both rely on the fields installSequencerSoundFilters
 * fills, so it must run first.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public partial class SequencerEngineScript : MonoBehaviour
{
    #region installSequencerSoundFilters
    /// <summary>
    /// GameObject.Find returns null when no object has the given name, and the GetComponent call
    /// after it then throws, so the scene's object names must match these strings exactly.
    /// AddListener appends rather than replaces, so calling this method a second time would
    /// register every listener twice and each slider change would run its handler twice.
    /// </summary>
    void installSequencerSoundFilters()
    {
        // AudioVolume
        AudioVolumeSlider = GameObject.Find("AudioVolumeSlider").GetComponent<Slider>();
        AudioVolumeTv = GameObject.Find("AudioVolumeTv").GetComponent<Text>();

        // PITCH
        PitchSlider = GameObject.Find("PitchSlider").GetComponent<Slider>();
        PitchTv = GameObject.Find("PitchTv").GetComponent<Text>();

        // StereoPan
        StereoPanSlider = GameObject.Find("StereoPanSlider").GetComponent<Slider>();
        StereoPanTv = GameObject.Find("StereoPanTv").GetComponent<Text>();

        // OnColor is the fixed color a filter's label takes while that filter is enabled; the glow
        // images below carry the same on/off state.
        OnColor = new Color(0.22f, 0.74f, 0.74f);

        // LOW PASS
        LPCutOffSlider = GameObject.Find("LPCutOffSlider").GetComponent<Slider>();
        LPResonanceSlider = GameObject.Find("LPResonanceSlider").GetComponent<Slider>();
        LPCutOffTv = GameObject.Find("LPCutOffTv").GetComponent<Text>();
        LPResonanceTv = GameObject.Find("LPResonanceTv").GetComponent<Text>();
        LPButtonOnTv = GameObject.Find("LPButtonOnTv").GetComponent<Text>();
        LPButtonON = GameObject.Find("LPButtonON").GetComponent<Button>();

        // OffColor starts as the low pass label's color as placed in the scene; it is assigned
        // again from the high pass label further down.
        OffColor = LPButtonOnTv.color;
        MixerButtonGlowLP = GameObject.Find("MixerButtonGlowLP").GetComponent<Image>();
        // Glow images start hidden and are shown only by CurrentSoundFilterValues or an ON method.
        MixerButtonGlowLP.enabled = false;

        // AudioVolumeSlider Listener
        AudioVolumeSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                // The handler reads the slider itself rather than its value argument; the two are
                // equal when the event fires. The slider runs 0 to 100 while AudioSource.volume
                // takes 0 to 1, so a slider at 75 sets volume 0.75 and the label shows "75". The
                // write goes to whichever pad WhichSequenceFunction returns at the moment of the
                // change.
                float LocalAudioVolumeSlider = AudioVolumeSlider.value;
                AudioSource[WhichSequenceFunction()].volume = LocalAudioVolumeSlider / 100;
                AudioVolumeTv.text = ((int)LocalAudioVolumeSlider).ToString();
            }
        );

        // PitchSlider Listener
        PitchSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                // Pitch is passed to the AudioSource unscaled; the label keeps one decimal, so
                // 1.26 shows as "1.3".
                float LocalPitchSlider = PitchSlider.value;
                AudioSource[WhichSequenceFunction()].pitch = LocalPitchSlider;
                PitchTv.text = LocalPitchSlider.ToString("0.0");
            }
        );

        // StereoPanSlider Listener
        StereoPanSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                // panStereo runs from -1 (left) to 1 (right), which the slider value is used as
                // directly.
                float LocalStereoPanSlider = StereoPanSlider.value;
                AudioSource[WhichSequenceFunction()].panStereo = LocalStereoPanSlider;
                StereoPanTv.text = LocalStereoPanSlider.ToString("0.0");
            }
        );

        // LowPass CutOffSlider Listener
        LPCutOffSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                // The cutoff is truncated to whole hertz before it is stored, e.g. 5000.7 becomes
                // 5000. The label divides by ten with integer division, so 5000 shows "500" and
                // 4999 shows "499".
                float LocalLPCutOffSlider = (int)LPCutOffSlider.value;
                LowPass[WhichSequenceFunction()].cutoffFrequency = LocalLPCutOffSlider;
                LPCutOffTv.text = ((int)LocalLPCutOffSlider / 10).ToString();
            }
        );

        // LowPass ResonanceSlider Listener
        LPResonanceSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                // Resonance Q is passed through unscaled and shown with one decimal.
                float LocalLPResonanceSlider = LPResonanceSlider.value;
                LowPass[WhichSequenceFunction()].lowpassResonanceQ = LocalLPResonanceSlider;
                LPResonanceTv.text = LocalLPResonanceSlider.ToString("0.0");
            }
        );

        // HIGH PASS
        HPCutOffSlider = GameObject.Find("HPCutOffSlider").GetComponent<Slider>();
        HPResonanceSlider = GameObject.Find("HPResonanceSlider").GetComponent<Slider>();
        HPCutOffTv = GameObject.Find("HPCutOffTv").GetComponent<Text>();
        HPResonanceTv = GameObject.Find("HPResonanceTv").GetComponent<Text>();
        HPButtonOnTv = GameObject.Find("HPButtonOnTv").GetComponent<Text>();
        HPButtonON = GameObject.Find("HPButtonON").GetComponent<Button>();

        // This overwrites the value read from the low pass label, so from here on the high pass
        // label's starting color is the off color that CurrentSoundFilterValues applies to every
        // filter.
        OffColor = HPButtonOnTv.color;
        MixerButtonGlowHP = GameObject.Find("MixerButtonGlowHP").GetComponent<Image>();
        MixerButtonGlowHP.enabled = false;

        // HighPass CutOffSlider Listener
        HPCutOffSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                // The same whole-hertz truncation and tenfold label scaling as the low pass
                // cutoff, e.g. 8000 shows "800".
                float LocalHPCutOffSlider = (int)HPCutOffSlider.value;
                HighPass[WhichSequenceFunction()].cutoffFrequency = LocalHPCutOffSlider;
                HPCutOffTv.text = ((int)LocalHPCutOffSlider / 10).ToString();
            }
        );

        // HighPass ResonanceSlider Listener
        HPResonanceSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                float LocalHPResonanceSlider = HPResonanceSlider.value;
                HighPass[WhichSequenceFunction()].highpassResonanceQ = LocalHPResonanceSlider;
                HPResonanceTv.text = LocalHPResonanceSlider.ToString("0.0");
            }
        );

        // ECHO
        // grab all of the scripts UI elements
        EchoDelaySlider = GameObject.Find("EchoDelaySlider").GetComponent<Slider>();
        EchoDecayRatioSlider = GameObject.Find("EchoDecayRatioSlider").GetComponent<Slider>();
        EchoWetMixSlider = GameObject.Find("EchoWetMixSlider").GetComponent<Slider>();
        EchoDryMixSlider = GameObject.Find("EchoDryMixSlider").GetComponent<Slider>();
        EchoDelayTv = GameObject.Find("EchoDelayTv").GetComponent<Text>();
        EchoDecayRatioTv = GameObject.Find("EchoDecayRatioTv").GetComponent<Text>();
        EchoWetMixTv = GameObject.Find("EchoWetMixTv").GetComponent<Text>();
        EchoDryMixTv = GameObject.Find("EchoDryMixTv").GetComponent<Text>();
        EchoButtonOnTv = GameObject.Find("EchoButtonOnTv").GetComponent<Text>();
        MixerButtonGlowEcho = GameObject.Find("MixerButtonGlowEcho").GetComponent<Image>();
        // Echo keeps four sliders and four labels; the ON/OFF label here shares OnColor and
        // OffColor with the other filters.
        MixerButtonGlowEcho.enabled = false;

        // local EchoDelaySlider Listener
        EchoDelaySlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                float LocalEchoDelaySlider = EchoDelaySlider.value;
                // The echo delay, in milliseconds, is truncated to a whole number, so 250.9 is
                // stored and shown as 250.
                Echo[WhichSequenceFunction()].delay = (int)LocalEchoDelaySlider;
                EchoDelayTv.text = ((int)LocalEchoDelaySlider).ToString();
            }
        );

        // local EchoDecayRatioSlider Listener
        EchoDecayRatioSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                // Decay ratio, wet mix and dry mix go to the echo filter unscaled and are shown
                // with two decimals.
                float LocalEchoDecayRatioSlider = EchoDecayRatioSlider.value;
                Echo[WhichSequenceFunction()].decayRatio = LocalEchoDecayRatioSlider;
                EchoDecayRatioTv.text = LocalEchoDecayRatioSlider.ToString("0.00");
            }
        );

        // local EchoWetMixSlider Listener
        EchoWetMixSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                float LocalEchoWetMixSlider = EchoWetMixSlider.value;
                Echo[WhichSequenceFunction()].wetMix = LocalEchoWetMixSlider;
                EchoWetMixTv.text = LocalEchoWetMixSlider.ToString("0.00");
            }
        );

        // local EchoDryMixSlider Listener
        EchoDryMixSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                float LocalEchoDryMixSlider = EchoDryMixSlider.value;
                Echo[WhichSequenceFunction()].dryMix = LocalEchoDryMixSlider;
                EchoDryMixTv.text = LocalEchoDryMixSlider.ToString("0.00");
            }
        );

        // DISTORTION
        // grab all of the scripts UI elements
        DistortionSlider = GameObject.Find("DistortionSlider").GetComponent<Slider>();
        DistortionTv = GameObject.Find("DistortionTv").GetComponent<Text>();
        DistortionButtonOnTv = GameObject.Find("DistortionButtonOnTv").GetComponent<Text>();
        MixerButtonGlowDistortion = GameObject.Find("MixerButtonGlowDistortion").GetComponent<Image>();
        // The distortion glow starts hidden like the others.
        MixerButtonGlowDistortion.enabled = false;


        // local DistortionSlider Listener
        DistortionSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                // distortionLevel is used directly on its 0 to 1 scale and shown with two
                // decimals, e.g. 0.5 shows "0.50".
                float LocalDistortionSlider = DistortionSlider.value;
                Distortion[WhichSequenceFunction()].distortionLevel = LocalDistortionSlider;
                DistortionTv.text = LocalDistortionSlider.ToString("0.00");
            }
        );

        // CHORUS
        // grab all of the scripts UI elements
        ChorusDryMixSlider = GameObject.Find("ChorusDryMixSlider").GetComponent<Slider>();
        ChorusWetMix1Slider = GameObject.Find("ChorusWetMix1Slider").GetComponent<Slider>();
        ChorusWetMix2Slider = GameObject.Find("ChorusWetMix2Slider").GetComponent<Slider>();
        ChorusWetMix3Slider = GameObject.Find("ChorusWetMix3Slider").GetComponent<Slider>();
        ChorusDelaySlider = GameObject.Find("ChorusDelaySlider").GetComponent<Slider>();
        ChorusRateSlider = GameObject.Find("ChorusRateSlider").GetComponent<Slider>();
        ChorusDepthSlider = GameObject.Find("ChorusDepthSlider").GetComponent<Slider>();
        ChorusDryMixTv = GameObject.Find("ChorusDryMixTv").GetComponent<Text>();
        ChorusWetMix1Tv = GameObject.Find("ChorusWetMix1Tv").GetComponent<Text>();
        ChorusWetMix2Tv = GameObject.Find("ChorusWetMix2Tv").GetComponent<Text>();
        ChorusWetMix3Tv = GameObject.Find("ChorusWetMix3Tv").GetComponent<Text>();
        ChorusRateTv = GameObject.Find("ChorusRateTv").GetComponent<Text>();
        ChorusDelayTv = GameObject.Find("ChorusDelayTv").GetComponent<Text>();
        ChorusDepthTv = GameObject.Find("ChorusDepthTv").GetComponent<Text>();
        ChorusButtonOnTv = GameObject.Find("ChorusButtonOnTv").GetComponent<Text>();
        MixerButtonGlowChorus = GameObject.Find("MixerButtonGlowChorus").GetComponent<Image>();
        // Chorus has seven parameters, each with its own slider, label and listener below.
        MixerButtonGlowChorus.enabled = false;


        // local ChorusDryMixSlider Listener
        ChorusDryMixSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                // The chorus dry mix and the three wet mix taps are passed through unscaled and
                // shown with two decimals.
                float LocalChorusDryMixSlider = ChorusDryMixSlider.value;
                Chorus[WhichSequenceFunction()].dryMix = LocalChorusDryMixSlider;
                ChorusDryMixTv.text = LocalChorusDryMixSlider.ToString("0.00");
            }
        );

        // local ChorusWetMix1Slider Listener
        ChorusWetMix1Slider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                float LocalChorusWetMix1Slider = ChorusWetMix1Slider.value;
                Chorus[WhichSequenceFunction()].wetMix1 = LocalChorusWetMix1Slider;
                ChorusWetMix1Tv.text = LocalChorusWetMix1Slider.ToString("0.00");
            }
        );

        // local ChorusWetMix2Slider Listener
        ChorusWetMix2Slider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                float LocalChorusWetMix2Slider = ChorusWetMix2Slider.value;
                Chorus[WhichSequenceFunction()].wetMix2 = LocalChorusWetMix2Slider;
                ChorusWetMix2Tv.text = LocalChorusWetMix2Slider.ToString("0.00");
            }
        );

        // local ChorusWetMix3Slider Listener
        ChorusWetMix3Slider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                float LocalChorusWetMix3Slider = ChorusWetMix3Slider.value;
                Chorus[WhichSequenceFunction()].wetMix3 = LocalChorusWetMix3Slider;
                ChorusWetMix3Tv.text = LocalChorusWetMix3Slider.ToString("0.00");
            }
        );

        // local ChorusDelaySlider Listener
        ChorusDelaySlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                float LocalChorusDelaySlider = ChorusDelaySlider.value;
                // The chorus delay is shown with one decimal here, while CurrentSoundFilterValues
                // formats it with no decimals.
                Chorus[WhichSequenceFunction()].delay = LocalChorusDelaySlider;
                ChorusDelayTv.text = LocalChorusDelaySlider.ToString("0.0");
            }
        );

        // local ChorusRateSlider Listener
        ChorusRateSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                float LocalChorusRateSlider = ChorusRateSlider.value;
                Chorus[WhichSequenceFunction()].rate = LocalChorusRateSlider;
                ChorusRateTv.text = LocalChorusRateSlider.ToString("0.0");
            }
        );

        // local ChorusDepthSlider Listener
        ChorusDepthSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                // Depth keeps two decimals so small values such as 0.03 stay visible.
                float LocalChorusDepthSlider = ChorusDepthSlider.value;
                Chorus[WhichSequenceFunction()].depth = LocalChorusDepthSlider;
                ChorusDepthTv.text = LocalChorusDepthSlider.ToString("0.00");
            }
        );

        // REVERB
        ReverbSlider = GameObject.Find("ReverbSlider").GetComponent<Slider>();
        ReverbTv = GameObject.Find("ReverbTv").GetComponent<Text>();
        ReverbButtonOnTv = GameObject.Find("ReverbButtonOnTv").GetComponent<Text>();
        MixerButtonGlowReverb = GameObject.Find("MixerButtonGlowReverb").GetComponent<Image>();
        MixerButtonGlowReverb.enabled = false;

        // local ReverbSlider Listener
        ReverbSlider.onValueChanged.AddListener
        (
            delegate (float value)
            {
                // The slider value is truncated to a whole number and mapped to one of seven
                // presets; 4 selects SewerPipe. A value outside 1 to 7, such as 0, leaves the
                // current preset unchanged, though the label still shows the number.
                // ReverbZoneHelper holds the reverse mapping, so the two must change together.
                int LocalReverbSlider = (int)ReverbSlider.value;
                if (LocalReverbSlider == 1)
                {
                    ReverbZone[WhichSequenceFunction()].reverbPreset = AudioReverbPreset.Dizzy;
                }
                else if (LocalReverbSlider == 2)
                {
                    ReverbZone[WhichSequenceFunction()].reverbPreset = AudioReverbPreset.Drugged;
                }
                else if (LocalReverbSlider == 3)
                {
                    ReverbZone[WhichSequenceFunction()].reverbPreset = AudioReverbPreset.Hallway;
                }
                else if (LocalReverbSlider == 4)
                {
                    ReverbZone[WhichSequenceFunction()].reverbPreset = AudioReverbPreset.SewerPipe;
                }
                else if (LocalReverbSlider == 5)
                {
                    ReverbZone[WhichSequenceFunction()].reverbPreset = AudioReverbPreset.Stoneroom;
                }
                else if (LocalReverbSlider == 6)
                {
                    ReverbZone[WhichSequenceFunction()].reverbPreset = AudioReverbPreset.Psychotic;
                }
                else if (LocalReverbSlider == 7)
                {
                    ReverbZone[WhichSequenceFunction()].reverbPreset = AudioReverbPreset.Bathroom;
                }
                // The label shows the slider position, not the preset's name.
                ReverbTv.text = LocalReverbSlider.ToString();
            }
        );
    }
    #endregion

    //############################################################################
    // Functions and Matching GameObject OnClick Methods
    //############################################################################
    #region ResetSequencerFX
    void CurrentSoundFilterValues(int WhichPad)
    {
        // Loads pad WhichPad's settings into the panel. Assigning Slider.value raises
        // onValueChanged whenever the value changes, so each assignment below also runs its
        // listener. That listener writes the value to the component at WhichSequenceFunction's
        // index and sets the label. The label lines that follow then overwrite that text, so the
        // formats used here are the ones left on screen.
        SoundFiltersAndFxV2.verticalNormalizedPosition = 1;

        // AudioVolume
        AudioVolumeSlider.value = AudioSource[WhichPad].volume *100;
        // Volume 0.75 gives slider 75. The label uses default formatting, so a volume of 0.755
        // shows "75.5".
        AudioVolumeTv.text = AudioVolumeSlider.value.ToString();

        // Pitch
        PitchSlider.value = AudioSource[WhichPad].pitch;
        // Unity's Slider clamps assigned values to its min and max, so a component value outside a
        // slider's range shows, and is echoed back through the listener, as the clamped value.
        PitchTv.text = PitchSlider.value.ToString("0.0");

        // Stereo
        StereoPanSlider.value = AudioSource[WhichPad].panStereo;
        StereoPanTv.text = StereoPanSlider.value.ToString();

        // LP
        LPCutOffSlider.value = LowPass[WhichPad].cutoffFrequency;
        // This label is computed from the component rather than the slider: the cutoff is
        // truncated and integer-divided by ten, so 12345.6 shows "1234".
        LPCutOffTv.text = ((int)LowPass[WhichPad].cutoffFrequency / 10).ToString("0");
        LPResonanceSlider.value = LowPass[WhichPad].lowpassResonanceQ;
        LPResonanceTv.text = LPResonanceSlider.value.ToString("0.00");
        // isActiveAndEnabled is true only when the component is enabled and its GameObject is
        // active in the hierarchy. That single test sets both the label color and the glow, here
        // and for each filter below.
        if (LowPass[WhichPad].isActiveAndEnabled == true) 
        {
            LPButtonOnTv.color = OnColor;
            MixerButtonGlowLP.enabled = true;
        }
        else
        {
            LPButtonOnTv.color = OffColor;
            MixerButtonGlowLP.enabled = false;
        }

        // HP
        HPCutOffSlider.value = HighPass[WhichPad].cutoffFrequency;
        // This label is computed from the slider's float value, so 12346 divided by ten is 1234.6,
        // which the "0" format rounds to "1235".
        HPCutOffTv.text = (HPCutOffSlider.value / 10).ToString("0");
        HPResonanceSlider.value = HighPass[WhichPad].highpassResonanceQ;
        HPResonanceTv.text = HPResonanceSlider.value.ToString("0.00");
        if (HighPass[WhichPad].isActiveAndEnabled == true)
        {
            HPButtonOnTv.color = OnColor;
            MixerButtonGlowHP.enabled = true;
        }
        else
        {
            HPButtonOnTv.color = OffColor;
            MixerButtonGlowHP.enabled = false;
        }

        // Echo
        EchoDelaySlider.value = Echo[WhichPad].delay;
        // All four echo sliders are set before their labels, since each assignment can trigger a
        // listener that rewrites its label.
        EchoDecayRatioSlider.value = Echo[WhichPad].decayRatio;
        EchoWetMixSlider.value = Echo[WhichPad].wetMix;
        EchoDryMixSlider.value = Echo[WhichPad].dryMix;
        EchoDelayTv.text = EchoDelaySlider.value.ToString("0");
        EchoDecayRatioTv.text = EchoDecayRatioSlider.value.ToString("0.00");
        EchoWetMixTv.text = EchoWetMixSlider.value.ToString("0.00");
        EchoDryMixTv.text = EchoDryMixSlider.value.ToString("0.00");
        // Each filter's on state is read from its component; no stored flag is kept in this
        // method.
        if (Echo[WhichPad].isActiveAndEnabled == true)
        {
            EchoButtonOnTv.color = OnColor;
            MixerButtonGlowEcho.enabled = true;
        }
        else
        {
            EchoButtonOnTv.color = OffColor;
            MixerButtonGlowEcho.enabled = false;
        }

        // Distortion
        DistortionSlider.value = Distortion[WhichPad].distortionLevel;
        // Distortion shows one decimal here and two in its listener.
        DistortionTv.text = DistortionSlider.value.ToString("0.0");
        if (Distortion[WhichPad].isActiveAndEnabled == true)
        {
            DistortionButtonOnTv.color = OnColor;
            MixerButtonGlowDistortion.enabled = true;
        }
        else
        {
            DistortionButtonOnTv.color = OffColor;
            MixerButtonGlowDistortion.enabled = false;
        }

        // Chorus
        ChorusDryMixSlider.value = Chorus[WhichPad].dryMix;
        // The chorus sliders are set in the same order as the listeners were registered, and the
        // seven labels follow.
        ChorusWetMix1Slider.value = Chorus[WhichPad].wetMix1;
        ChorusWetMix2Slider.value = Chorus[WhichPad].wetMix2;
        ChorusWetMix3Slider.value = Chorus[WhichPad].wetMix3;
        ChorusDelaySlider.value = Chorus[WhichPad].delay;
        ChorusRateSlider.value = Chorus[WhichPad].rate;
        ChorusDepthSlider.value = Chorus[WhichPad].depth;
        ChorusDryMixTv.text = ChorusDryMixSlider.value.ToString("0.00");
        ChorusWetMix1Tv.text = ChorusWetMix1Slider.value.ToString("0.00");
        ChorusWetMix2Tv.text = ChorusWetMix2Slider.value.ToString("0.00");
        ChorusWetMix3Tv.text = ChorusWetMix3Slider.value.ToString("0.00");
        ChorusDelayTv.text = ChorusDelaySlider.value.ToString("0");
        ChorusRateTv.text = ChorusRateSlider.value.ToString("0.0");
        ChorusDepthTv.text = ChorusDepthSlider.value.ToString("0.00");
        if (Chorus[WhichPad].isActiveAndEnabled == true)
        {
            ChorusButtonOnTv.color = OnColor;
            MixerButtonGlowChorus.enabled = true;
        }
        else
        {
            ChorusButtonOnTv.color = OffColor;
            MixerButtonGlowChorus.enabled = false;
        }

        // Reverb
        ReverbSlider.value = ReverbZoneHelper(WhichPad);
        // ReverbZoneHelper turns the preset into a slider position from 1 to 7, and the label
        // shows that number.
        ReverbTv.text = ReverbSlider.value.ToString();
        // The reverb zone's on state is read the same way as the filters' on states.
        if (ReverbZone[WhichPad].isActiveAndEnabled == true)
        {
            ReverbButtonOnTv.color = OnColor;
            MixerButtonGlowReverb.enabled = true;
        }
        else
        {
            ReverbButtonOnTv.color = OffColor;
            MixerButtonGlowReverb.enabled = false;
        }
    }
    /// <summary>
    /// Reverses the reverb listener's mapping, returning 1 to 7 for the seven presets the panel
    /// offers, in the same order. Any other preset returns 4, the SewerPipe position that
    /// _fltrResetSequencerFX also uses. This return alone changes no component. When the slider's
    /// value changes, its listener then sets SewerPipe on the zone at WhichSequenceFunction's
    /// index.
    /// </summary>
    int ReverbZoneHelper(int pad)
    {
        // These numbers must match the branches of the ReverbSlider listener.
        int Dizzy = 1;
        int Drugged = 2;
        int Hallway = 3;
        int SewerPipe = 4;
        int Stoneroom = 5;
        int Psychotic = 6;
        int Bathroom = 7;

        if (ReverbZone[pad].reverbPreset == AudioReverbPreset.Dizzy) { return Dizzy; }
        if (ReverbZone[pad].reverbPreset == AudioReverbPreset.Drugged) { return Drugged; }
        if (ReverbZone[pad].reverbPreset == AudioReverbPreset.Hallway) { return Hallway; }
        if (ReverbZone[pad].reverbPreset == AudioReverbPreset.SewerPipe) { return SewerPipe; }
        if (ReverbZone[pad].reverbPreset == AudioReverbPreset.Stoneroom) { return Stoneroom; }
        if (ReverbZone[pad].reverbPreset == AudioReverbPreset.Psychotic) { return Psychotic; }
        if (ReverbZone[pad].reverbPreset == AudioReverbPreset.Bathroom) { return Bathroom; }
        // This fallback covers every preset not listed above.
        return SewerPipe; // default(preset)
    }
    /// <summary>
    /// Resets the pad WhichSequenceFunction returns. Each slider assignment fires its listener when
    /// the value changes, and the listener writes that value to the same component. The explicit
    /// component writes repeat it and also cover the case where a slider already sits at the
    /// default, so no event fires. Labels get literal text, and each group ends by calling that
    /// filter's OFF method.
    /// </summary>
    public void _fltrResetSequencerFX()
    {
        // A volume of 1.0 matches a slider at 100 under the listener's divide-by-100 mapping.
        AudioSource[WhichSequenceFunction()].volume = 1.0f;
        AudioVolumeSlider.value = 100;
        AudioVolumeTv.text = "100";
        AudioSource[WhichSequenceFunction()].pitch = 1.0f;
        PitchSlider.value = 1.0f;
        PitchTv.text = "1.0";
        AudioSource[WhichSequenceFunction()].panStereo = 0.0f;
        StereoPanSlider.value = 0.0f;
        StereoPanTv.text = "0.0";

        // A cutoff of 5000 matches the label "500" under the listener's divide-by-ten display.
        LPCutOffSlider.value = 5000;
        LowPass[WhichSequenceFunction()].cutoffFrequency = 5000;
        LPCutOffTv.text = "500";
        LPResonanceSlider.value = 1;
        LowPass[WhichSequenceFunction()].lowpassResonanceQ = 1;
        LPResonanceTv.text = "1.0";
        // Parameters are stored before the filter is switched off, so turning it on later via
        // _FltrLowPassON, which only sets enabled, plays with these defaults.
        _FltrLowPassOFF();

        // High pass gets the same cutoff and Q defaults as low pass.
        HPCutOffSlider.value = 5000;
        HighPass[WhichSequenceFunction()].cutoffFrequency = 5000;
        HPCutOffTv.text = "500";
        HPResonanceSlider.value = 1;
        HighPass[WhichSequenceFunction()].highpassResonanceQ = 1;
        HPResonanceTv.text = "1.0";
        _FltrHighPassOFF();

        // Echo is reset to a 500 ms delay with zero decay ratio, wet mix and dry mix.
        EchoDelaySlider.value = 500;
        EchoDecayRatioSlider.value = 0;
        EchoWetMixSlider.value = 0;
        EchoDryMixSlider.value = 0;
        Echo[WhichSequenceFunction()].delay = 500;
        Echo[WhichSequenceFunction()].decayRatio = 0;
        Echo[WhichSequenceFunction()].wetMix = 0;
        Echo[WhichSequenceFunction()].dryMix = 0;
        EchoDelayTv.text = "500";
        EchoDecayRatioTv.text = "0.0";
        EchoWetMixTv.text = "0.0";
        EchoDryMixTv.text = "0.0";
        // The echo labels read "0.0" here, while the listener formats these values with two
        // decimals.
        _FltrEchoOFF();

        // Distortion is reset to half level before it is turned off.
        DistortionSlider.value = 0.5f;
        Distortion[WhichSequenceFunction()].distortionLevel = 0.5f;
        DistortionTv.text = "0.5";
        _FltrDistortionOFF();

        // All seven chorus sliders are written before the component fields, so their listeners
        // have already applied these values by the time of the explicit writes.
        ChorusDryMixSlider.value = 0.5f;
        ChorusWetMix1Slider.value = 0.5f;
        ChorusWetMix2Slider.value = 0.5f;
        ChorusWetMix3Slider.value = 0.5f;
        ChorusDelaySlider.value = 40.0f;
        ChorusRateSlider.value = 0.8f;
        ChorusDepthSlider.value = 0.03f;
        Chorus[WhichSequenceFunction()].dryMix = 0.5f;
        Chorus[WhichSequenceFunction()].wetMix1 = 0.5f;
        Chorus[WhichSequenceFunction()].wetMix2 = 0.5f;
        Chorus[WhichSequenceFunction()].wetMix3 = 0.5f;
        Chorus[WhichSequenceFunction()].delay = 40.0f;
        Chorus[WhichSequenceFunction()].rate = 0.8f;
        Chorus[WhichSequenceFunction()].depth = 0.03f;
        ChorusDryMixTv.text = "0.5";
        ChorusWetMix1Tv.text = "0.5";
        ChorusWetMix2Tv.text = "0.5";
        ChorusWetMix3Tv.text = "0.5";
        ChorusDelayTv.text = "40";
        ChorusRateTv.text = "0.8";
        ChorusDepthTv.text = "0.03";
        _FltrChorusOFF();

        // Position 4 is SewerPipe both in the listener and in ReverbZoneHelper's fallback, so the
        // slider, the preset and the label agree.
        ReverbSlider.value = 4;
        ReverbZone[WhichSequenceFunction()].reverbPreset = AudioReverbPreset.SewerPipe;
        ReverbTv.text = "4";
        _FltrReverbOFF();
    }
    #endregion
    #region  LowPass  
    /// <summary>
    /// Checks the sequencer flags from 1 to 32 in order, and only the first true one is used. Its
    /// number goes to LowPassHelper as the array index. Unlike the slider listeners, this does not
    /// call WhichSequenceFunction. If no flag is set, no component changes, yet the label and glow
    /// below are still switched on.
    /// </summary>
    public void _FltrLowPassON()
    {
        if (SEQUENCER1isOn == true) { LowPassHelper(1); }
        else if (SEQUENCER2isOn == true) { LowPassHelper(2); }
        else if (SEQUENCER3isOn == true) { LowPassHelper(3); }
        else if (SEQUENCER4isOn == true) { LowPassHelper(4); }
        else if (SEQUENCER5isOn == true) { LowPassHelper(5); }
        else if (SEQUENCER6isOn == true) { LowPassHelper(6); }
        else if (SEQUENCER7isOn == true) { LowPassHelper(7); }
        else if (SEQUENCER8isOn == true) { LowPassHelper(8); }
        else if (SEQUENCER9isOn == true) { LowPassHelper(9); }
        else if (SEQUENCER10isOn == true) { LowPassHelper(10); }
        else if (SEQUENCER11isOn == true) { LowPassHelper(11); }
        else if (SEQUENCER12isOn == true) { LowPassHelper(12); }
        else if (SEQUENCER13isOn == true) { LowPassHelper(13); }
        else if (SEQUENCER14isOn == true) { LowPassHelper(14); }
        else if (SEQUENCER15isOn == true) { LowPassHelper(15); }
        else if (SEQUENCER16isOn == true) { LowPassHelper(16); }
        else if (SEQUENCER17isOn == true) { LowPassHelper(17); }
        else if (SEQUENCER18isOn == true) { LowPassHelper(18); }
        else if (SEQUENCER19isOn == true) { LowPassHelper(19); }
        else if (SEQUENCER20isOn == true) { LowPassHelper(20); }
        else if (SEQUENCER21isOn == true) { LowPassHelper(21); }
        else if (SEQUENCER22isOn == true) { LowPassHelper(22); }
        else if (SEQUENCER23isOn == true) { LowPassHelper(23); }
        else if (SEQUENCER24isOn == true) { LowPassHelper(24); }
        else if (SEQUENCER25isOn == true) { LowPassHelper(25); }
        else if (SEQUENCER26isOn == true) { LowPassHelper(26); }
        else if (SEQUENCER27isOn == true) { LowPassHelper(27); }
        else if (SEQUENCER28isOn == true) { LowPassHelper(28); }
        else if (SEQUENCER29isOn == true) { LowPassHelper(29); }
        else if (SEQUENCER30isOn == true) { LowPassHelper(30); }
        else if (SEQUENCER31isOn == true) { LowPassHelper(31); }
        else if (SEQUENCER32isOn == true) { LowPassHelper(32); }

        // The label color and glow are set here instead of being read back through
        // isActiveAndEnabled.
        LPButtonOnTv.color = OnColor;
        MixerButtonGlowLP.enabled = true;
    }
    /// <summary>
    /// Enabling the component is all this helper does. CurrentSoundFilterValues will report the
    /// filter as on only if the component's GameObject is also active.
    /// </summary>
    void LowPassHelper(int WhichPAD)
    {
        LowPass[WhichPAD].enabled = true;
    }
    #endregion
}
