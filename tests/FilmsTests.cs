/*
 * Plays the game's films through Game.Do and checks where each one hands back play: the room it
 * started in, a death screen, the win screen, or the menu after a restart. The gym and achievement
 * tests first clear SteamUserStats.Stats and SteamUserStats.Achievements, because Game.Start does
 * not reset them. They then check which achievements the training films and
 * CheckAchievementsOnLoad grant.
 */
using System.Linq;
using Steamworks;
using UnityEngine;
using UnityEngine.Video;
using Xunit;

public class FilmsTests
{
    static AreaContainerScript Areas => Game.Get<AreaContainerScript>();

    [Fact]
    public void ConsoleFilmPlaysFromItsFileAndEndsInTheRoom()
    {
        Game.NewGame();
        Game.Give("itm_cable");
        Game.Do("click BtnUseScript", "click BtnInventory1Script", "click ObjHibernation1ConsoleScript");
        Assert.True(Game.Shown("areaVideo"), Program.Screen());
        VideoPlayer film = Areas.GetVideo("movComputer_underwear").GetComponent<VideoPlayer>();
        Assert.True(film.isPlaying);
        // The film must play from the video file under StreamingAssets, and wait 8 must run it to
        // its end, which hides areaVideo and shows the room again.
        Assert.EndsWith("\\StreamingAssets\\Videos\\video_Computer_underwear.avi", film.url);
        Game.Do("wait 8");
        Assert.False(film.isPlaying);
        Assert.False(Game.Shown("areaVideo"));
        Assert.True(Game.Shown("areaHibernation1"), Program.Screen());
    }

    [Fact]
    public void AcidFilmEndsOnItsDeathScreenAndDeathRestartsTheGame()
    {
        Game.NewGame();
        Game.Give("itm_acid", "itm_damaged_fuel");
        // Using the acid with the damaged fuel (slots 1 and 2) starts a film that ends on death
        // screen 5, with the main area hidden.
        Game.Do("click BtnUseScript", "click BtnInventory1Script", "click BtnInventory2Script");
        Assert.True(Game.Shown("areaVideo"), Program.Screen());
        Game.Do("wait 9");
        Assert.False(Game.Shown("areaVideo"));
        Assert.True(Game.Shown("areaDeath"), Program.Screen());
        Assert.True(Game.Shown("areaDeathScreen5"), Program.Screen());
        Assert.False(Game.Shown("areaMain"));
        // Pressing the death key restarts the game: a film plays at once, every story element is
        // gone, and after wait 12 the New Game button is shown.
        Game.Do("press AreaDeathScript.Death", "wait 0.1");
        Assert.True(Game.Shown("areaVideo"), Program.Screen());
        Assert.Empty(Game.Vars.StoryElements);
        Game.Do("wait 12");
        Assert.True(Game.Shown("btnNew_Game"), Program.Screen());
    }

    [Fact]
    public void VentFallingFilmPlaysAndReturnsToTheDiningRoom()
    {
        Game.NewGame();
        Game.Room("areaDiningRoom");
        Game.Vars.StoryElements.Add("CrateUsed");
        // With CrateUsed set, opening the vent plays the falling film, which hands back to the
        // dining room.
        Game.Do("click BtnOpenCloseScript", "click ObjDiningRoomVentScript");
        Assert.True(Areas.GetVideo("movFallingFromTable").GetComponent<VideoPlayer>().isPlaying);
        Game.Do("wait 8");
        Assert.False(Game.Shown("areaVideo"));
        Assert.True(Game.Shown("areaDiningRoom"), Program.Screen());
    }

    [Fact]
    public void GoodEndingFilmStopsOnTheWinScreen()
    {
        Game.NewGame();
        // The epilogue's end is called directly: its film must be playing at once, stopped after
        // wait 5, and must leave the win screen under areaDeath.
        Game.Get<ConversationEpilogueGoodMain>().EndEpilogueGoodConversation();
        VideoPlayer film = Areas.GetVideo("movEndingGood").GetComponent<VideoPlayer>();
        Assert.True(film.isPlaying);
        Game.Do("wait 5");
        Assert.False(film.isPlaying);
        Assert.True(Game.Shown("areaDeath"), Program.Screen());
        Assert.True(Game.Shown("areaWinGood"), Program.Screen());
    }

    [Fact]
    public void GymFilmsReturnToTheGymAndCheckTheTrainingStat()
    {
        SteamUserStats.Stats.Clear();
        SteamUserStats.Achievements.Clear();
        Game.NewGame();
        Game.Room("areaGym");
        foreach (string thing in new[] { "ObjGymBarbellScript", "ObjGymBycicleScript", "ObjGymMatsScript", "ObjGymRunningTrackScript" })
        {
            // Use is clicked only when it is not already the current act, so each exercise is used
            // whatever act the previous film left behind.
            if (Game.Vars.Act != "Use") Game.Do("click BtnUseScript");
            Game.Do("click " + thing);
            Assert.True(Game.Shown("areaVideo"), thing + "\n" + Program.Screen());
            Game.Do("wait 12");
            Assert.True(Game.Shown("areaGym"), thing + "\n" + Program.Screen());
        }
        // Four exercises alone must not grant the full training achievement.
        Assert.DoesNotContain("achGymFullTraining", SteamUserStats.Achievements);
        // With the stat forced to 11111, the weight lifting film grants achGymFullTraining; it is
        // clicked while Use is still the act.
        SteamUserStats.Stats["statGym"] = 11111;
        Game.Do("click ObjGymWeightLiftingScript", "wait 12");
        Assert.True(Game.Shown("areaGym"), Program.Screen());
        Assert.Contains("achGymFullTraining", SteamUserStats.Achievements);
    }

    [Fact]
    public void LoadRebuildsAchievementsFromFlagsAndCompleteStats()
    {
        SteamUserStats.Stats.Clear();
        SteamUserStats.Achievements.Clear();
        Game.NewGame();
        Achievements steam = Game.Get<Achievements>();
        Game.Vars.StoryElements.Add("Bathed");
        SteamUserStats.Stats["statLD_Death"] = 101;
        // Bathed alone grants achBathing on load, while a statLD_Death of 101 and the gym stat
        // left unset grant nothing.
        steam.CheckAchievementsOnLoad();
        Assert.Contains("achBathing", SteamUserStats.Achievements);
        Assert.DoesNotContain("achLowerDeckAllDeath", SteamUserStats.Achievements);
        Assert.DoesNotContain("achGymFullTraining", SteamUserStats.Achievements);
        // UpdateStat with 1 moves the stat from 101 to 111, and a second check then grants
        // achLowerDeckAllDeath.
        steam.UpdateStat("statLD_Death", 1);
        Assert.Equal(111, SteamUserStats.Stats["statLD_Death"]);
        steam.CheckAchievementsOnLoad();
        Assert.Contains("achLowerDeckAllDeath", SteamUserStats.Achievements);
    }
}
