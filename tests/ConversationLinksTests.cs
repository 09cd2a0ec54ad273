/*
 * Drives the main AI and robot butler conversations by clicking reply buttons through Game.Do. It
 * checks which phrase id each path reaches and which texts fill the reply labels, and that a saved
 * hibernation console talk can be reopened after a load. MainConsole starts every main AI test
 * from a new game with ServersFixed and the given story elements, and MainAIMurders goes on from
 * it to the list of the murdered. The tests rely on each helper call starting over, so the second
 * murders check sees only Max Smith's body moved.
 */
using Xunit;

public class ConversationLinksTests
{
    /// <summary>A new game with the servers fixed and these story elements, talking to the main console.</summary>
    static void MainConsole(params string[] story)
    {
        Game.NewGame();
        // ServersFixed and the extra story elements are added before the room is shown, so the
        // room's LoadMe and the console click both see them.
        Game.Vars.StoryElements.Add("ServersFixed");
        Game.Vars.StoryElements.AddRange(story);
        Game.Room("areaMainConsole");
        // Use is selected first and then the console is clicked; the callers then click reply
        // buttons of areaConversationMainAI.
        Game.Do("click BtnUseScript", "click ObjMainConsoleConsoleScript");
    }

    /// <summary>The main AI's list of the murdered, reached from its console with these bodies moved.</summary>
    static void MainAIMurders(params string[] story)
    {
        MainConsole(story);
        Game.Do("click BtnMainAIReply2Script", "click BtnMainAIReply2Script");
        // Two clicks on the second reply reach phrase 4, and asserting it here keeps a later label
        // check from passing on the wrong phrase.
        Assert.Equal("4", Game.Vars.CurrentPhrase.id);
    }

    [Fact]
    public void TheConsoleTalkSavedAfterTheCableOpensAfterALoad()
    {
        Game.NewGame();
        Game.Give("itm_cable");
        // The cable is used on the hibernation console, its film runs out during wait 8, and the
        // game is then saved into the second slot.
        Game.Do("click BtnUseScript", "click BtnInventory1Script", "click ObjHibernation1ConsoleScript", "wait 8",
            "click BtnMenuScript", "click BtnSaveGameScript", "wait 1", "click BtnSave2Script", "wait 1");

        // Program.Start is called directly rather than Game.Start, because Game.Start rewrites all
        // five save files and would erase the slot just saved.
        Program.Start();
        // Loads the second slot and then uses the console with no item, so the open talk checked
        // below has to come from the loaded state.
        Game.Do("wait 12", "click BtnLoadGameScript", "wait 1", "click BtnLoad2Script", "wait 1",
            "click BtnUseScript", "click ObjHibernation1ConsoleScript");
        Assert.True(Game.Shown("areaConversationHibernation"));
        Assert.StartsWith("Greetings, user.", Game.Label("areaConversationHibernation", "convHibernationConversation"));
        Assert.Equal("Who or what are you?", Game.Label("areaConversationHibernation", "convHibernation1"));
    }

    [Fact]
    public void TheButlerAndTheMainAIRepliesLeadToTheirAnswers()
    {
        Game.NewGame();
        Game.Room("areaHibernation2");
        // Opens the middle door into the crew quarters and clicks the butler: reply 3 then reply 1
        // leads to phrase 1.2.1, and one more first reply leads to 1.2.2.
        Game.Do("click BtnOpenCloseScript", "click ObjHibernation2MiddleDoorScript", "wait 1", "click ObjCrewQuartersRobotButlerScript", "click BtnRobotButlerReply3Script", "click BtnRobotButlerReply1Script");
        Assert.Equal("1.2.1", Game.Vars.CurrentPhrase.id);
        Game.Do("click BtnRobotButlerReply1Script");
        Assert.Equal("1.2.2", Game.Vars.CurrentPhrase.id);

        // The main AI part starts from a new game, so nothing from the butler talk remains.
        MainConsole();
        Game.Do("click BtnMainAIReply2Script",
            "click BtnMainAIReply4Script", "click BtnMainAIReply1Script", "click BtnMainAIReply1Script",
            "click BtnMainAIReply4Script", "click BtnMainAIReply1Script", "click BtnMainAIReply5Script");
        Assert.Equal("6.1.4.10", Game.Vars.CurrentPhrase.id);
        Game.Do("click BtnMainAIReply7Script");
        Assert.Equal("16", Game.Vars.CurrentPhrase.id);
        Assert.Equal(Game.Vars.CurrentPhrase.text, Game.Label("areaConversationMainAI", "convMainAIConversation"));
    }

