// Faults met while playing the lower deck: suit pocket buttons with no item picture behind them,
// a suit item count that never rose, a jettison slot that read a stale item, and a warehouse
// fuel pod flagged as taken before it was handed over.
using System.Linq;
using Xunit;

public class LowerDeckTests
{
    /// <summary>
    /// Builds the click for an item's button and chooses by SpacesuitOn at the moment of the call.
    /// Suit pockets are zero-based in inventory_suit_id but numbered from 1, so index 0 gives
    /// BtnInventory1SuitScript. An inventory_id index is used as the button number as it stands, so
    /// an item at index 2 gives BtnInventory2Script. An item that is not found gives -1, which
    /// names button -1 or suit button 0.
    /// </summary>
    static string Slot(string item)
    {
        if (Game.Vars.StoryElements.Contains("SpacesuitOn"))
            return "click BtnInventory" + (System.Array.IndexOf(Game.Vars.inventory_suit_id, item) + 1) + "SuitScript";
        return "click BtnInventory" + System.Array.IndexOf(Game.Vars.inventory_id, item) + "Script";
    }

    /// <summary>
    /// The slot is resolved when UseOn is called, before any of its three clicks run.
    /// </summary>
    static void UseOn(string item, string target) => Game.Do("click BtnUseScript", Slot(item), "click " + target);

    /// <summary>
    /// Shows the airlock and runs its LoadMe, then takes the suit and waits for that step to finish
    /// before the caller uses items on it.
    /// </summary>
    static void ToAirlock()
    {
        Game.Get<AreaContainerScript>().ActivateArea("areaAirlock");
        Game.Get<AreaAirlockMainScript>().LoadMe();
        Game.Do("click BtnTakeScript", "click ObjAirlockSuitScript", "wait 4");
    }

    [Fact]
    public void TheBrokenPodIsSwappedAndJettisonedThroughTheSuitPockets()
    {
        Game.NewGame();
        Game.Vars.StoryElements.AddRange(new[] { "ReactorOpen", "BadPodInside", "JettisonChainAttached" });
        // The flashlight and the intact fuel sit in slots 1 and 2.
        Game.Give("itm_flashlight", "itm_intact_fuel");
        ToAirlock();
        // The intact fuel goes into a suit pocket before the suit is worn.
        UseOn("itm_intact_fuel", "ObjAirlockSuitScript");
        UseOn("itm_emergency_lamp", "ObjAirlockLampScript");
        // Wears the suit, takes the lamp and walks through the airlock into the reactor room; from
        // here on, Slot looks in the suit pockets whenever SpacesuitOn is set.
        Game.Do("wait 3", "click BtnUseScript", "click ObjAirlockSuitScript", "wait 2",
            "click BtnTakeScript", "click ObjAirlockLampScript", "wait 2",
            "click BtnOpenCloseScript", "click ObjAirlockDoorScript", "wait 1",
            "click BtnOpenCloseScript", "click ObjLowerDeckReactorScript", "wait 1");
        UseOn("itm_emergency_lamp", "ObjReactorRoomDeviceScript");
        Game.Do("wait 3", "click BtnTakeScript", "click ObjReactorRoomBrokenPodScript", "wait 1");
        UseOn("itm_intact_fuel", "ObjReactorRoomReactorScript");
        Game.Do("wait 8", "click BtnOpenCloseScript", "click ObjReactorRoomDoorScript", "wait 1",
            "click BtnOpenCloseScript", "click ObjLowerDeckJettisonScript", "wait 1");
        // Using the damaged fuel on the jettison slot must answer "Here it goes", and the console
        // run that follows must set ReactorFixed and BrokenPodDestroyed.
        UseOn("itm_damaged_fuel", "ObjJettisonSlotScript");
        Assert.Equal("Here it goes", Game.Text);
        Game.Do("click BtnUseScript", "click ObjJettisonConsoleScript", "wait 7");
        Assert.Contains("ReactorFixed", Game.Vars.StoryElements);
        Assert.Contains("BrokenPodDestroyed", Game.Vars.StoryElements);
    }

    [Fact]
    public void AFullSuitLeavesTheLampOnTheFloor()
    {
        Game.NewGame();
        Game.Give("itm_flashlight", "itm_towel", "itm_soap");
        ToAirlock();
        // The towel and the soap fill the suit pockets, so taking the lamp after wearing the suit
        // is refused, while AirlockLampPlaced stays set.
        UseOn("itm_towel", "ObjAirlockSuitScript");
        UseOn("itm_soap", "ObjAirlockSuitScript");
        UseOn("itm_emergency_lamp", "ObjAirlockLampScript");
        Game.Do("wait 3", "click BtnUseScript", "click ObjAirlockSuitScript", "wait 2",
            "click BtnTakeScript", "click ObjAirlockLampScript");
        Assert.Equal("No room in this suit pockets", Game.Text);
        Assert.Contains("AirlockLampPlaced", Game.Vars.StoryElements);
    }

    [Fact]
    public void TheWarehouseHandsOverTheFuelPodPromisedToASuitedPlayer()
    {
        Game.NewGame();
        Game.Vars.StoryElements.Add("ReactorOpen");
        Game.Give("itm_flashlight");
        ToAirlock();
        UseOn("itm_emergency_lamp", "ObjAirlockLampScript");
        Game.Do("wait 3", "click BtnUseScript", "click ObjAirlockSuitScript", "wait 2",
            "click BtnTakeScript", "click ObjAirlockLampScript", "wait 2",
            "click BtnOpenCloseScript", "click ObjAirlockDoorScript", "wait 1",
            "click BtnOpenCloseScript", "click ObjLowerDeckEngineeringBayScript", "wait 1",
            "click BtnUseScript", "click ObjEngineeringBayRobotScript", "click BtnWarehouseReply1Script", "click BtnWarehouseReply3Script");
        Assert.EndsWith("It will be added to your suit inventory", Game.Vars.CurrentPhrase.text);
        // Accepting hands the pod over, and both inventories are searched together because either
        // may hold it.
        Game.Do("click BtnWarehouseReply1Script", "wait 1");
        Assert.Contains("itm_intact_fuel", Game.Vars.inventory_id.Concat(Game.Vars.inventory_suit_id));
    }

    [Fact]
    public void TheFlashlightWithRopeIsALightSource()
    {
        Game.NewGame();
        // A new game has no light source, and the roped flashlight on its own must count as one.
        Assert.False(Game.Get<BooleansScript>().HaveLightSource());
        Game.Give("itm_flashlight_with_rope");
        Assert.True(Game.Get<BooleansScript>().HaveLightSource());
    }
}
