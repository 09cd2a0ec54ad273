// Keypads, the on-screen keyboard, reading screens (datapad, note, map, dossier, book) and camera
// feeds, played through the start as a player would.
using System.Linq;
using UnityEngine;
using Xunit;

public class ReadingTests
{
    /// <summary>
    /// Clicks one key for each character by building the script name from the prefix, the character
    /// and "Script", e.g. prefix ObjCaptainSafeKeypad and '1' give ObjCaptainSafeKeypad1Script;
    /// Cyrillic characters build their names the same way.
    /// </summary>
    private static void Keys(string prefix, string keys)
    {
        foreach (char k in keys) Game.Do("click " + prefix + k + "Script");
    }

    /// <summary>
    /// Reads the text of a UI Text label by object name; GameObject.Find returns only active
    /// objects, so the label must be on screen or the call fails on null.
    /// </summary>
    private static string Label(string name) => GameObject.Find(name).GetComponent<UnityEngine.UI.Text>().text;

    [Fact]
    public void CaptainSafeKeypadRefusesAWrongCodeThenOpensTheSafe()
    {
        Game.NewGame();
        Game.Get<AreaContainerScript>().ActivateArea("areaCaptainQuarters");
        // Activating the area and calling its LoadMe puts the player in the captain's quarters
        // without walking there from Hibernation1.
        Game.Get<AreaCaptainQuartersMainScript>().LoadMe();
        Game.Do("click BtnUseScript", "click ObjCaptainQuartersSafeScript", "click BtnUseScript");
        Keys("ObjCaptainSafeKeypad", "12");
        Game.Do("click ObjCaptainSafeKeypadDeleteScript");
        // Typing 1 and 2 and then deleting leaves one digit, shown after eight spaces of padding.
        Assert.Equal("        1", Label("lblCaptainSafeKeypadScreen"));
        Game.Do("click ObjCaptainSafeKeypadEnterScript");
        // Enter with too few digits is refused without clearing them, so typing 234 next makes
        // 1234, which is refused as the wrong combination and leaves CaptainSafeCode empty.
        Assert.Equal("The code is too short", Game.Text);
        Keys("ObjCaptainSafeKeypad", "234");
        Game.Do("click ObjCaptainSafeKeypadEnterScript");
        Assert.Equal("This isn't the right combination", Game.Text);
        Assert.Empty(Game.Vars.CaptainSafeCode);
        // After that refusal, 5190 is accepted, and after the wait the keypad gives way to the
        // quarters with CaptainSafeUnlocked set.
        Keys("ObjCaptainSafeKeypad", "5190");
        Game.Do("click ObjCaptainSafeKeypadEnterScript");
        Assert.Equal("Yes, that worked!", Game.Text);
        Game.Do("wait 2");
        Assert.True(Game.Shown("areaCaptainQuarters"));
        Assert.Contains("CaptainSafeUnlocked", Game.Vars.StoryElements);
    }

    [Fact]
    public void PrisonKeypadTakesTheShivAndOpensOnTheThirdNewCleanCode()
    {
        Game.NewGame();
        Game.Get<InventoryActions>().AddItemToInventory("itm_shiv");
        Game.Get<AreaContainerScript>().ActivateArea("areaPrisonKeypad");
        Game.Get<AreaPrisonKeypadMainScript>().LoadMe();
        // The shiv in slot 1 is used on the keypad before any code is typed.
        Game.Do("click BtnUseScript", "click BtnInventory1Script");
        Keys("ObjPrisonKeypad", "1347");
        Game.Do("click ObjPrisonKeypadEnterScript");
        Assert.Equal("This isn't the right combination", Game.Text);
        // Each pair is a code and the reply expected for it: repeating 2568 gets "already tried",
        // and 5268, the third distinct code after 1347, opens the door.
        foreach (var (code, answer) in new[] { ("2568", "This combination is incorrect"), ("2568", "I already tried that code"),
                     ("8652", "This code is wrong too"), ("5268", "And this one... hey I guessed correctly! The door is now unlocked!") })
        {
            Keys("ObjPrisonKeypad", code);
            // The screen spaces the digits out, eight spaces before the first and ten between the
            // others, e.g. 2568 shows as "        2          5          6          8".
            Assert.Equal("        " + code[0] + "          " + code[1] + "          " + code[2] + "          " + code[3], Label("lblPrisonKeypadScreen"));
            Game.Do("click ObjPrisonKeypadEnterScript");
            Assert.Equal(answer, Game.Text);
        }
        // After the wait the keypad gives way to the prison, and PrisonDoorUnlocked is set.
        Game.Do("wait 3");
        Assert.True(Game.Shown("areaPrison"));
        Assert.Contains("PrisonDoorUnlocked", Game.Vars.StoryElements);
    }

