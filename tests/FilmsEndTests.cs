// Films that never handed play back: the fainting death at the end of the sleep countdown, and
// the reactor room door's tenth radiation step.
using Xunit;

public class FilmsEndTests
{
    [Fact]
    public void TheFaintingAndTheReactorDoorRadiationFilmsEndOnTheirDeathScreens()
    {
        Game.NewGame();
        Game.Vars.StoryElements.Add("SleepTransitions2");
        Game.Do("click BtnOpenCloseScript", "click ObjHibernation1LeftDoorScript", "wait 1");
        Assert.True(Game.Shown("areaVideo"), Program.Screen());
        Game.Do("wait 11");
        Assert.False(Game.Shown("areaVideo"));
        Assert.True(Game.Shown("areaDeathScreen16"), Program.Screen());

        Game.NewGame();
        Game.Room("areaReactor");
        Game.Vars.StoryElements.Add("RadiationSuit9");
        Game.Vars.RadiationTransitions = 9;
        Game.Do("click BtnOpenCloseScript", "click ObjReactorRoomDoorScript");
        Assert.True(Game.Shown("areaVideo"), Program.Screen());
        Game.Do("wait 15");
        Assert.False(Game.Shown("areaVideo"));
        Assert.True(Game.Shown("areaDeathScreen9"), Program.Screen());
        Assert.False(Game.Shown("areaMain"));
    }
}
