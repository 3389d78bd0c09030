/*
 * Drives pad 7's sequencer filter panel, which the mixer button and APlay7 open, and checks what
 * each command changes. Sliders and the ON and OFF calls are expected to change both the pad's
 * audio source, Audio7, and the panel's labels and glows, and the reset call to restore the
 * defaults. The second test checks that each pad keeps its own filter values. Each Run returns
 * only what its own batch printed, so every Assert reads the output of one batch.
 */
using Xunit;

public class FilterTests : HostTest
{
    [Fact]
    public void SlidersAndSwitchesSetTheOpenPadsFiltersAndResetPutsTheDefaultsBack()
    {
        Start();
        // The reverb slider takes a number, and the value 3 is expected to show as the Hallway
        // preset on Audio7.
        string set = Run("call _MixerButtonFunction\ncall APlay7\nslide PitchSlider 1.5\nslide ReverbSlider 3\nshow Audio7\nshow PitchTv\nshow ReverbTv");
        Assert.Contains("pitch=1.5", set);
        Assert.Contains("reverbPreset=Hallway", set);
        Assert.Contains("text=\"1.5\"", set);
        Assert.Contains("text=\"3\"", set);
        // A slide with a word, or with no value, prints "no number " followed by the argument
        // (empty in the second case), and the label keeps its last valid value.
        string typo = Run("slide PitchSlider high\nslide PitchSlider\nshow PitchTv");
        Assert.Contains("no number high\nno number \n", typo);
        Assert.Contains("text=\"1.5\"", typo);
        // Each triple is the part of the call name, the part of the label and glow object names,
        // and the component type that "show Audio7" prints.
        foreach (string[] filter in new[] { new[] { "LowPass", "LP", "AudioLowPassFilter" }, new[] { "HighPass", "HP", "AudioHighPassFilter" }, new[] { "Echo", "Echo", "AudioEchoFilter" }, new[] { "Distortion", "Distortion", "AudioDistortionFilter" }, new[] { "Chorus", "Chorus", "AudioChorusFilter" }, new[] { "Reverb", "Reverb", "AudioReverbFilter" } })
        {
            // ON is expected to enable the component, give the label its on color and enable the
            // glow image.
            string on = Run("call _Fltr" + filter[0] + "ON\nshow Audio7\nshow " + filter[1] + "ButtonOnTv\nshow MixerButtonGlow" + filter[1]);
            Assert.Contains(filter[2] + " enabled=true", on);
            Assert.Contains("color=0.22,0.74,0.74", on);
            Assert.Contains("Image sprite=- enabled=true", on);
            string off = Run("call _Fltr" + filter[0] + "OFF\nshow Audio7\nshow " + filter[1] + "ButtonOnTv\nshow MixerButtonGlow" + filter[1]);
            Assert.Contains(filter[2] + " enabled=false", off);
            Assert.Contains("color=0,0,0", off);
            Assert.Contains("Image sprite=- enabled=false", off);
        }
        // With echo on and distortion moved to 0.9, the reset call is expected to disable echo,
        // put distortion back to 0.5, pitch to 1 and reverb to SewerPipe. The trailing space in
        // "pitch=1 " keeps 1.5 from matching.
        string reset = Run("call _FltrEchoON\nslide DistortionSlider 0.9\ncall _fltrResetSequencerFX\nshow Audio7\nshow PitchTv");
        Assert.Contains("pitch=1 ", reset);
        Assert.Contains("AudioEchoFilter enabled=false", reset);
        Assert.Contains("distortionLevel=0.5", reset);
        Assert.Contains("reverbPreset=SewerPipe", reset);
        Assert.Contains("text=\"1.0\"", reset);
    }

    [Fact]
    public void OpeningAnotherPadsSequencerShowsThatPadsValuesAndLeavesTheFirstAlone()
    {
        Start();
        Run("call _MixerButtonFunction\ncall APlay7\nslide PitchSlider 1.5\ncall _FltrHighPassON\ncall _SSequencerClose");
        // Pad 8's panel is expected to show defaults, a label of 1.0 and black, while Audio7 keeps
        // the pitch and high-pass filter that pad 7 was given.
        string other = Run("call _MixerButtonFunction\ncall APlay8\nshow PitchTv\nshow HPButtonOnTv\nshow Audio7");
        Assert.Contains("text=\"1.0\"", other);
        Assert.Contains("color=0,0,0", other);
        Assert.Contains("pitch=1.5", other);
        Assert.Contains("AudioHighPassFilter enabled=true", other);
        // Reopening pad 7 shows its own stored values again.
        string back = Run("call _SSequencerClose\ncall _MixerButtonFunction\ncall APlay7\nshow PitchTv\nshow HPButtonOnTv");
        Assert.Contains("text=\"1.5\"", back);
        Assert.Contains("color=0.22,0.74,0.74", back);
    }
}
