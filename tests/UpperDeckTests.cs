// Faults met on the upper deck: the poster's way back, the armory gun's clickable, and the films
// of the self-destruct room.
using UnityEngine;
using Xunit;

public class UpperDeckTests
{
    [Fact]
    public void TheCaptainsPosterLeadsBackToTheQuarters()
    {
        // Each test begins from a new game and adds story flags directly, so the flags listed here
        // are what the rooms react to.
        Game.NewGame();
        Game.Vars.StoryElements.Add("VisitedCaptainCabin");
        Game.Get<AreaContainerScript>().ActivateArea("areaCaptainQuarters");
        // The poster is entered from the quarters and its console is used, then it is left through
        // its out button; control must land back in the quarters with the poster hidden.
        Game.Do("click ObjCaptainQuartersPoster", "click ObjPosterConsoleScript", "click ObjPosterOutScript");
        Assert.True(Game.Shown("areaCaptainQuarters"));
        Assert.False(Game.Shown("areaPoster"));
    }

    [Fact]
    public void AfterTheSedativeNavaAndVeraStillSitInTheCabinOnLaterVisits()
    {
        Game.NewGame();
        Game.Vars.StoryElements.AddRange(new[] { "VisitedCaptainCabin", "CaptainCabinUsedSedative" });
        Game.Room("areaCaptainQuarters");
        // The sitting pair is looked for inside the quarters area: with the sedative flag set, it
        // should show on later visits, not only the first.
        Assert.True(Game.ShownInRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraSit"));
    }

    [Fact]
    public void TheArmoryGunIsTakenOnce()
    {
        Game.NewGame();
        Game.Vars.StoryElements.Add("AlexandraFellOut");
        Game.Get<AreaContainerScript>().ActivateArea("areaUpperDeck");
        Game.Do("click BtnOpenCloseScript", "click ObjUpperDeckArmoryDoorScript", "wait 1", "click BtnTakeScript", "click ObjArmoryGunWomanScript");
        Assert.Contains("TookGun", Game.Vars.StoryElements);
        // After the gun is taken, the same click is still asserted to resolve to a non-null
        // command.
        Assert.NotNull(Program.Command("click ObjArmoryGunWomanScript"));
    }

    [Fact]
    public void TheStunFilmsOfTheSelfDestructRoomPlay()
    {
        Game.NewGame();
        Game.Vars.StoryElements.AddRange(new[] { "MayaOnTheRun", "SelfDestructConsoleMelted" });
        Game.Give("itm_contained_antimatter", "itm_mirror_armor");
        Game.Get<AreaContainerScript>().ActivateArea("areaUpperDeck");
        Game.Do("click BtnOpenCloseScript", "click ObjUpperDeckSelfDestructDoorScript", "wait 1");
        // Holding the mirror armor makes entry play the deflected film.
        Assert.True(Game.Shown("movPeriDeflected"));

        // The armor is removed before LoadMe runs again, so the reload sees no armor and the
        // stunned film is expected instead.
        Game.Get<InventoryActions>().RemoveItemFromInventory("itm_mirror_armor");
        Game.Get<AreaSelfDestructRoomMainScript>().LoadMe();
        Assert.True(Game.Shown("movPeriStunned"));
    }
}
