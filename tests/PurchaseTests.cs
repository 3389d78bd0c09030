/*
 * Checks what a paid user gets. Purchase is set to 1 before each Start, because the scene reads it
 * when it boots. The tests cover the disabled "Purchased" buy button, no ad in the first 6 s, and
 * previewing custom pack items on CustomPlayer. They also cover assigning an item to a pad, which
 * stores its number in the pad's CustomPadN pref, resetting those pads, and assignments that
 * outlast a restart. The last test checks that a file the user puts in the sounds folder appears
 * in the list.
 */
using UnityEngine;
using Xunit;

// A paid user: each test sets Purchase itself before the script starts.
public class PurchaseTests : HostTest
{
    [Fact]
    public void APaidUserPicksPlaysAndAssignsCustomSounds()
    {
        PlayerPrefs.SetInt("Purchase", 1);
        Start();
        // The interstitial ad prints "ad shown" when it is shown, so its absence across 6 s means
        // it was not shown.
        string started = Run("show MenuBuy\nshow MenuBuyTv\nwait 6");
        Assert.Contains("interactable=false", started);
        Assert.Contains("text=\"Purchased\"", started);
        Assert.DoesNotContain("ad shown", started);
        // The A button of item 5 picks it for preview, lighting its lamp DeepBlue; play and stop
        // both act on CustomPlayer with the item's clip.
        string picked = Run("click SoundPack3\nshow MenuElements\nclick SoundObject5A\nshow SoundObject5\nclick CustomPlayButton\nclick CustomStopButton");
        Assert.Contains("CustomPackMenuis=true", picked);
        Assert.Contains("Lamp active=true\n    Image sprite=DeepBlue", picked);
        Assert.Contains("play CustomPlayer samplea/e", picked);
        Assert.Contains("stop CustomPlayer samplea/e", picked);
        // The B button marks item 5 for assigning (lamp Green) and asks for a pad. AssignPad3 then
        // marks pad 3 and stores 5 in CustomPad3, so APlay3 plays that clip.
        string assigned = Run("click SoundObject5B\nshow SoundObject5\nshow infoText\nclick AssignPad3\nshow AssignPad3\ncall APlay3");
        Assert.Contains("Lamp active=true\n    Image sprite=Green", assigned);
        Assert.Contains("text=\"CHOOSE PAD TO ASSIGN SOUND \"", assigned);
        Assert.Contains("Mark active=true\n    Image sprite=- enabled=true", assigned);
        Assert.Contains("play Audio3 samplea/e", assigned);
        Assert.Equal(5, PlayerPrefs.GetInt("CustomPad3"));
        // Reset is expected to clear the pad's mark, set the lamp back to Blue and set CustomPad3
        // to 0, so pad 3 plays "-" (no clip).
        string reset = Run("click CustomResetButton\nshow AssignPad3\nshow SoundObject5\ncall APlay3");
        Assert.Contains("Mark active=true\n    Image sprite=- enabled=false", reset);
        Assert.Contains("Lamp active=true\n    Image sprite=Blue", reset);
        Assert.Contains("play Audio3 -", reset);
        Assert.Equal(0, PlayerPrefs.GetInt("CustomPad3"));
    }

    [Fact]
    public void AssignmentsComeBackWithTheCustomPackInALaterStart()
    {
        PlayerPrefs.SetInt("Purchase", 1);
        Start();
        Run("click SoundPack3\nclick SoundObject40A\nclick SoundObject40B\nclick AssignPad9");
        Start();
        // After the restart, pad 9 plays item 40's clip again, while pad 1, which was never
        // assigned, plays nothing.
        string restored = Run("click SoundPack3\nshow AssignPad9\nshow SoundObject40\ncall APlay9\ncall APlay1");
        Assert.Contains("Mark active=true\n    Image sprite=- enabled=true", restored);
        Assert.Contains("Lamp active=true\n    Image sprite=Green", restored);
        Assert.Contains("play Audio9 sampleb/h", restored);
        Assert.Contains("play Audio1 -", restored);
    }

    [Fact]
    public void SoundObject65IsTheUsersFirstFile()
    {
        PlayerPrefs.SetInt("Purchase", 1);
        Start();
        // The file is copied after boot, and the packs are opened afterwards; item 65 is then
        // expected to play it.
        PutSound("mine.wav");
        Assert.Contains("play CustomPlayer mine.wav", Run("click SoundPack4\nclick SoundPack3\nclick SoundObject65A\nclick CustomPlayButton"));
    }
}
