// Rooms, acts on objects, inventory and merging, played through the start as a player would.
using UnityEngine;
using Xunit;

public class RoomsInventoryTests
{
    [Fact]
    public void NewGameLoadsTheFirstRoomFromItsFlagsAndItsOwnPodOpensAndCloses()
    {
        Game.NewGame();
        // A new game starts in Hibernation1 with pod 1 shown open; ShownInRoom checks an image
        // inside that room's area.
        Assert.True(Game.Shown("areaHibernation1"));
        Assert.True(Game.ShownInRoom("areaHibernation1", "imgHibernation1Pod1Open"));
        Assert.False(Game.ShownInRoom("areaHibernation1", "imgHibernation1Pod1Closed"));

        // With no act picked, clicking the pod examines it.
        Game.Do("click ObjHibernation1Pod1Script");
        Assert.Equal("I woke up in this stasis pod", Game.Text);

        // The pod the film leaves open closes, and its flag goes with it.
        Game.Do("click BtnOpenCloseScript", "click ObjHibernation1Pod1Script");
        // Closing the pod also removes Hibernation1Pod1Open from StoryElements, and the act falls
        // back to Examine.
        Assert.DoesNotContain("Hibernation1Pod1Open", Game.Vars.StoryElements);
        Assert.True(Game.ShownInRoom("areaHibernation1", "imgHibernation1Pod1Closed"));
        Assert.Equal("Examine", Game.Vars.Act);
    }

    [Fact]
    public void DoorLeadsToTheShowersWhereTakeFillsTheInventory()
    {
        Game.NewGame();
        // The left door leads to Showers1 after one tick, hiding Hibernation1.
        Game.Do("click BtnOpenCloseScript", "click ObjHibernation1LeftDoorScript", "wait 1");
        Assert.True(Game.Shown("areaShowers1"));
        Assert.False(Game.Shown("areaHibernation1"));

        Game.Do("click BtnTakeScript", "click ObjShowers1TowelsScript");
        Assert.Equal("Sure, I'll take one", Game.Text);
        // Taken items are stored from index 1 of inventory_id, and slot image 1 appears; the
        // towels object is hidden, yet Program.Command still finds a click for it.
        Assert.Equal("itm_towel", Game.Vars.inventory_id[1]);
        Assert.True(Game.Shown("imgInventory1"));
        Assert.False(Game.ShownInRoom("areaShowers1", "objShowersTowels"));
        Assert.NotNull(Program.Command("click ObjShowers1TowelsScript"));
    }

    [Fact]
    public void TwoItemsMergeThroughTheRegisteredPairsInEitherOrder()
    {
        Game.NewGame();
        InventoryActions inventory = Game.Get<InventoryActions>();
        inventory.AddItemToInventory("itm_towel");
        inventory.AddItemToInventory("itm_soap");
        inventory.AddItemToInventory("itm_sandwich");
        Game.Get<InventoryVisual>().RefreshInventory();

        // Hovering over another item while using one builds the line from both item names, the
        // chosen item first: soap, then towel.
        Game.Do("click BtnUseScript", "click BtnInventory2Script", "hover BtnInventory1Script");
        Assert.Equal("Use the Liquid Soap with Towel", Game.Text);
        Game.Do("click BtnInventory1Script");
        // After the merge line the act resets to Examine.
        Assert.Equal("Now I just need a place to bathe", Game.Text);
        Assert.Equal("Examine", Game.Vars.Act);

        // A pair whose handler exists is registered too.
        Game.Do("click BtnUseScript", "click BtnInventory3Script", "click BtnInventory1Script");
        Assert.Equal("I don't need a napkin", Game.Text);
    }

    [Fact]
    public void AnItemUsedWithAnObjectRunsThatObjectsUseWithBranch()
    {
        Game.NewGame();
        Game.Get<InventoryActions>().AddItemToInventory("itm_towel");
        Game.Get<InventoryVisual>().RefreshInventory();
        // Hovering over an object while using an item joins the item and object names; the click
        // then runs the pod's use-with branch, which records itm_towel in Item_Used.
        Game.Do("click BtnUseScript", "click BtnInventory1Script", "hover ObjHibernation1Pod1Script");
        Assert.Equal("Use the Towel with the my pod", Game.Text);
        Game.Do("click ObjHibernation1Pod1Script");
        Assert.Equal("itm_towel", Game.Vars.Item_Used);
        Assert.Equal("I don't need a pillow", Game.Text);
    }

    [Fact]
    public void ExaminingAnItemPlaysItsOwnVoiceLine()
    {
        Game.NewGame();
        Game.Get<InventoryActions>().AddItemToInventory("itm_towel");
        Game.Get<InventoryVisual>().RefreshInventory();
        // The voice object is named vco_Examine_ plus the item name without "itm_", so examining
        // itm_towel plays the line from vco_Examine_towel under Global.
        GameObject line = new GameObject("vco_Examine_towel");
        line.transform.SetParent(GameObject.Find("Global").transform);
        AudioSource voice = line.AddComponent<AudioSource>();

        Game.Do("click BtnInventory1Script");
        Assert.True(voice.isPlaying);
    }

    [Fact]
    public void InTheSuitTakeAndUseClearTheOpenCloseHighlight()
    {
        Game.NewGame();
        // SuitOn switches to the suit controls, and the highlight is fetched before any clicks so
        // its activeSelf can be read throughout.
        Game.Get<AreaContainerScript>().SuitOn();
        GameObject highlight = Game.Get<GetObjectScript>().GetUIObject("imgOpenCloseSuitActive");

        Game.Do("click BtnOpenCloseScript");
        // Open/Close lights the highlight; picking Take or Use afterwards must clear it.
        Assert.True(highlight.activeSelf);
        Game.Do("click BtnTakeScript");
        Assert.False(highlight.activeSelf);

        Game.Do("click BtnOpenCloseScript", "click BtnUseScript");
        Assert.False(highlight.activeSelf);
    }

    [Fact]
    public void TheChuteHoleAndThePantryDoorLoadTheRoomsBeyond()
    {
        Game.NewGame();
        Game.Get<AreaContainerScript>().ActivateArea("areaRubbishChute");
        // The hole needs no act picked: a plain click loads TrashPit and records it as PausedRoom.
        Game.Do("click ObjRubbishChuteHoleScript");
        Assert.True(Game.Shown("areaTrashPit"));
        Assert.Equal("TrashPit", Game.Vars.PausedRoom);

        Game.Get<AreaContainerScript>().ActivateArea("areaKitchen");
        Game.Do("click BtnOpenCloseScript", "click ObjKitchenFoodStorageDoorScript", "wait 1");
        // In a fresh game the pantry door leads to the dark version of the pantry.
        Assert.True(Game.Shown("areaPantryDark"));
    }
}
