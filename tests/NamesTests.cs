// Values set under one name and read under another: story flags, CameFrom entries and area names.
using System.Linq;
using Xunit;

public class NamesTests
{
    [Fact]
    public void TakenContentsStayOutOfReopenedLockersAndSafe()
    {
        // The four flags mark the locker and the safe as already unlocked and their contents as
        // taken, so reopening each must show the open image with the item left out.
        Game.NewGame();
        Game.Vars.StoryElements.AddRange(new[] { "LockerRoom2Locker1Unlocked", "TookNeuralEnhancer",
            "AlexandrasSafeUnlocked", "TookAlexandrasRoomBook" });
        Game.Room("areaLockerRoom2");
        Game.Do("click BtnOpenCloseScript", "click ObjLockers2Locker1Script");
        // Program.Screen() is the xUnit user message, so a failing assertion prints the screen
        // state alongside it.
        Assert.True(Game.Shown("imgLockerRoom2Locker1Open"), Program.Screen());
        Assert.False(Game.Shown("objLockerRoom2NeuralEnhancer"));
        Game.Room("areaAlexandrasRoom");
        Game.Do("click BtnOpenCloseScript", "click ObjAlexandrasRoomSafeScript");
        Assert.True(Game.Shown("imgAlexandrasRoomSafeOpen"), Program.Screen());
        Assert.False(Game.Shown("objAlexandrasRoomBook"));
    }

    [Fact]
    public void WipingTheChuteBloodEndsInTheChuteAndKeepsItClean()
    {
        Game.NewGame();
        Game.Room("areaRubbishChute");
        // The towel is added and the inventory redrawn so that BtnInventory1Script refers to it as
        // the first slot.
        Game.Get<InventoryActions>().AddItemToInventory("itm_towel");
        Game.Get<InventoryVisual>().RefreshInventory();
        Game.Do("click BtnUseScript", "click BtnInventory1Script", "click ObjRubbishChuteBloodTrailScript");
        // Using the towel on the blood trail plays a video; after the wait the game is expected
        // back in the chute, and loading the room again must keep the blood image hidden.
        Assert.True(Game.Shown("areaVideo"), Program.Screen());
        Game.Do("wait 9");
        Assert.True(Game.Shown("areaRubbishChute"), Program.Screen());
        Game.Room("areaRubbishChute");
        Assert.False(Game.Shown("imgRubbishChuteBlood"));
    }
}
