/*
 * Checks recording. RecButton starts recording and, on the next click, stops it and shows "Sound_N
 * saving". The WAV is expected 0.2 s later, written by SavWav.Save as 16-bit PCM under Recordings.
 * The lastSaved pref numbers the files from 1 to 16 and then wraps to 0, and the records menu
 * lists the newest file first and plays it on RecPlayer. HostTest empties the recordings folder
 * before each test, so numbering starts clean.
 */
using System.IO;
using NAudio.Wave;
using UnityEngine;
using Xunit;

public class RecordingTests : HostTest
{
    [Fact]
    public void RecordingSavesTheTimeItRanAsTheNextSoundAndListsItFirst()
    {
        Start();
        string started = Run("click RecButton\nshow RecButtonGlow\nshow Recimage");
        Assert.Contains("RecButtonGlow active=true\n  Image sprite=- enabled=true", started);
        Assert.Contains("Recimage active=true\n  Image sprite=Red", started);
        string stopped = Run("wait 2\nclick RecButton\nshow Recordinfo\nshow RecinfoText");
        Assert.Contains("Recordinfo active=true", stopped);
        Assert.Contains("text=\"Sound_1 saving\"", stopped);
        // Right after the stop click the file does not exist yet, because it is written only after
        // a delay.
        Assert.False(File.Exists(Recordings + "Sound_1.wav"));
        string saved = Run("wait 0.2\nshow RecinfoText\nshow Record1");
        Assert.Contains("text=\"Sound 1 Saving\"", saved);
        Assert.Contains("text=\"Sound_1\"", saved);
        Assert.Equal(1, PlayerPrefs.GetInt("lastSaved"));
        using (WaveFileReader recording = new WaveFileReader(Recordings + "Sound_1.wav"))
        {
            Assert.Equal(16, recording.WaveFormat.BitsPerSample);
            // Two seconds at the 44100 rate the test assumes is 88200 samples, and the bound
            // allows 44100 / 30 = 1470 more, that is two frames of 1/60 s.
            Assert.InRange(recording.SampleCount, 2 * 44100, 2 * 44100 + 44100 / 30);
        }
        // The info panel is expected to hide within the next 4 s.
        Assert.Contains("Recordinfo active=false", Run("wait 4\nshow Recordinfo"));
    }

    [Fact]
    public void RecordingsCountToSixteenThenStartAgainNewestFirst()
    {
        // With lastSaved at 15 the next file is Sound_16, and lastSaved then wraps to 0.
        PlayerPrefs.SetInt("lastSaved", 15);
        Start();
        Run("click RecButton\nwait 0.5\nclick RecButton\nwait 0.2");
        Assert.True(File.Exists(Recordings + "Sound_16.wav"));
        Assert.Equal(0, PlayerPrefs.GetInt("lastSaved"));
        Start();
        Assert.Contains("Record1 active=true\n    Image sprite=- enabled=true\n    Button interactable=true\n    Label active=true\n      Text text=\"Sound_16\"", Run("call _MainMenuOpen\nshow RecMenu"));
        // The next recording is Sound_1, which sets lastSaved to 1 and lists first, ahead of
        // Sound_16. Record3 stays with empty text.
        string listed = Run("click RecButton\nwait 0.5\nclick RecButton\nwait 0.2\nshow RecMenu");
        Assert.Equal(1, PlayerPrefs.GetInt("lastSaved"));
        Assert.Contains("Text text=\"Sound_1\" color=0,0,0\n  Record2 active=true\n    Image sprite=- enabled=true\n    Button interactable=true\n    Label active=true\n      Text text=\"Sound_16\" color=0,0,0\n  Record3 active=true\n    Image sprite=- enabled=true\n    Button interactable=true\n    Label active=true\n      Text text=\"\"", listed);
    }

    [Fact]
    public void TheRecordsMenuPlaysTheNewestRecordingAndStopsItOnClosing()
    {
        Start();
        Run("click RecButton\nwait 1\nclick RecButton\nwait 0.2");
        // The restart makes the menu list the saved file from a fresh scene.
        Start();
        // Clicking Record1 is expected to play Sound_1.wav on RecPlayer, and toggling the records
        // menu shut stops it.
        string played = Run("call _MainMenuOpen\ncall _RecMenu\nshow MenuElements\nclick Record1\ncall _RecMenu\nshow MenuElements");
        Assert.Contains("RecMenuis=true", played);
        Assert.Contains("play RecPlayer Sound_1.wav", played);
        Assert.Contains("stop RecPlayer Sound_1.wav", played);
        Assert.Contains("RecMenuis=false", played);
    }
}
