/*
 * Checks the sequencer of each pad. The mixer button and APlayN open pad N's panel, and
 * _ButtonSeqBoolK toggles step K. The BPM calls move by ten within 10 to 240, clear and close are
 * checked, and pressing the pad again outside the mixer pauses and resumes its loop. The output
 * stamps each play with the game time in brackets, and PlayTimes reads those stamps so that the
 * tests can measure the time between plays. Steps run on frames of 1/60 s, so every interval the
 * tests expect is rounded to whole frames.
 */
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class SequencerTests : HostTest
{
    /// <summary>
    /// Reads the bracketed time before each "play AudioN " line for one pad. The trailing space
    /// keeps pad 1 from matching Audio10 to Audio19, and the invariant culture parses the dot.
    /// </summary>
    static float[] PlayTimes(string played, int pad)
    {
        return Regex.Matches(played, @"\[(\S+)\] play Audio" + pad + " ").Select(play => float.Parse(play.Groups[1].Value, CultureInfo.InvariantCulture)).ToArray();
    }

    [Fact]
    public void TheMixerOpensAPadsSequencerWhoseStepsPlayThePadAndLightTheLeds()
    {
        Start();
        string opened = Run("click SoundPack1\ncall _MixerButtonFunction\nshow infoText\nshow MixerButtonGlow\ncall APlay5\nshow MenuElements\nshow BpmSequencerTv\ncall _ButtonSeqBool2\nshow Seq1Button2\nshow Button5");
        Assert.Contains("text=\"Choose a button to open its sequencer and sound filter panels \"", opened);
        Assert.Contains("MixerButtonGlow active=true\n  Image sprite=- enabled=true", opened);
        Assert.Contains("Seqenceris=true", opened);
        Assert.Contains("text=\"140\"", opened);
        Assert.Contains("Seq1Button2 active=true\n  Image sprite=SeqPressed", opened);
        Assert.Contains("SeqIcon active=true\n    Image sprite=- enabled=true", opened);
        // wait takes a number of seconds; a word prints "no number" and runs no frames.
        Assert.Contains("no number a", Run("wait a"));
        // Within 0.25 s step 2 is expected to play pad 5 once and light its LED Green.
        string played = Run("wait 0.25\nshow Seq1Button2");
        Assert.Single(PlayTimes(played, 5));
        Assert.Contains("play Audio5 samplea/e", played);
        Assert.Contains("LED active=true\n    Image sprite=Green", played);
    }

    [Fact]
    public void All32SequencersRunTheirWholeCycle()
    {
        Start();
        Run("click SoundPack2");
        // Each pad gets only step 30 and is then closed; a pad with a step keeps looping after it
        // is closed.
        for (int pad = 1; pad <= 32; pad++) Run("call _MixerButtonFunction\ncall APlay" + pad + "\ncall _ButtonSeqBool30\ncall _SSequencerClose");
        // At 140 BPM one cycle is 30 × 7 frames = 210 frames, or 3.5 s, so 7.2 s holds two plays
        // of step 30 on every pad.
        string played = Run("wait 7.2");
        for (int pad = 1; pad <= 32; pad++)
        {
            float[] times = PlayTimes(played, pad);
            Assert.Equal(2, times.Length);
            // 30 steps of 60 / 140 / 4 s, each waited out to the next frame of 1/60 s: 7 frames.
            Assert.Equal(30 * 7 / 60f, times[1] - times[0], 0.02f);
        }
    }

    [Fact]
    public void BpmChangesByTenBetween10And240AndTheStepTimeWithIt()
    {
        Start();
        Run("call _MixerButtonFunction\ncall APlay9");
        // From 140, ten presses reach 240 and an eleventh stays there. From 240, 23 presses reach
        // 10 (240 − 230) and a 24th stays at 10.
        for (int i = 0; i < 10; i++) Run("call _SBPMplusSequencer");
        Assert.Contains("text=\"240\"", Run("call _SBPMplusSequencer\nshow BpmSequencerTv"));
        for (int i = 0; i < 23; i++) Run("call _SBPMminesSequencer");
        Assert.Contains("text=\"10\"", Run("call _SBPMminesSequencer\nshow BpmSequencerTv"));
        // With all 30 steps on at 10 BPM, each step takes 60 / 10 / 4 = 1.5 s, exactly 90 frames,
        // so two plays fall within 5 s.
        for (int step = 1; step <= 30; step++) Run("call _ButtonSeqBool" + step);
        float[] times = PlayTimes(Run("wait 5"), 9);
        Assert.Equal(60f / 10 / 4, times[1] - times[0], 0.02f);
    }

    [Fact]
    public void ClosingKeepsALoopWithStepsAndStopsOneWithoutAfterClear()
    {
        Start();
        // One step at 140 BPM plays once per 3.5 s cycle, so 3.5 s of waiting gives a single play.
        Assert.Single(PlayTimes(Run("call _MixerButtonFunction\ncall APlay4\ncall _ButtonSeqBool1\ncall _SSequencerClose\nwait 3.5"), 4));
        // Clear is expected to release every step button and turn off the pad's sequencer icon;
        // after closing, the pad plays nothing for 4 s.
        string cleared = Run("call _MixerButtonFunction\ncall APlay4\ncall _SSequencerClear\nshow Seq1Button1\nshow Button4\ncall _SSequencerClose\nwait 4");
        Assert.Contains("Seq1Button1 active=true\n  Image sprite=SeqReleased", cleared);
        Assert.Contains("SeqIcon active=true\n    Image sprite=- enabled=false", cleared);
        Assert.Empty(PlayTimes(cleared, 4));
    }

    [Fact]
    public void APadOutsideTheMixerPausesItsRunningSequencerAndResumesIt()
    {
        Start();
        Run("call _MixerButtonFunction\ncall APlay6\ncall _ButtonSeqBool1\ncall _SSequencerClose");
        // Pressing the pad again outside the mixer pauses Audio6, which has no clip ("-"), shows
        // the pause icon and stops its plays. A second press hides the icon and brings a play
        // within 0.2 s.
        string paused = Run("call APlay6\nshow Button6\nwait 4");
        Assert.Contains("pause Audio6 -", paused);
        Assert.Contains("PauseIcon active=true\n    Image sprite=- enabled=true", paused);
        Assert.Empty(PlayTimes(paused, 6));
        string resumed = Run("call APlay6\nshow Button6\nwait 0.2");
        Assert.Contains("PauseIcon active=true\n    Image sprite=- enabled=false", resumed);
        Assert.Single(PlayTimes(resumed, 6));
    }
}
