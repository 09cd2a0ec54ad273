// The captain's safe keypad's X, Options' Cancel after a resolution pick, and the crate taken back
// from the dining room table, through the start.
using System.Linq;
using UnityEngine;
using Xunit;

public class ControlsRoomsTests
{
    [Fact]
    public void KeypadDeletesTheLastDigitCancelKeepsTheScreenSizeAndTheCrateComesBackOnce()
    {
        Game.NewGame();
        Game.Get<AreaContainerScript>().ActivateArea("areaCaptainQuarters");
        Game.Get<AreaCaptainQuartersMainScript>().LoadMe();
        // The keys 5, 1 and 5 are pressed, then delete. Only the last 5 may go.
        Game.Do("click BtnUseScript", "click ObjCaptainQuartersSafeScript", "click BtnUseScript",
            "click ObjCaptainSafeKeypad5Script", "click ObjCaptainSafeKeypad1Script", "click ObjCaptainSafeKeypad5Script",
            "click ObjCaptainSafeKeypadDeleteScript");
        // The remaining digits appear with the screen's own padding.
        Assert.Equal("        5          1", GameObject.Find("lblCaptainSafeKeypadScreen").GetComponent<UnityEngine.UI.Text>().text);

        Game.Start();
        Game.Do("wait 12", "click BtnOptionsGameScript", "wait 1", "click BtnOptionsResolution_1024_768Script",
            "click BtnOptionsCancelScript", "wait 1");
        // Cancel must undo the 1024x768 pick, so the width reads 1600 and not 1024.
        Assert.Equal(1600, Screen.width);

        Game.NewGame();
        // The crate is given directly and the dining room is loaded. The crate is then put on the
        // table and taken back.
        Game.Give("itm_large_crate");
        Game.Room("areaDiningRoom");
        Game.Do("click BtnUseScript", "click BtnInventory1Script", "click ObjDiningRoomTableScript", "wait 4",
            "click BtnTakeScript", "click ObjDiningRoomTableScript", "wait 3");
        // Taking it back clears the story element ending in CrateUsed and hides the crate image in
        // that room.
        Assert.DoesNotContain(Game.Vars.StoryElements, e => e.EndsWith("CrateUsed"));
        Assert.False(Game.ShownInRoom("areaDiningRoom", "imgDiningRoomCrate"));
        // A second take finds no crate, so the table's own refusal text shows, and the inventory
        // still holds exactly one crate.
        Game.Do("click BtnTakeScript", "click ObjDiningRoomTableScript", "wait 3");
        Assert.Equal("I absolutely don't want to carry this whole table", Game.Text);
        Assert.Equal(1, Game.Vars.inventory_id.Count(i => i == "itm_large_crate"));
    }
}
