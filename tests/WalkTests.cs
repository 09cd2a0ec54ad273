// Faults met while playing on from the first room: a flag set under one name and read under
// another, and camera replies linked one level off.
using Xunit;

public class WalkTests
{
    [Fact]
    public void ATakenSandwichIsGoneWhenTheCrewQuartersLoadAgain()
    {
        Game.NewGame();
        Game.Get<AreaContainerScript>().ActivateArea("areaCrewQuarters");
        // The sandwich is taken, then the player goes into the west bedroom and back out through
        // its door, so the crew quarters load a second time.
        Game.Do("click BtnTakeScript", "click ObjCrewQuartersSandwichScript",
            "click BtnOpenCloseScript", "click ObjCrewQuartersWestBedroomDoorScript", "wait 2",
            "click BtnOpenCloseScript", "click ObjWestBedroomDoorScript", "wait 2");
        Assert.True(Game.Shown("areaCrewQuarters"));
        // The taken sandwich must stay gone after that reload, so its object stays hidden.
        Assert.False(Game.Shown("objCrewQuartersSandwich"));
    }

    [Fact]
    public void ATakenAntidoteIsGoneWhenTheLabLoadsAgain()
    {
        Game.NewGame();
        Game.Vars.StoryElements.Add("PrototypeDrugsLabUnlocked");
        Game.Get<AreaContainerScript>().ActivateArea("areaPrototypeDrugsLab");
        Game.Do("click BtnTakeScript", "click ObjPrototypeDrugsLabAntidoteScript");
        // The test jumps straight to the corridor and comes back through the lab door, so the lab
        // loads again after the antidote is taken.
        Game.Get<AreaContainerScript>().ActivateArea("areaScienceCorridorEast");
        Game.Do("click BtnOpenCloseScript", "click ObjScienceCorridorEastPrototypeDrugsLabDoorScript", "wait 1");
        Assert.True(Game.Shown("areaPrototypeDrugsLab"));
        Assert.False(Game.Shown("objPrototypeDrugsLabAntidote"));
    }

    [Fact]
    public void WithTheTrapSetAndNoGunTheNeoPhysicsLabDoorGivesControlBack()
    {
        Game.NewGame();
        // The lab is unlocked and both trap flags are set, but no gun is taken, so opening the
        // door must leave the player in the corridor.
        Game.Vars.StoryElements.AddRange(new[] { "NeoPhysicsLabUnlocked", "MustTrapMayaAda", "EngineeringBaySignalEmitterPlaced" });
        Game.Get<AreaContainerScript>().ActivateArea("areaScienceCorridorEast");
        Game.Do("click BtnOpenCloseScript", "click ObjScienceCorridorEastNeoPhysicsLabDoorScript", "wait 1");
        Assert.True(Game.ShownInRoom("areaScienceCorridorEast", "imgScienceCorridorEastNeoPhysicsLabDoor"));
        // A visible cursor shows that input was handed back to the player.
        Assert.True(UnityEngine.Cursor.visible);
    }

    [Fact]
    public void MainDeckCamerasLeadBackToTheirListAndSeeLauraMoved()
    {
        Game.NewGame();
        Game.Vars.StoryElements.Add("DeadLauraNevernightMoved");
        // The conversation is defined first because StartConversation is handed
        // Game.Vars.MainAIConversation to read its phrases from.
        Game.Get<ConversationMainAIMain>().DefineMainAITextConversation();
        Game.Get<LoadPhraseClass>().StartConversation("areaConversationMainAI", "3.2.1", Game.Vars.MainAIConversation);

        // Hibernation West, back from its feed, then "Another room from same section".
        Game.Do("click BtnMainAIReply2Script", "click EndCameraFeedScript", "click BtnMainAIReply1Script");
        // Leaving a camera feed and asking for another room of the same section must land on
        // 3.2.1, the phrase the test started from.
        Assert.Equal("3.2.1", Game.Vars.CurrentPhrase.id);

        Game.Do("click BtnMainAIReply5Script", "click EndCameraFeedScript");
        // Reply 5 is followed by its feed; with the moved flag set, the reply text must report
        // that no one is in the crew quarters.
        Assert.StartsWith("No one found in the crew quarters", Game.Vars.CurrentPhrase.text);
    }

    [Fact]
    public void OnceTheMapIsPrintedTheMedicalAIOffersItNoMore()
    {
        Game.NewGame();
        Game.Get<AreaContainerScript>().ActivateArea("areaMedicalBay");
        Game.Do("click BtnUseScript", "click ObjMedicalBayConsoleScript", "click BtnMedicalAIReply3Script");
        // Before the map is asked for, the fourth medical AI reply offers it.
        Assert.Equal("I am tired of blind exploration and need a map of the ship, do you have one?", Game.Label("areaConversationMedicalAI", "convMedicalAI4"));

        Game.Do("click BtnMedicalAIReply4Script", "click BtnMedicalAIReply1Script");
        // After asking for the map with reply 4 and then choosing reply 1, the talk returns to
        // phrase 3, where the fourth reply now asks about crew members.
        Assert.Equal("3", Game.Vars.CurrentPhrase.id);
        Assert.Equal("Can you tell me more about crew members?", Game.Label("areaConversationMedicalAI", "convMedicalAI4"));
    }
}