    [Fact]
    public void CaptainCabinKeyboardRefusesAWrongWordThenTakesTheRightOne()
    {
        Game.NewGame();
        Game.Get<AreaContainerScript>().ActivateArea("areaUpperDeck");
        Game.Get<AreaUpperDeckMainScript>().LoadMe();
        Game.Do("click BtnUseScript", "click ObjUpperDeckCaptainKeyboardScript");
        Keys("ObjKeyboard", "ARCHX");
        Game.Do("click ObjKeyboardDeleteScript");
        // Delete drops the last letter, so ARCHX leaves ARCH, which Enter then refuses.
        Assert.Equal("ARCH", Label("lblKeyboardPassword"));
        Game.Do("click ObjKeyboardEnterScript");
        Assert.Equal("No, this password is wrong one", Game.Text);
        Keys("ObjKeyboard", "ARCHIMEDES");
        Game.Do("click ObjKeyboardEnterScript", "wait 2");
        Assert.Contains("UnlockedCaptainsQuarters", Game.Vars.StoryElements);
        Assert.True(Game.Shown("areaUpperDeck"));
        // KeyboardPassword is empty again after the right word is taken, so it does not carry into
        // the next keyboard.
        Assert.Equal("", Game.Vars.KeyboardPassword);
    }

    [Fact]
    public void StrongboxKeyboardGivesItsItemsOnceWhenEnterIsPressedTwice()
    {
        Game.NewGame();
        // Game.Give puts the strongbox in slot 1, and using Open/Close on it brings up the
        // keyboard.
        Game.Give("itm_strongbox");
        Game.Do("click BtnOpenCloseScript", "click BtnInventory1Script");
        Keys("ObjKeyboard", "PERFECTION");
        // Enter is clicked twice, yet itm_harigol must appear in inventory_id only once, so the
        // second Enter must not hand out the contents again.
        Game.Do("click ObjKeyboardEnterScript", "click ObjKeyboardEnterScript", "wait 2");
        Assert.Contains("UnlockedStrongbox", Game.Vars.StoryElements);
        Assert.Equal(1, Game.Vars.inventory_id.Count(i => i == "itm_harigol"));
    }

    [Fact]
    public void InRussianTheCaptainCabinKeyboardTakesАРХИМЕД()
    {
        Game.NewGame();
        // Language is switched in Vars after NewGame, so the keyboard takes Cyrillic keys and
        // answers in Russian.
        Game.Vars.Language = "Russian";
        Game.Get<AreaContainerScript>().ActivateArea("areaUpperDeck");
        Game.Get<AreaUpperDeckMainScript>().LoadMe();
        Game.Do("click BtnUseScript", "click ObjUpperDeckCaptainKeyboardScript");
        Keys("ObjKeyboard", "АРХИМЕД");
        Game.Do("click ObjKeyboardEnterScript");
        Assert.Equal("Ура, пароль подошел!", Game.Text);
        Assert.Contains("UnlockedCaptainsQuarters", Game.Vars.StoryElements);
    }

