// The Merger lab, the spacesuit pockets, the elevator and inventory pages, played through the start.
using System.Linq;
using UnityEngine;
using Xunit;

public class MergerTests
{
    /// <summary>
    /// Reads the highlight image for a slot position, not for an item, so it reports the given slot
    /// number on whichever page is shown now.
    /// </summary>
    private static bool Highlight(int slot) => Game.Get<GetObjectScript>().GetUIObject("imgInventoryActive" + slot).activeSelf;

    [Fact]
    public void TheCardOpensTheMergerLabWhereFourMaterialsBecomeAQuantronicCore()
    {
        Game.NewGame();
        // Slots: 1 card, 2 copper, 3 steel, 4 plastic, 5 postrium.
        Game.Give("itm_merger_lab_access_card", "itm_copper", "itm_steel", "itm_plastic", "itm_postrium");
        Game.Vars.StoryElements.Add("LearnedToCraftQuantronicCore");
        Game.Get<AreaContainerScript>().ActivateArea("areaScienceCorridorWest");
        Game.Get<AreaScienceCorridorWestMainScript>().LoadMe();

        // The card in slot 1 is used on the reader before the lab door is opened.
        Game.Do("click BtnUseScript", "click BtnInventory1Script", "click ObjScienceCorridorWestMergersLabReaderScript",
            "click BtnOpenCloseScript", "click ObjScienceCorridoWestMergerLabDoorScript", "wait 1");
        Assert.True(Game.Shown("areaMerger"));

        // Each use of slot 2 moves its item into the Merger and shifts the next item down. Four
        // uses load copper, steel, plastic and postrium in that order and leave only the card,
        // hence last_inventory 1.
        for (int i = 0; i < 4; i++) Game.Do("click BtnUseScript", "click BtnInventory2Script", "click ObjMergerMergerScript");
        Assert.Equal("With postrium I can make something really cool!", Game.Text);
        Assert.Equal(1, Game.Vars.last_inventory);

        // Using the Merger with no item selected starts the craft, and after the further wait the
        // product sits in slot 2 next to the card.
        Game.Do("click BtnUseScript", "click ObjMergerMergerScript", "wait 3");
        Assert.Equal("Perfect! The Merger produced Quantronic Core!", Game.Text);
        Game.Do("wait 5");
        Assert.Equal("itm_quantronic_core", Game.Vars.inventory_id[2]);
        // No story element with these prefixes may be left once the craft finishes.
        Assert.DoesNotContain(Game.Vars.StoryElements, s => s.StartsWith("MergerC") || s.StartsWith("MergerS") || s.StartsWith("MergerP"));
    }

    [Fact]
    public void TheMergerWantsAnExactLearnedRecipeTakesOnlyMaterialsAndGivesEverythingBack()
    {
        Game.NewGame();
        // Slots: 1 towel, 2 copper, 3 steel, 4 xenride.
        Game.Give("itm_towel", "itm_copper", "itm_steel", "itm_xenride");
        Game.Get<AreaContainerScript>().ActivateArea("areaMerger");
        Game.Get<AreaMergerMainScript>().LoadMe();

        // With nothing loaded, the Merger refuses to run.
        Game.Do("click BtnUseScript", "click ObjMergerMergerScript");
        Assert.Equal("The Merger can't produce anything before I put materials inside", Game.Text);

        // Not a material: it stays in the inventory.
        Game.Do("click BtnUseScript", "click BtnInventory1Script", "click ObjMergerMergerScript");
        Assert.Equal("itm_towel", Game.Vars.inventory_id[1]);

        // The skeleton key's materials, but the recipe is not learned yet.
        for (int i = 0; i < 3; i++) Game.Do("click BtnUseScript", "click BtnInventory2Script", "click ObjMergerMergerScript");
        Game.Do("click BtnUseScript", "click ObjMergerMergerScript");
        // Without the recipe learned, the loaded copper, steel and xenride are refused with the
        // missing-or-extra message.
        Assert.Equal("Either some materials are missing, or there is something not needed", Game.Text);

        // Taking from the Merger puts every loaded item back in slots 2 to 4 in their first order,
        // sets last_inventory back to 4 and removes MergerXenride.
        Game.Do("click BtnTakeScript", "click ObjMergerMergerScript");
        Assert.Equal("I'll take everything back!", Game.Text);
        Assert.Equal(new[] { "itm_towel", "itm_copper", "itm_steel", "itm_xenride" }, Game.Vars.inventory_id.Skip(1).Take(4));
        Assert.Equal(4, Game.Vars.last_inventory);
        Assert.DoesNotContain("MergerXenride", Game.Vars.StoryElements);
    }

