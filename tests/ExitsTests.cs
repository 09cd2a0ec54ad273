using Xunit;

public class ExitsTests
{
    // Puts the player in a room, opens its way out, and checks the destination's LoadMe ran.
    private static void Exit(string room, string exitScript, string area, string pausedRoom)
    {
        Game.Room(room);
        Game.Do("click BtnOpenCloseScript", "click " + exitScript, "wait 1");
        Assert.True(Game.Shown(area));
        Assert.False(Game.Shown(room));
        Assert.Equal(pausedRoom, Game.Vars.PausedRoom);
    }

    [Fact]
    public void EachRoomWithNoWayOutLeadsToItsDestination()
    {
        Game.NewGame();
        Exit("areaSelfDestructRoom", "ObjSelfDestructRoomDoorScript", "areaUpperDeck", "UpperDeck");
        Assert.Equal("Loaded", Game.Vars.CameFrom["UpperDeck"]);
        Exit("areaHibernation2", "ObjHibernation2MiddleDoorScript", "areaCrewQuarters", "CrewQuarters");
        Assert.Equal("Loaded", Game.Vars.CameFrom["CrewQuarters"]);
        Exit("areaHibernation2", "ObjHibernation2LeftDoorScript", "areaShowers2", "Showers2");
    }
}
