// The start, the menu, options, credits, quit and the restart, through the game's own code.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class OptionsMenuTests
{
    /// <summary>
    /// Returns the AudioSource of the first object with that name among Host.AllObjects(); First
    /// throws when no object has the name.
    /// </summary>
    private static AudioSource Audio(string name) => Host.AllObjects().First(g => g.name == name).GetComponent<AudioSource>();

    /// <summary>
    /// The twelve-tick wait lets the intro end in the menu, as the start test shows, before the
    /// options button is clicked.
    /// </summary>
    private static void OpenOptions() => Game.Do("wait 12", "click BtnOptionsGameScript", "wait 1");

    [Fact]
    public void StartReadsOptionsPlaysTheIntroIntoTheMenuWithTheTheme()
    {
        Game.Start();
        // A fresh Start reports FirstRun and the 1600x900 resolution, which also sets
        // Screen.width; the volume test shows FirstRun turning false once Accept has written
        // options.txt.
        Assert.True(Game.Vars.FirstRun);
        Assert.Equal("1600x900", Game.Vars.Resolution);
        Assert.Equal(1600, Screen.width);
        Assert.True(Game.Shown("areaVideo"));
        // The theme is already playing over the intro video.
        Assert.True(Audio("musTheme3").isPlaying);
        Game.Do("wait 12");
        Assert.True(Game.Shown("areaMenu"));
        Assert.False(Game.Shown("areaVideo"));
    }

    [Fact]
    public void MenuInGameThenResumeGoesBackToThePausedRoom()
    {
        Game.NewGame();
        Game.Do("click BtnMenuScript");
        Assert.True(Game.Shown("areaMenu"));
        Assert.False(Game.Shown("areaHibernation1"));
        // Resume needs a tick before the paused room is shown again, with musTheme1 as the music
        // expected for Hibernation1.
        Game.Do("click BtnResumeGameScript", "wait 1");
        Assert.False(Game.Shown("areaMenu"));
        Assert.True(Game.Shown("areaHibernation1"));
        Assert.True(Audio("musTheme1").isPlaying);
    }

    [Fact]
    public void ResumeInTheAirlockWithItsLampPlaysTheLightTheme()
    {
        Game.NewGame();
        Game.Vars.StoryElements.Add("AirlockLampPlaced");
        // Setting PausedRoom directly makes Resume load the airlock, and the AirlockLampPlaced
        // flag selects the light theme over the dark one.
        Game.Vars.PausedRoom = "Airlock";
        Game.Do("click BtnMenuScript", "click BtnResumeGameScript", "wait 1");
        Assert.True(Game.Shown("areaAirlock"));
        Assert.True(Audio("musTheme_lower_deck_light").isPlaying);
        Assert.False(Audio("musTheme_lower_deck_dark").isPlaying);
    }

    [Fact]
    public void VolumeBarsSetTheSourcesAndAcceptSavesWhatTheNextStartReads()
    {
        Game.Start();
        OpenOptions();
        Assert.True(Game.Shown("areaOptions"));
        Game.Do("click BtnOptionsMusicBar3Script", "click BtnOptionsSoundBar10Script", "click BtnOptionsVoiceOff");
        // Music bar 3 gives 0.3 and sound bar 10 gives 1, so each bar is a tenth of full volume,
        // applied to the playing source at once; the voice button shows its Off label.
        Assert.Equal(0.3f, Audio("musTheme3").volume);
        Assert.Equal(1f, Game.Vars.CurrentSoundVolume);
        Assert.True(Game.Shown("imgOptionsSoundBar10"));
        Assert.True(Game.Shown("lblOptionsVoiceOff"));
        Game.Do("click BtnOptionsAcceptScript", "wait 1");
        Assert.True(Game.Shown("areaMenu"));
        Assert.False(Game.Shown("areaConfirmRestart"));
        // The file holds one value per line, starting with the resolution and ending with the
        // language; the 1 and 0.3 are the sound and music levels picked above.
        Assert.Equal(new[] { "1600x900", "1", "0.3", "0", "not", "English" }, File.ReadAllLines(Path.Combine(Game.Saves, "options.txt")));
        // Starting again must read the saved file back: FirstRun is now false and the music level
        // returns as 0.3.
        Program.Start();
        Assert.False(Game.Vars.FirstRun);
        Assert.Equal(0.3f, Game.Vars.CurrentMusicVolume);
    }

    [Fact]
    public void LanguageAndResolutionChangeAskForARestartThatComesBackInRussian()
    {
        Game.Start();
        OpenOptions();
        // Accepting applies the resolution at once (width 1024) but asks for a restart; OK replays
        // the intro with Russian and 1024x768 kept, and the credits then open in their Russian
        // area.
        Game.Do("click BtnLanguageRusScript", "click BtnOptionsResolution_1024_768Script", "click BtnOptionsAcceptScript", "wait 1");
        Assert.Equal(1024, Screen.width);
        Assert.True(Game.Shown("areaConfirmRestart"));
        Game.Do("click BtnConfirmRestartOkScript", "wait 1");
        Assert.True(Game.Shown("areaVideo"));
        Assert.Equal("Russian", Game.Vars.Language);
        Assert.Equal("1024x768", Game.Vars.Resolution);
        Game.Do("wait 12", "click BtnCreditsGameScript", "wait 1");
        Assert.True(Game.Shown("areaCreditsRus"));
        Assert.False(Game.Shown("areaCredits"));
    }

    [Fact]
    public void CancelKeepsTheSavedOptionsAndCancellingTheRestartReturnsToOptions()
    {
        Game.Start();
        OpenOptions();
        Game.Do("click BtnOptionsMusicBar3Script", "click BtnOptionsCancelScript", "wait 1");
        // Cancel drops the unsaved bar 3: the volume variable and the playing source both go back
        // to 0.5, the level they had before.
        Assert.Equal(0.5f, Game.Vars.CurrentMusicVolume);
        Assert.Equal(0.5f, Audio("musTheme3").volume);
        Assert.True(Game.Shown("areaMenu"));
        Game.Do("click BtnOptionsGameScript", "wait 1", "click BtnOptionsResolution_800_600Script", "click BtnOptionsAcceptScript", "wait 1");
        // Cancelling the restart leaves the options screen open with 800x600 still held in Vars,
        // and the intro does not replay.
        Game.Do("click BtnConfirmRestartCancelScript", "wait 1");
        Assert.False(Game.Shown("areaConfirmRestart"));
        Assert.True(Game.Shown("areaOptions"));
        Assert.False(Game.Shown("areaVideo"));
        Assert.Equal("800x600", Game.Vars.Resolution);
    }

    [Fact]
    public void CreditsAndBackThenQuitWithCancelAndConfirm()
    {
        Game.NewGame();
        Game.Do("click BtnMenuScript", "click BtnCreditsGameScript", "wait 1");
        Assert.True(Game.Shown("areaCredits"));
        Assert.False(Game.Shown("areaMenu"));
        Game.Do("click BtnCreditsBackScript");
        Assert.True(Game.Shown("areaMenu"));
        // Back from the credits shows the menu again with its quit button.
        Assert.True(Game.Shown("btnQuit"));
        Game.Do("click BtnQuitGameScript", "wait 1");
        Assert.True(Game.Shown("areaConfirmQuit"));
        Game.Do("click BtnConfirmQuitCancelScript", "wait 1");
        Assert.False(Game.Shown("areaConfirmQuit"));
        Assert.True(Game.Shown("btnResume_Game"));
        // Cancel in the quit dialog leaves Host.QuitRequested false; only OK sets it.
        Assert.False(Host.QuitRequested);
        Game.Do("click BtnQuitGameScript", "wait 1", "click BtnConfirmQuitOkScript", "wait 1");
        Assert.True(Host.QuitRequested);
    }
}
