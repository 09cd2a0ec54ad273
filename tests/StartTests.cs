/*
 * Drives a fresh start through the intro video, the main menu and the new-game button, then checks
 * that the first room is shown and stored as the paused room.
 */
using Xunit;

public class StartTests
{
    [Fact]
    public void IntroThenMenuThenNewGameReachesTheFirstRoom()
    {
        Game.Start();
        Assert.True(Game.Shown("areaVideo"));
        Game.Do("wait 12");
        Assert.True(Game.Shown("areaMenu"));
        Assert.False(Game.Shown("areaVideo"));
        Game.Do("click BtnNewGameScript", "wait 13");
        Assert.True(Game.Shown("areaHibernation1"));
        Assert.Equal("Hibernation1", Game.Vars.PausedRoom);
    }
}
