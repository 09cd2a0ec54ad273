// Items used where the code read a stale used item or tested ids that no item has: the
// flashlight with rope on the kitchen table, and a wrong lab access card at a reader.
using Xunit;

public class ItemIdsTests
{
    // Unity calls OnMouseOver on every frame the pointer rests on the slot, so the slot is hovered
    // once more after its click, before the pointer reaches the target.
    static void UseOn(string item, string target)
    {
        string slot = "BtnInventory" + System.Array.IndexOf(Game.Vars.inventory_id, item) + "Script";
        Game.Do("click BtnUseScript", "click " + slot, "hover " + slot, "click " + target);
    }

    [Fact]
    public void TheRopedFlashlightLightsTheKitchenAndAWrongCardGetsTheReadersRefusal()
    {
        Game.NewGame();
        Game.Vars.StoryElements.AddRange(new[] { "KitchenTriedEnter", "CrossbowReady" });
        Game.Give("itm_flashlight_with_rope", "itm_prototype_drugs_lab_access_card");
        Game.Room("areaKitchen");
        UseOn("itm_flashlight_with_rope", "ObjKitchenTableScript");
        Assert.Equal("Great, this will light the dark room and the rope will hold it in place", Game.Text);
        Assert.True(Game.ShownInRoom("areaKitchen", "imgKitchenFlashlight"));
        Game.Do("click BtnOpenCloseScript", "click ObjKitchenFoodStorageDoorScript", "wait 1");
        Assert.True(Game.Shown("areaPantry"));

        Game.Room("areaScienceCorridorEast");
        UseOn("itm_prototype_drugs_lab_access_card", "ObjScienceCorridorEasNeoPhysicsLabReaderScript");
        Assert.Equal("This isn't the right card", Game.Text);
    }
}
