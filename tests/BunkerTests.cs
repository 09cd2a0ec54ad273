// Rubbish chute, trash pit and bunker, played through the start's commands.
using Xunit;

public class BunkerTests
{
    [Fact]
    public void TheFallenShelfGivesOneBoardAndStaysFallen()
    {
        Game.NewGame();
        Game.Get<AreaContainerScript>().ActivateArea("areaKitchen");
        // The chute door is opened and a second passes before the cabinet is opened and the
        // flashlight is taken from it.
        Game.Do("click BtnOpenCloseScript", "click ObjKitchenRubbishChuteDoorScript", "wait 1",
            "click BtnOpenCloseScript", "click ObjRubbishChuteCabinetScript", "click BtnTakeScript", "click ObjRubbishChuteFlashlightScript");
        // The hammer is put straight into the inventory, not found. The inventory display is
        // refreshed before the use command picks an inventory button.
        Game.Get<InventoryActions>().AddItemToInventory("itm_hammer");
        Game.Get<InventoryVisual>().RefreshInventory();
        Game.Do("click BtnUseScript", "click BtnInventory2Script", "click ObjRubbishChuteCabinetScript");
        // The pulled nails are still on the floor when the room loads again.
        Game.Room("areaRubbishChute");
        Game.Do("click BtnTakeScript", "click ObjRubbishChuteNailsScript",
            "click BtnUseScript", "click BtnInventory2Script", "click ObjRubbishChuteCabinetScript",
            "click BtnTakeScript", "click ObjRubbishChuteBoardScript", "wait 1",
            "click ObjRubbishChuteCabinetScript");
        // Once its board is taken, the cabinet shows its wrecked description.
        Assert.Equal("Remains of poor cabinet. May it rest in pieces.", Game.Text);
        Game.Do("click BtnUseScript", "click BtnInventory2Script", "click ObjRubbishChuteCabinetScript");
        // Using the same item on the cabinet again must not bring the board back or add a second
        // one. Exactly one itm_board stays held.
        Assert.False(Game.Shown("objRubbishChuteBoard"), Program.Screen());
        Assert.Single(Game.Vars.inventory_id, i => i == "itm_board");
    }
}
