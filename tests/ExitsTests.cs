/*
 * Checks that rooms with a single way out lead to their destinations. Leave shows a room through
 * Game.Room and opens the given exit. It then asserts that the destination is shown and the room
 * hidden, that PausedRoom holds the destination's key, and that CameFrom records Loaded under that
 * key.
 */
using Xunit;

public class ExitsTests
{
    // Opens a room's exit as a player would, then checks that the destination is shown and its LoadMe ran.
    private static void Leave(string room, string exit, string area, string key, string cameFrom)
    {
        Game.Room(room);
        Game.Do("click BtnOpenCloseScript", "click " + exit, "wait 1");
        Assert.True(Game.Shown(area));
        Assert.False(Game.Shown(room));
        Assert.Equal(key, Game.Vars.PausedRoom);
        // CameFrom is read by the destination key, so each exit must have recorded its entry under
        // that key.
        Assert.Equal(cameFrom, Game.Vars.CameFrom[key]);
    }

    [Fact]
    public void EachRoomWithNoWayOutLeadsToItsDestination()
    {
        Game.NewGame();
        Leave("areaMorgue", "ObjMorgueDoorScript", "areaMedicalBay", "MedicalBay", "Loaded");
        Leave("areaNeoPhysicsLab", "ObjNeoPhysicsDoorScript", "areaScienceCorridorEast", "ScienceCorridorEast", "Loaded");
        Leave("areaPrototypeDrugsLab", "ObjPrototypeDrugsLabDoorScript", "areaScienceCorridorEast", "ScienceCorridorEast", "Loaded");
        Leave("areaMerger", "ObjMergerDoorScript", "areaScienceCorridorWest", "ScienceCorridorWest", "Loaded");
        Leave("areaSeperator", "ObjSeperatorDoorScript", "areaScienceCorridorWest", "ScienceCorridorWest", "Loaded");
        Leave("areaSelfDestructRoom", "ObjSelfDestructRoomDoorScript", "areaUpperDeck", "UpperDeck", "Loaded");
        Leave("areaHibernation2", "ObjHibernation2MiddleDoorScript", "areaCrewQuarters", "CrewQuarters", "Loaded");
        // areaHibernation2 is left a second time, and Leave first shows it again through Game.Room
        // before its left door is used.
        Leave("areaHibernation2", "ObjHibernation2LeftDoorScript", "areaShowers2", "Showers2", "Loaded");
    }
}
