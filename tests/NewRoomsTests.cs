/*
 * Opens doors from rooms already reachable into four further rooms and checks the arrival state of
 * each: which area is shown, the PausedRoom name and a CameFrom entry of "Loaded". OpenDoor is the
 * shared setup for every test here: it resets the game, adds any flags, activates the starting
 * area, then picks the open act, clicks the door and waits one tick. The morgue and ward tests
 * then show that flags set before entering decide which props the room shows.
 */
using UnityEngine;
using Xunit;

public class NewRoomsTests
{
    // Puts the player in a room, then opens its door as a player would.
    private static void OpenDoor(string fromArea, string doorScript, params string[] flags)
    {
        Game.NewGame();
        // Three of the InlineData rows pass an empty string, and it is added to StoryElements like
        // any other flag.
        foreach (string flag in flags) Game.Vars.StoryElements.Add(flag);
        Game.Get<AreaContainerScript>().ActivateArea(fromArea);
        Game.Do("click BtnOpenCloseScript", "click " + doorScript, "wait 1");
    }

    [Theory]
    [InlineData("areaCrewQuarters", "ObjCrewQuartersHibernation2DoorScript", "", "areaHibernation2", "Hibernation2")]
    [InlineData("areaMedicalBay", "ObjMedicalBayMorgueDoorScript", "", "areaMorgue", "Morgue")]
    [InlineData("areaMedicalBay", "ObjMedicalBayPsychiatricWardDoorScript", "", "areaPsychiatricWard", "PsychiatricWard")]
    [InlineData("areaScienceCorridorWest", "ObjScienceCorridorWastSeperatorLabDoorScript", "SeparatorLabUnlocked", "areaSeperator", "Separator")]
    public void ADoorLeadsIntoTheRoomAndItsLoadMeRecordsIt(string fromArea, string door, string flag, string area, string pausedRoom)
    {
        // PausedRoom and the CameFrom key are the area name without its "area" prefix, e.g.
        // areaMorgue gives Morgue; the separator row keeps its names as they stand, areaSeperator
        // for the area and Separator for the room.
        OpenDoor(fromArea, door, flag);
        Assert.True(Game.Shown(area));
        Assert.False(Game.Shown(fromArea));
        Assert.Equal(pausedRoom, Game.Vars.PausedRoom);
        Assert.Equal("Loaded", Game.Vars.CameFrom[pausedRoom]);
    }

    [Fact]
    public void TheMorgueHidesATakenScalpel()
    {
        OpenDoor("areaMedicalBay", "ObjMedicalBayMorgueDoorScript");
        Assert.True(Game.Shown("objMorgueScalpel"));
        // Going back out and re-entering after ScalpelTaken is set shows that the morgue rebuilds
        // its props on each entry, hiding both the scalpel object and its image.
        Game.Get<AreaContainerScript>().ActivateArea("areaMedicalBay");
        Game.Vars.StoryElements.Add("ScalpelTaken");
        Game.Do("click BtnOpenCloseScript", "click ObjMedicalBayMorgueDoorScript", "wait 1");
        Assert.False(Game.Shown("objMorgueScalpel"));
        Assert.False(Game.Shown("imgMorgueScalpel"));
    }

    [Fact]
    public void ThePsychiatricWardShowsOneBookOnceOneIsTaken()
    {
        // The ward starts from the PsychiatricTookOneBook flag, so it shows the single-book image
        // and not the two-book one.
        OpenDoor("areaMedicalBay", "ObjMedicalBayPsychiatricWardDoorScript", "PsychiatricTookOneBook");
        Assert.True(Game.Shown("imgPsychiatricWardSingleBooks"));
        Assert.False(Game.Shown("imgPsychiatricWardTwoBooks"));
    }

    [Fact]
    public void AfterTheWardConsoleTheGameResumesInTheWard()
    {
        OpenDoor("areaMedicalBay", "ObjMedicalBayPsychiatricWardDoorScript");
        Game.Do("click BtnUseScript", "click ObjPsychiatricWardConsoleScript");
        Assert.True(Game.Shown("areaConversationMedicalAI"));
        // UnPauseRoom is expected to return to the ward, the room recorded when its door was
        // opened, and not to the medical bay.
        Game.Get<UnPauseRoomScript>().UnPauseRoom();
        Assert.True(Game.Shown("areaPsychiatricWard"));
    }
}
