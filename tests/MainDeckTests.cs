// Faults met while playing the main deck: the lit pantry entered from the kitchen.
using Steamworks;
using Xunit;

public class MainDeckTests
{
    [Fact]
    public void APreparedPlayerWalksIntoTheLitPantryAndIsAwardedTheTrap()
    {
        Game.NewGame();
        // achTrap is removed first because Game.Start leaves achievements in place, so only this
        // entry can add it.
        SteamUserStats.Achievements.Remove("achTrap");
        Game.Vars.StoryElements.Add("KitchenLighted");
        Game.Vars.StoryElements.Add("CrossbowReady");
        Game.Get<AreaContainerScript>().ActivateArea("areaKitchen");
        // The kitchen is activated without LoadMe, and with it lit and the crossbow ready the
        // pantry door leads straight in without showing area_name.
        Game.Do("click BtnOpenCloseScript", "click ObjKitchenFoodStorageDoorScript", "wait 1");
        Assert.True(Game.Shown("areaPantry"));
        Assert.False(Game.Shown("area_name"));
        Assert.Contains("achTrap", SteamUserStats.Achievements);

        // Taking the cat and then clicking outside returns to the kitchen.
        Game.Do("click BtnTakeScript", "click ObjPantryCatScript", "click ObjPantryOutsideScript", "wait 1");
        Assert.True(Game.Shown("areaKitchen"));
    }
}
