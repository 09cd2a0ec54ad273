/*
 * Tests conversations that start in two ways. HibernationConsole opens them by real clicks on the
 * hibernation console, and Open starts them directly at a chosen phrase by passing an area name, a
 * phrase id and a phrase list to LoadPhraseClass.StartConversation. Each test checks the phrase id
 * reached, the label texts, and the story elements or counters that the replies change. These
 * include the Russian lookup table and the transition cap that forces a fixed phrase.
 */
using UnityEngine;
using Xunit;

public class ConversationTests
{
    /// <summary>A new game in the first room with the console switched on and its talk defined.</summary>
    static void HibernationConsole(params string[] story)
    {
        Game.NewGame();
        // The console is switched on through its story element rather than the cable film, and the
        // talk is defined only after every given story element is in place.
        Game.Vars.StoryElements.Add("hybernation_console_on");
        foreach (string s in story) Game.Vars.StoryElements.Add(s);
        Game.Get<ConversationHibernationMain>().DefineHibernationTextConversation();
    }

    /// <summary>
    /// Starts a conversation at any phrase id, with no room shown and no click.
    /// </summary>
    static void Open(string area, string id, System.Collections.Generic.List<Phrase> list) =>
        Game.Get<LoadPhraseClass>().StartConversation(area, id, list);

    [Fact]
    public void TheConsoleTalksAndAReplyUnlocksTheMiddleDoor()
    {
        HibernationConsole("PeriAmnesia", "PeriDressed");
        Game.Do("click BtnUseScript", "click ObjHibernation1ConsoleScript");
        Assert.True(Game.Shown("areaConversationHibernation"));
        Assert.StartsWith("Greetings, user.", Game.Label("areaConversationHibernation", "convHibernationConversation"));
        Assert.Equal("Who or what are you?", Game.Label("areaConversationHibernation", "convHibernation1"));

        // With PeriAmnesia and PeriDressed set, the sixth reply leads to phrase 6 and adds
        // HibernationMiddleDoorUnlocked.
        Game.Do("click BtnHibernationReply6Script");
        Assert.Equal("6", Game.Vars.CurrentPhrase.id);
        Assert.Equal(Game.Vars.CurrentPhrase.text, Game.Label("areaConversationHibernation", "convHibernationConversation"));
        Assert.Contains("HibernationMiddleDoorUnlocked", Game.Vars.StoryElements);
    }

    [Fact]
    public void ABlankReplyDoesNothingAndGoodbyeReturnsToTheRoom()
    {
        HibernationConsole();
        // Clicking the seventh reply here keeps the talk at phrase 0 with the conversation still
        // shown.
        Game.Do("click BtnUseScript", "click ObjHibernation1ConsoleScript", "click BtnHibernationReply7Script");
        Assert.Equal("0", Game.Vars.CurrentPhrase.id);
        Assert.True(Game.Shown("areaConversationHibernation"));

        // Without the two Peri story elements, the same sixth reply closes the conversation and
        // shows the room again.
        Game.Do("click BtnHibernationReply6Script");
        Assert.False(Game.Shown("areaConversationHibernation"));
        Assert.True(Game.Shown("areaHibernation1"));
    }

    [Fact]
    public void InRussianALineWithNoEntryShowsInEnglish()
    {
        HibernationConsole();
        Game.Vars.Language = "Russian";
        // Only the first reply's English text gets a Russian entry, so the second reply must fall
        // back to its English text.
        Game.Vars.EnglishToRussianConversations["Who or what are you?"] = "Кто ты?";
        Game.Do("click BtnUseScript", "click ObjHibernation1ConsoleScript");
        Assert.Equal("Кто ты?", Game.Label("areaConversationHibernation", "convHibernation1"));
        Assert.Equal("What is this place?", Game.Label("areaConversationHibernation", "convHibernation2"));
    }

    [Fact]
    public void RupaTalksPastHerOpeningAndHerQuestionHubShowsItsOwnLine()
    {
        Game.NewGame();
        Game.Get<ConversationRupaMain>().DefineRupaTextConversation();
        // Starts at phrase 10: the first reply moves to 11, and two more first replies reach the
        // hub phrase 0.
        Open("areaConversationRupa", "10", Game.Vars.RupaConversation);
        Game.Do("click BtnRupaReply1Script");
        Assert.Equal("11", Game.Vars.CurrentPhrase.id);
        Game.Do("click BtnRupaReply1Script", "click BtnRupaReply1Script");
        Assert.Equal("0", Game.Vars.CurrentPhrase.id);
        Assert.Equal(Game.Vars.CurrentPhrase.text, Game.Label("areaConversationRupa", "convRupaConversation"));
        // At the hub, the first reply label must show the current phrase's Reply1.reply.
        Assert.Equal(Game.Vars.CurrentPhrase.Reply1.reply, Game.Label("areaConversationRupa", "convRupa1"));
        Assert.Equal(20, Game.Vars.MaxRupaTransitions);
    }

    [Fact]
    public void SedatedBadGunHubShowsItsLineAndTheCapForcesTheLaugh()
    {
        Game.NewGame();
        Game.Get<ConversationNavaAndVeraSedatedBadGunMain>().DefineNavaAndVeraSedatedBadGunTextConversation();
        Open("areaConversationNavaAndVeraSedatedBadGun", "5", Game.Vars.NavaAndVeraSedatedBadGunConversation);
        Game.Do("click BtnNavaAndVeraSedatedBadGunReply1Script");
        Assert.Equal("0", Game.Vars.CurrentPhrase.id);
        Assert.Equal(Game.Vars.CurrentPhrase.text, Game.Label("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGunConversation"));

        // With the counter set to its maximum, the same first reply leads to phrase 100 instead of
        // 0.
        Game.Vars.NavaAndVeraSedatedBadGunTransitions = Game.Vars.MaxNavaAndVeraSedatedBadGunTransitions;
        Game.Do("click BtnNavaAndVeraSedatedBadGunReply1Script");
        Assert.Equal("100", Game.Vars.CurrentPhrase.id);
    }
}