    [Fact]
    public void DatapadListsTheUploadedDiscsAndOpensTheirPages()
    {
        Game.NewGame();
        Game.Get<InventoryActions>().AddItemToInventory("itm_datapad");
        Game.Vars.Datapad.Add("itm_mini_disc_modern_locks");
        Game.Vars.Datapad.Add("itm_mini_disc_veles");
        Game.Do("click BtnInventory1Script");
        // The list follows the order in which discs were added to Vars.Datapad: modern locks is
        // button 1, Veles button 2, and a list of two shows no button 3.
        Assert.Equal("The 'Veles' Corporation", Label("btnDatapad2"));
        Assert.False(Game.Shown("btnDatapad3"));
        Game.Do("click BtnDatapad2Script");
        Assert.True(Game.Shown("areaDatapadVeles"));
        // Opening a page sets a story flag: Veles sets KnowsVelesLocation, and modern locks sets
        // LearnedToCraftSkeletonKey.
        Assert.Contains("KnowsVelesLocation", Game.Vars.StoryElements);
        Game.Do("click BtnDatapadBackScript", "click BtnDatapadOutScript");
        Assert.True(Game.Shown("areaHibernation1"));
        Assert.False(Game.Shown("areaDatapad"));

        // Changing Language between openings relabels the buttons the next time the datapad opens,
        // here in Russian.
        Game.Vars.Language = "Russian";
        Game.Do("click BtnInventory1Script");
        Assert.Equal("Современные замки", Label("btnDatapad1"));
        Game.Do("click BtnDatapad1Script");
        Assert.True(Game.Shown("areaDatapadModernLocks"));
        Assert.Contains("LearnedToCraftSkeletonKey", Game.Vars.StoryElements);
    }

    [Fact]
    public void NoteMapDossierAndBookOpenFromTheInventoryAndCloseBackToTheRoom()
    {
        Game.NewGame();
        // The four items take slots 1 to 4 in the order added, which the later BtnInventory1 to
        // BtnInventory4 clicks rely on.
        foreach (string item in new[] { "itm_note", "itm_map", "itm_crew_dossier", "itm_alexandras_book" })
            Game.Get<InventoryActions>().AddItemToInventory(item);
        Game.Get<InventoryVisual>().RefreshInventory();
        Game.Do("click BtnInventory1Script");
        Assert.True(Game.Shown("areaNote"));
        Game.Do("click ObjNoteBackScript", "click BtnInventory2Script");
        Assert.True(Game.Shown("areaMap"));
        // The map closes on a click on the map area itself, while the dossier and the book each
        // have their own Out button.
        Game.Do("click AreaMapScript", "click BtnOpenCloseScript", "click BtnInventory3Script");
        Assert.True(Game.Shown("areaCrewDossier"));
        // Setting the page to CrewDossierMax and turning once wraps it back to page 1.
        Game.Vars.CrewDossierPage = Game.Vars.CrewDossierMax;
        Game.Do("click BtnCrewDossierTurnPageScript");
        Assert.Equal(1, Game.Vars.CrewDossierPage);
        // itm_alexandras_book opens the screen whose buttons are the NeoPhysicsBook ones, and one
        // turn is expected to leave NeoPhysicsBookPage at 2.
        Game.Do("click BtnCrewDossierOutScript", "click BtnOpenCloseScript", "click BtnInventory4Script", "click BtnNeoPhysicsBookTurnPageScript");
        Assert.Equal(2, Game.Vars.NeoPhysicsBookPage);
        Game.Do("click BtnNeoPhysicsBookOutScript");
        Assert.True(Game.Shown("areaHibernation1"));
    }

    [Fact]
    public void CameraFeedShowsTheRoomAndEndsBackInTheConversation()
    {
        Game.NewGame();
        Game.Vars.StoryElements.Add("TookAlexandrasRoomEyeglasses");
        // The conversation text must be defined before StartConversation, which is given the area,
        // phrase 3.1.3 and Vars.MainAIConversation; that phrase opens the camera feed.
        Game.Get<ConversationMainAIMain>().DefineMainAITextConversation();
        Game.Get<LoadPhraseClass>().StartConversation("areaConversationMainAI", "3.1.3", Game.Vars.MainAIConversation);
        Assert.True(Game.Shown("feedareaAlexandrasRoom"));
        // The feed follows the story flags: with TookAlexandrasRoomEyeglasses set, the eyeglasses
        // image is hidden while the door image stays.
        Assert.False(Game.Shown("imgAlexandrasRoomEyeglasses"));
        Assert.True(Game.Shown("imgAlexandrasRoomDoor"));
        // Ending the feed hides its area and returns to the conversation.
        Game.Do("click EndCameraFeedScript");
        Assert.False(Game.Shown("areaCameraFeed"));
        Assert.True(Game.Shown("areaConversationMainAI"));
    }
}
