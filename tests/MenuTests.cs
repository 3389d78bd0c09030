/*
 * Checks the menu toggles, the back key's path through the rate and quit panels, pausing, and the
 * scene reload after a purchase. PlayerPrefs are cleared only when the test is built, so a second
 * Start boots a new scene that reads whatever the first one stored. The regular expression counts
 * one "pause AudioN " line for each pad that is paused, and 32 means every pad. PlayerLoop.Run
 * stops running frames once quit is set, and Boot clears that flag again.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class MenuTests : HostTest
{
    /// <summary>
    /// Each call toggles one menu, so running this string twice opens all five menus and then
    /// closes them.
    /// </summary>
    const string AllMenus = "call _MainMenuOpen\ncall _SettingMenu\ncall _SoundPackMenu\ncall _PurchaseMenu\ncall _AssignMenu\nshow MenuElements\nshow MenuButtonGlow\nshow infoText";

    [Fact]
    public void MenuButtonsToggleTheirMenus()
    {
        Start();
        string opened = Run(AllMenus);
        Assert.Contains("MainMenuis=true SettingMenuis=true SoundPackMenuis=true PurchaseMenuis=true AssignmentMenuis=true", opened);
        Assert.Contains("MenuButtonGlow active=true\n  Image sprite=- enabled=true", opened);
        Assert.Contains("infoText active=true", opened);
        Assert.Contains("text=\"CHOOSE PAD TO ASSIGN SOUND \"", opened);
        string closed = Run(AllMenus);
        Assert.Contains("MainMenuis=false SettingMenuis=false SoundPackMenuis=false PurchaseMenuis=false AssignmentMenuis=false", closed);
        Assert.Contains("MenuButtonGlow active=true\n  Image sprite=- enabled=false", closed);
        Assert.Contains("infoText active=false", closed);
    }

    [Fact]
    public void TheMainMenuStaysShutWhileASequencerIsOpen()
    {
        Start();
        // While a sequencer is open, the printout is expected to carry no MainMenuis entry at all.
        Assert.DoesNotContain("MainMenuis", Run("call _MixerButtonFunction\ncall APlay1\ncall _MainMenuOpen\nshow MenuElements"));
    }

    [Fact]
    public void TheBackKeyOffersRatingThenQuitting()
    {
        Start();
        // The host accepts only the key names it knows, so Back is reported rather than pressed,
        // and Escape works as the back key.
        Assert.Contains("no key Back", Run("key Back"));
        Assert.Contains("RatePanel active=true", Run("key Escape\nshow RatePanel"));
        Assert.Contains("Rate2=true", Run("call _RateStep2\nshow RatePanel"));
        // The second rate step stores RateOfferisDone as 1 in PlayerPrefs, which outlasts the
        // scene.
        Assert.Equal(1, PlayerPrefs.GetInt("RateOfferisDone"));
        // Pad 2 is left looping on step 3 before the rate call. The call is expected to open the
        // store page and pause all 32 pads, and no play of Audio2 in the next 4 s shows that the
        // loop stays stopped.
        string rated = Run("call _MixerButtonFunction\ncall APlay2\ncall _ButtonSeqBool3\ncall _SSequencerClose\ncall AAARateMyApp\nwait 4");
        Assert.Contains("open market://details?id=com.EvmeVia.PopMusicMaker", rated);
        Assert.Equal(32, Regex.Matches(rated, @"pause Audio\d+ ").Count);
        Assert.DoesNotContain("play Audio2", rated);
        string rejected = Run("call _RateRejected\nshow RatePanel\nshow QuitPanel");
        Assert.Contains("RatePanel active=false", rejected);
        Assert.Contains("QuitPanel active=true", rejected);
        Assert.Contains("QuitPanel active=false", Run("call _ExitMeCancel\nshow QuitPanel"));
        // _ExitMe prints quit and sets PlayerLoop.Quit.
        Assert.Contains("quit", Run("call _ExitMe"));
        Assert.True(PlayerLoop.Quit);
        Start();
        // The V2 call is expected to open the store page and then quit, in that order.
        Assert.Contains("open market://details?id=com.EvmeVia.PopMusicMaker\nquit", Run("call AAARateMyAppV2"));
        Assert.True(PlayerLoop.Quit);
    }

    [Fact]
    public void AfterTheRateOfferTheBackKeyStopsAnUnpaidUsersPadsAndShowsQuitPanelAndOnlyShowsItToAPaidOne()
    {
        Start();
        // The rejection's prefs carry into the next Start, so Escape is expected to skip the rate
        // panel and go straight to the quit panel.
        Run("call _RateRejected");
        Start();
        string unpaid = Run("call _MixerButtonFunction\ncall APlay2\ncall _ButtonSeqBool3\ncall _SSequencerClose\nkey Escape\nshow QuitPanel\nshow RatePanel\nwait 4");
        Assert.Equal(32, Regex.Matches(unpaid, @"pause Audio\d+ ").Count);
        Assert.Contains("QuitPanel active=true", unpaid);
        Assert.Contains("RatePanel active=false", unpaid);
        Assert.DoesNotContain("play Audio2", unpaid);
        // Purchase must be set before Start so that the new scene reads it; a paid user's Escape
        // pauses no pads.
        PlayerPrefs.SetInt("Purchase", 1);
        Start();
        string paid = Run("key Escape\nshow QuitPanel");
        Assert.DoesNotContain("pause", paid);
        Assert.Contains("QuitPanel active=true", paid);
    }

    [Fact]
    public void HomeMenuAndPausingPauseAllPads()
    {
        Start();
        // The Home key, the Menu key and the app-pause command each pause all 32 pads; resume
        // pauses none.
        foreach (string command in new[] { "key Home", "key Menu", "pause" })
            Assert.Equal(32, Regex.Matches(Run(command), @"pause Audio\d+ ").Count);
        Assert.DoesNotContain("pause", Run("resume"));
    }

    [Fact]
    public void AfterAPurchaseTheSceneLoadsAgainAndTheCheckStaysInForce()
    {
        Start();
        // The thanks panel is expected to stay up through 2.6 s.
        Assert.Contains("Thanks=true", Run("call PurchaseMenuThanksFunction\nshow PurchasePanel\nwait 2.6\nshow PurchasePanel"));
        // 0.2 s later the scene has loaded again: the thanks panel is gone and the splash is
        // hidden once more.
        string reloaded = Run("wait 0.2\nshow PurchasePanel\nwait 0.6");
        Assert.DoesNotContain("Thanks", reloaded);
        Assert.Contains("splash hidden", reloaded);
        // SoundPack3 still opens the purchase menu, because the purchase left the Purchase pref at
        // 0.
        Assert.Contains("PurchaseMenuis=true", Run("click SoundPack3\nshow MenuElements"));
        Assert.Equal(0, PlayerPrefs.GetInt("Purchase"));
    }
}