    [Fact]
    public void TheMainAIOffersAlexandraAmongTheMurderedOnlyOnceHerBodyIsMoved()
    {
        // With both bodies moved, Laura Nevernight fills the first reply label and Alexandra
        // Dubrov fills the second.
        MainAIMurders("DeadAlexandraDubrovMoved", "DeadLauraNevernightMoved");
        Assert.Equal("Laura Nevernight", Game.Label("areaConversationMainAI", "convMainAI1"));
        Assert.Equal("Alexandra Dubrov", Game.Label("areaConversationMainAI", "convMainAI2"));

        // With only Max Smith's body moved, he takes the first label and the second is left as an
        // empty string.
        MainAIMurders("DeadMaxSmithMoved");
        Assert.Equal("Max Smith", Game.Label("areaConversationMainAI", "convMainAI1"));
        Assert.Equal("", Game.Label("areaConversationMainAI", "convMainAI2"));
    }

    [Fact]
    public void MainAIRepliesThatLedToNoPhraseLeadToTheirAnswers()
    {
        MainConsole();
        Game.Do("click BtnMainAIReply2Script",
            "click BtnMainAIReply4Script", "click BtnMainAIReply1Script", "click BtnMainAIReply1Script",
            "click BtnMainAIReply4Script", "click BtnMainAIReply1Script", "click BtnMainAIReply1Script",
            "click BtnMainAIReply2Script", "click BtnMainAIReply1Script", "click BtnMainAIReply1Script");
        Assert.Equal("6.1.4.1.1", Game.Vars.CurrentPhrase.id);
        Game.Do("click BtnMainAIReply3Script", "click BtnMainAIReply1Script");
        // Reply 3 and then reply 1 lead away and back again, so the talk returns to the same
        // phrase 6.1.4.1.1.
        Assert.Equal("6.1.4.1.1", Game.Vars.CurrentPhrase.id);
        Game.Do("click BtnMainAIReply4Script", "click BtnMainAIReply1Script", "click BtnMainAIReply2Script", "click BtnMainAIReply4Script");
        // Four more replies go one level deeper, to 6.1.4.1.1.4.
        Assert.Equal("6.1.4.1.1.4", Game.Vars.CurrentPhrase.id);

        MainConsole();
        Game.Do("click BtnMainAIReply2Script",
            "click BtnMainAIReply3Script", "click BtnMainAIReply3Script", "click BtnMainAIReply3Script");
        Assert.Equal("5.3.1.2", Game.Vars.CurrentPhrase.id);
        Game.Do("click BtnMainAIReply1Script", "click BtnMainAIReply1Script", "click BtnMainAIReply2Script");
        Assert.Equal("5.3.1.3", Game.Vars.CurrentPhrase.id);

        // With MayaOnTheRun and LearnedAboutRealityIncognita set, the console talk runs in
        // areaConversationMainAI3 and is answered through buttons numbered from 31.
        MainConsole("MayaOnTheRun", "LearnedAboutRealityIncognita");
        Game.Do("click BtnMainAIReply31Script", "click BtnMainAIReply31Script", "click BtnMainAIReply31Script", "click BtnMainAIReply31Script",
            "click BtnMainAIReply31Script", "click BtnMainAIReply35Script", "click BtnMainAIReply31Script",
            "click BtnMainAIReply34Script");
        Assert.Equal("5", Game.Vars.CurrentPhrase.id);
        Game.Do("click BtnMainAIReply31Script", "click BtnMainAIReply31Script", "click BtnMainAIReply34Script");
        // A second path of three clicks also ends at phrase 5, and the label must then show that
        // phrase's text.
        Assert.Equal("5", Game.Vars.CurrentPhrase.id);
        Assert.Equal(Game.Vars.CurrentPhrase.text, Game.Label("areaConversationMainAI3", "convMainAI3Conversation"));
    }
}
