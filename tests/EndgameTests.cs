// The endgame: the landing, the headquarters, the good epilogue to its win screen; the captain's
// answer on the bridge; the way back from the credits.
using Xunit;

public class EndgameTests
{
    [Fact]
    public void TheLandingLeadsThroughTheHeadquartersToTheGoodEnding()
    {
        Game.NewGame();
        Game.Give("itm_ray");
        // The bridge is activated and its LoadMe is called directly, not reached through a door.
        Game.Get<AreaContainerScript>().ActivateArea("areaBridge");
        Game.Get<AreaBridgeMainScript>().LoadMe();
        // Ray given to the controls lands only once the destination is known.
        Game.Do("click BtnUseScript", "click BtnInventory1Script", "click ObjBridgeControlsScript", "wait 5");
        // Without KnowsVelesLocation, the ray on the controls starts no film and the bridge stays
        // shown.
        Assert.False(Game.Shown("areaVideo"));
        Assert.True(Game.Shown("areaBridge"));
        Game.Do("click BtnUseScript");
        // The second attempt comes after KnowsVelesLocation is added by hand, and it clicks the
        // controls with no inventory item.
        Game.Vars.StoryElements.Add("KnowsVelesLocation");
        Game.Do("click BtnUseScript", "click ObjBridgeControlsScript", "wait 5");
        Assert.True(Game.Shown("areaHeadquarters"));

        // Two clicks on Veles and the two waits bring up the good epilogue conversation.
        Game.Do("click ObjHeadquartersVelesScript", "click ObjHeadquartersVelesScript", "wait 4", "wait 2");
        Assert.True(Game.Shown("areaConversationEpilogueGood"));
        Game.Do("click BtnEpilogueGoodReply1Script", "click BtnEpilogueGoodReply1Script", "click BtnEpilogueGoodReply1Script", "click BtnEpilogueGoodReply6Script");
        // Sixteen first replies after the sixth one run the epilogue to its end, and the final
        // wait ends on areaWinGood.
        for (int i = 0; i < 16; i++) Game.Do("click BtnEpilogueGoodReply1Script");
        Game.Do("wait 4");
        Assert.True(Game.Shown("areaWinGood"));
    }

    [Fact]
    public void TheBadEpilogueGoesOnFromTheCryForHelp()
    {
        Game.NewGame();
        Game.Get<ConversationEpilogueBadMain>().DefineEpilogueBadTextConversation();
        // Starts directly at phrase 2, where the fourth reply must go on to phrase 3.
        Game.Get<LoadPhraseClass>().StartConversation("areaConversationEpilogueBad", "2", Game.Vars.EpilogueBadConversation);
        Game.Do("click BtnEpilogueBadReply4Script");
        Assert.Equal("3", Game.Vars.CurrentPhrase.id);
    }

    [Fact]
    public void TheCaptainAnswersWhatCanBeDoneAboutThePoison()
    {
        Game.NewGame();
        // With both story elements set, opening the bridge door from the main hall leads into the
        // captain's conversation, and the replies end at phrase 2.2.1.
        Game.Vars.StoryElements.AddRange(new[] { "LearnedAboutCaptain", "BridgeFirstEntered" });
        Game.Get<AreaContainerScript>().ActivateArea("areaMainHall");
        Game.Get<AreaMainHallMainScript>().LoadMe();
        Game.Do("click BtnOpenCloseScript", "click ObjMainHallBridgeDoorScript", "wait 1", "wait 2");
        Game.Do("click BtnCaptainReply1Script", "click BtnCaptainReply1Script", "click BtnCaptainReply1Script", "click BtnCaptainReply1Script", "click BtnCaptainReply2Script", "click BtnCaptainReply1Script");
        Assert.Equal("2.2.1", Game.Vars.CurrentPhrase.id);
    }

    [Fact]
    public void TheCreditsBackButtonReturnsToTheMenu()
    {
        // Game.Start instead of NewGame leaves the game in the main menu, and wait 12 comes before
        // the credits button is clicked.
        Game.Start();
        Game.Do("wait 12", "click BtnCreditsGameScript", "wait 1", "click BtnBackCreditsScript", "wait 0.5");
        Assert.False(Game.Shown("areaCredits"));
        Assert.True(Game.Shown("areaMenu"));
    }
}
