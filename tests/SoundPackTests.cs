/*
 * Each test starts the host, drives it with newline-separated command scripts (click, call, show,
 * wait) and checks the text that Run returns along with the saved "SoundPack" preference. Together
 * they cover the built-in packs, the purchase menu for a locked pack, and loading the user's own
 * sound folder onto the pads.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class SoundPackTests : HostTest
{
    [Fact]
    public void SoundPack2LoadsItsSamplesSavesThePackAndReturnsToTheMainScreen()
    {
        Start();
        // The menus are opened first so the test can check that loading a pack closes them again.
        Run("call _MainMenuOpen\ncall _SoundPackMenu");
        string loaded = Run("click SoundPack2\ncall APlay20\ncall APlay32\nshow MenuElements\nshow MenuButtonGlow");
        Assert.Contains("play Audio20 sampleb/y1", loaded);
        Assert.Contains("play Audio32 sampleb/z", loaded);
        Assert.Contains("Animator MainMenuis=false SoundPackMenuis=false", loaded);
        Assert.Contains("Image sprite=- enabled=false", loaded);
        Assert.Equal(2, PlayerPrefs.GetInt("SoundPack"));
    }

    [Fact]
    public void SoundPack3OpensThePurchaseMenuForAnUnpaidUserAndLoadsNothing()
    {
        Start();
        // SoundPack1 is clicked first, so the samplea/a sample still on pad 1 afterwards shows
        // that SoundPack3 loaded nothing.
        string shown = Run("click SoundPack1\nclick SoundPack3\nshow MenuElements\ncall APlay1");
        Assert.Contains("PurchaseMenuis=true", shown);
        Assert.DoesNotContain("CustomPackMenuis", shown);
        Assert.Contains("play Audio1 samplea/a", shown);
        Assert.Equal(1, PlayerPrefs.GetInt("SoundPack"));
    }

    [Fact]
    public void SoundPack4LoadsTheUsersFilesOntoThePadsInTheFoldersOrder()
    {
        Start();
        foreach (string name in new[] { "one.wav", "two.wav", "three.wav" }) PutSound(name);
        // The expected names come from the folder's own listing, not the order they were written
        // in, because pads are filled in listing order.
        string[] files = new DirectoryInfo(MySounds).GetFiles().Select(file => file.Name).ToArray();
        string loaded = Run("click SoundPack1\nclick SoundPack4\nshow Loadinginfo\ncall APlay1\ncall APlay2\ncall APlay3\ncall APlay4");
        Assert.Contains("Loadinginfo active=true", loaded);
        Assert.Equal(29, Regex.Matches(loaded, "IndexOutOfRangeException:").Count);
        for (int pad = 1; pad <= 3; pad++) Assert.Contains("play Audio" + pad + " " + files[pad - 1], loaded);
        // Only three files exist, so pad 4 holds no clip, which shows as "-".
        Assert.Contains("play Audio4 -", loaded);
        // The loading notice stays visible until about four seconds have passed.
        Assert.Contains("Loadinginfo active=false", Run("wait 4\nshow Loadinginfo"));
        Assert.Equal(5, PlayerPrefs.GetInt("SoundPack"));
    }

    [Fact]
    public void SoundPack4LeavesThePadsEmptyForAnEmptyFolderAndForAFileThatIsNoWav()
    {
        Start();
        string empty = Run("click SoundPack1\nclick SoundPack4\nshow Loadinginfo\ncall APlay1");
        Assert.Contains("Loadinginfo active=false", empty);
        Assert.DoesNotContain("Exception", empty);
        Assert.Contains("play Audio1 -", empty);
        // A non-wav file must not be placed on a pad.
        File.WriteAllText(MySounds + "notes.txt", "no sound");
        Assert.Contains("play Audio1 -", Run("click SoundPack1\nclick SoundPack4\ncall APlay1"));
    }
}