    [Fact]
    public void TheAirlockSuitCarriesTwoPocketItemsThatMergeAndGoOnObjects()
    {
        Game.NewGame();
        // Slots: 1 flashlight, 2 towel, 3 soap.
        Game.Give("itm_flashlight", "itm_towel", "itm_soap");
        Game.Get<AreaContainerScript>().ActivateArea("areaAirlock");
        Game.Get<AreaAirlockMainScript>().LoadMe();
        // Two uses of slot 2 load the towel and then the soap, because the soap shifts into slot 2
        // once the towel leaves.
        for (int i = 0; i < 2; i++) Game.Do("click BtnUseScript", "click BtnInventory2Script", "click ObjAirlockSuitScript");
        Assert.Equal(new[] { "itm_towel", "itm_soap" }, Game.Vars.inventory_suit_id);
        // A pocket button can't be clicked before the suit is worn: Program.Command returns
        // non-null, which Game.Do would reject.
        Assert.NotNull(Program.Command("click BtnInventory1SuitScript"));

        // Wearing the suit swaps the inventories: the pocket buttons are shown and the main
        // inventory button is hidden.
        Game.Do("click BtnUseScript", "click ObjAirlockSuitScript", "wait 1.3");
        Assert.True(Game.Shown("btnInventorySuit2"));
        Assert.False(Game.Shown("btnInventory1"));

        // Pocket items merge like inventory items: after picking the first pocket, hovering the
        // second names both items.
        Game.Do("click BtnUseScript", "click BtnInventory1SuitScript", "hover BtnInventory2SuitScript");
        Assert.Equal("Use the Towel with Liquid Soap", Game.Text);
        Game.Do("click BtnInventory2SuitScript");
        Assert.Equal("Now I just need a place to bathe", Game.Text);

        Game.Do("click BtnUseScript", "click BtnInventory2SuitScript", "click ObjAirlockDoorScript");
        // Using pocket 2 on the door records the soap as Item_Used, so the pocket button maps to
        // the item in that pocket.
        Assert.Equal("itm_soap", Game.Vars.Item_Used);

        // Using the suit again takes it off and brings the main inventory back.
        Game.Do("click BtnUseScript", "click ObjAirlockSuitScript");
        Assert.Equal("Let's put the suit back", Game.Text);
        Assert.True(Game.Shown("btnInventory1"));
        Assert.False(Game.Shown("btnInventorySuit1"));
    }

    [Fact]
    public void TheElevatorRidesBetweenTheThreeDecksAndEachDeckLoads()
    {
        Game.NewGame();
        Game.Vars.StoryElements.AddRange(new[] { "ReactorFixed", "BrokenPodDestroyed" });
        Game.Get<AreaContainerScript>().ActivateArea("areaMainHall");
        Game.Get<AreaMainHallMainScript>().LoadMe();

        // Each ride needs wait 4.5 before the deck is shown and PausedRoom names it.
        Game.Do("click BtnOpenCloseScript", "click ObjMainHallElevatorLeftScript", "wait 1",
            "click BtnUseScript", "click ObjElevatorUpperButtonScript", "wait 4.5");
        Assert.True(Game.Shown("areaUpperDeck"));
        Assert.Equal("UpperDeck", Game.Vars.PausedRoom);

        Game.Do("click BtnOpenCloseScript", "click ObjUpperDeckElevatorRightDoorScript", "wait 1",
            "click BtnUseScript", "click ObjElevatorLowerButtonScript", "wait 4.5");
        Assert.True(Game.Shown("areaLowerDeck"));
        Assert.Equal("LowerDeck", Game.Vars.PausedRoom);

        // The right door opens itself, not the left one.
        Game.Do("wait 1", "click BtnOpenCloseScript", "click ObjLowerDeckElevatorRightScript");
        Assert.False(Game.ShownInRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift"));
        Assert.True(Game.ShownInRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift"));
        Game.Do("wait 1", "click BtnUseScript", "click ObjElevatorMiddleButtonScript", "wait 4.5");
        Assert.True(Game.Shown("areaMainHall"));
        Assert.Equal("MainHall", Game.Vars.PausedRoom);
    }

    [Fact]
    public void AnItemPickedOnPageTwoKeepsItsHighlightAcrossPagesAndMergesWithPageOne()
    {
        Game.NewGame();
        // Seven items, towel first and soap last, so the inventory spans more than one page.
        Game.Give("itm_towel", "itm_sandwich", "itm_hair", "itm_crowbar", "itm_cable", "itm_book_edda", "itm_soap");
        Assert.Equal(1, Game.Vars.InventoryLayer);
        Game.Do("click BtnInventoryLeft");
        Assert.True(Game.Shown("imgInventory5"));

        // Back on the page where slot 2 holds the soap, Use picks it and its highlight appears.
        Game.Do("click BtnInventoryRight", "click BtnUseScript", "click BtnInventory2Script");
        Assert.True(Highlight(2));
        // Paging away hides the highlight, since slot 2 on the other page holds a different item,
        // and paging back restores it.
        Game.Do("click BtnInventoryLeft");
        Assert.False(Highlight(2));
        Game.Do("click BtnInventoryRight");
        Assert.True(Highlight(2));

        // On the other page, the picked soap merges with the towel in slot 1.
        Game.Do("click BtnInventoryLeft", "hover BtnInventory1Script");
        Assert.Equal("Use the Liquid Soap with Towel", Game.Text);
        Game.Do("click BtnInventory1Script");
        Assert.Equal("Now I just need a place to bathe", Game.Text);
    }
}
