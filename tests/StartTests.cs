/*
 * Checks startup timing for the splash, the lock panel and the ad, the default sequencer tempo,
 * and the placement and timing of sequencer steps. Times come from the bracketed timestamps in
 * Run's output.
 */
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class StartTests : HostTest
{
    [Fact]
    public void StartHidesTheSplashSetsEveryBpmTo140AndShowsTheAdToAnUnpaidUser()
    {
        Start();
        // These two waits bound the splash hiding to between 0.45 and 0.5 seconds after start.
        Assert.DoesNotContain("splash hidden", Run("wait 0.45"));
        Assert.Contains("splash hidden", Run("wait 0.05"));
        // Each pad's sequencer is opened, its tempo text read, and then closed before the next
        // pad.
        for (int pad = 1; pad <= 32; pad++)
            Assert.Contains("text=\"140\"", Run("call _MixerButtonFunction\ncall APlay" + pad + "\nshow BpmSequencerTv\ncall _SSequencerClose"));
        Assert.Contains("LockPanel active=false", Run("wait 2.2\nshow LockPanel"));
        Assert.Contains("LockPanel active=true", Run("wait 0.3\nshow LockPanel"));
        // While the lock panel shows, the listener volume is halved.
        Assert.Equal(0.5f, AudioListener.volume);
        string shown = Run("wait 1\nshow LockPanel");
        Assert.True(shown.IndexOf("ad shown") < shown.IndexOf("LockPanel active=false"));
        Assert.Equal(1f, AudioListener.volume);
    }

    [Fact]
    public void SoundPack1PutsItsSamplesOnThePads()
    {
        Start();
        Assert.Contains("play Audio3 samplea/c", Run("click SoundPack1\ncall APlay3"));
    }

    [Fact]
    public void Sequencer26PlaysItsStepsAndStartsAgainAfterStep30()
    {
        Start();
        string played = Run("click SoundPack1\ncall _MixerButtonFunction\ncall APlay26\ncall _ButtonSeqBool1\ncall _ButtonSeqBool25\ncall _SSequencerClose\nwait 7");
        Assert.All(Regex.Matches(played, @"play (\S+) (\S+)"), play => Assert.Equal("play Audio26 samplea/y7", play.Value));
        float[] times = Regex.Matches(played, @"\[(\S+)\] play").Select(play => float.Parse(play.Groups[1].Value, CultureInfo.InvariantCulture)).ToArray();
        Assert.Equal(4, times.Length);
        // Steps 1 and 25 play, so times[0] and times[2] are one 30-step cycle apart. For example,
        // a 3.0 second cycle gives a 0.1 second step, so step 25 should play 2.4 seconds after
        // step 1.
        float step = (times[2] - times[0]) / 30;
        Assert.Equal(24 * step, times[1] - times[0], 0.02f);
        Assert.Equal(24 * step, times[3] - times[2], 0.02f);
    }
}
