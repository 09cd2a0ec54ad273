/*
 * Plays short sessions, saves into or loads from numbered slot files under Game.Saves, and checks
 * both the files and the game state they bring back. Slot n is save_n.txt with a matching
 * saveimage_n.jpg; the save lists the inventory up to "Inventory End", some single values, the
 * paused room, a counted list after "Story Objects" and a counted datapad list after "Datapad
 * stored". Saving over a used slot, or loading over a running game, asks first, and these dialogs
 * are driven by pressing their timer names.
 */
using System.IO;
using System.Linq;
using Steamworks;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SaveLoadTests
{
    /// <summary>
    /// Path of slot n's save file, e.g. Slot(2) is save_2.txt under Game.Saves.
    /// </summary>
    private static string Slot(int n) => Path.Combine(Game.Saves, "save_" + n + ".txt");

    /// <summary>A new game, the soap taken in the showers, the menu opened (its screenshot taken) and the save screen shown.</summary>
    private static void TakeSoapAndOpenSave()
    {
        Game.NewGame();
        Game.Do("click BtnOpenCloseScript", "click ObjHibernation1LeftDoorScript", "wait 1",
            "click BtnTakeScript", "click ObjShowers1SoapScript", "wait 1",
            "click BtnMenuScript", "click BtnSaveGameScript", "wait 1");
    }

    [Fact]
    public void AnEmptySlotSavesAtOnceWithTheStateAndTheScreenshot()
    {
        TakeSoapAndOpenSave();
        // A dummy image is written first so the save can be seen replacing it with the screenshot
        // taken when the menu opened.
        File.WriteAllText(Path.Combine(Game.Saves, "saveimage_2.jpg"), "old");
        RawImage slotImage = Game.Get<GetObjectScript>().GetSaveObject("imgSave2").GetComponent<RawImage>();
        Texture before = slotImage.texture;
        Game.Do("click BtnSave2Script", "wait 1");

        Assert.True(Game.Shown("areaGameSaved"));
        // Line by line: item count 1, the soap, the end marker, two empty values, itm_none where a
        // load fills itm_jettison, Showers1 as the paused room, three story flags after their
        // count, and an empty datapad with count 0.
        Assert.Equal(new[] { "1", "itm_soap", "Inventory End", "", "", "itm_none", "Showers1", "Story Objects", "3",
            "Hibernation1Pod1Open", "Hibernation1Pod4Open", "TookSoap1", "Datapad stored", "0" }, File.ReadAllLines(Slot(2)));
        Assert.Equal(File.ReadAllBytes(Path.Combine(Game.Saves, "Screenshot.jpg")), File.ReadAllBytes(Path.Combine(Game.Saves, "saveimage_2.jpg")));
        // The slot's RawImage gets a new texture, and slot 2 of the load screen shares that same
        // texture, so both screens show the new shot.
        Assert.NotSame(before, slotImage.texture);
        Assert.Same(slotImage.texture, Game.Get<GetObjectScript>().GetLoadObject("imgLoad2").GetComponent<RawImage>().texture);

        // Back from the saved notice returns to the menu with its save button rather than the save
        // screen.
        Game.Do("click BtnBackSavedScript");
        Assert.False(Game.Shown("areaGameSaved"));
        Assert.False(Game.Shown("areaSave"));
        Assert.True(Game.Shown("btnSave_Game"));
    }

    [Fact]
    public void AUsedSlotAsksFirstAndSavesOnlyOnOk()
    {
        TakeSoapAndOpenSave();
        // A file written into slot 3 makes it used, so saving there first shows the confirm dialog
        // and leaves the file as it was until OK.
        File.WriteAllText(Slot(3), "0\nInventory End\n");
        Game.Do("click BtnSave3Script", "wait 1");
        Assert.True(Game.Shown("areaConfirmSave"));
        Assert.Equal("0", File.ReadAllLines(Slot(3))[0]);

        Game.Do("press AreaConfirmSaveMainScript.tmrConfirmSaveOkStart", "wait 1");
        Assert.Equal("itm_soap", File.ReadAllLines(Slot(3))[1]);
        Assert.True(Game.Shown("areaGameSaved"));
    }

    [Fact]
    public void SaveInSlotTwoStartAgainAndLoadBringsTheItemAndTheRoomBack()
    {
        TakeSoapAndOpenSave();
        Game.Do("click BtnSave2Script", "wait 1");

        // Only slot 2 has a file in this test, so only btnLoad2 is shown on the title menu's load
        // screen.
        Program.Start();
        Game.Do("wait 12", "click BtnLoadGameScript", "wait 1");
        Assert.True(Game.Shown("btnLoad2"));
        Assert.False(Game.Shown("btnLoad1"));
        Game.Do("click BtnLoad2Script", "wait 1");

        // Loading restores the count, inventory slot 1, the TookSoap1 flag and the paused room,
        // and goes straight to Showers1.
        Assert.Equal(1, Game.Vars.last_inventory);
        Assert.Equal("itm_soap", Game.Vars.inventory_id[1]);
        Assert.Contains("TookSoap1", Game.Vars.StoryElements);
        Assert.Equal("Showers1", Game.Vars.PausedRoom);
        Assert.True(Game.Shown("areaShowers1"));
        Assert.False(Game.Shown("areaMenu"));
    }

    [Fact]
    public void LoadingOverARunningGameAsksFirstThenRebuildsCountersDatapadAndAchievements()
    {
        Game.NewGame();
        // The story list counts four entries; from them the test expects RadiationSuit3 to yield
        // three RadiationTransitions and Bathed to grant achBathing.
        File.WriteAllLines(Slot(4), new[] { "0", "Inventory End", "", "", "itm_damaged_fuel", "Hibernation1", "Story Objects", "4",
            "Bathed", "SurvivedSleep", "RadiationSuit3", "itm_mini_disc_veles", "Datapad stored", "1", "itm_mini_disc_veles" });
        // Achievements are cleared first, so only those granted by this load are found.
        SteamUserStats.Achievements.Clear();
        Game.Do("click BtnMenuScript", "click BtnLoadGameScript", "wait 1", "click BtnLoad4Script");
        Assert.True(Game.Shown("areaConfirmLoad"));
        // Until OK is pressed, the running game keeps its own flags.
        Assert.DoesNotContain("Bathed", Game.Vars.StoryElements);

        Game.Do("press AreaConfirmLoadMainScript.tmrConfirmLoadOkStart", "wait 1");
        Assert.Equal(3, Game.Vars.RadiationTransitions);
        Assert.Equal("itm_damaged_fuel", Game.Vars.itm_jettison);
        // Datapad holds only the one disc listed after "Datapad stored".
        Assert.Equal(new[] { "itm_mini_disc_veles" }, Game.Vars.Datapad);
        Assert.Contains("achBathing", SteamUserStats.Achievements);
        Assert.True(Game.Shown("areaHibernation1"));
        // This slot does not grant achMainComputerFixed; the next slot, with the ServersFixed
        // flag, does, and the flag name itself never turns up among the achievements.
        Assert.DoesNotContain("achMainComputerFixed", SteamUserStats.Achievements);

        // This file ends after the story list with no datapad section, and it still loads.
        File.WriteAllLines(Slot(5), new[] { "0", "Inventory End", "", "", "itm_none", "ServerRoom", "Story Objects", "1", "ServersFixed" });
        Program.Start();
        // Loading from the title menu, with no game running, goes ahead without the confirm
        // dialog.
        Game.Do("wait 12", "click BtnLoadGameScript", "wait 1", "click BtnLoad5Script", "wait 1");
        Assert.Contains("achMainComputerFixed", SteamUserStats.Achievements);
        Assert.DoesNotContain("ServersFixed", SteamUserStats.Achievements);
    }

    [Fact]
    public void CancellingTheSaveOrLoadDialogsAndTheLoadScreenGivesThePlainMenuBack()
    {
        Game.NewGame();
        // A used slot in the saved layout; after the cancel it is compared whole to show that it
        // stayed unchanged.
        string used = "0\nInventory End\n\n\nitm_none\nShowers1\nStory Objects\n0\nDatapad stored\n0\n";
        File.WriteAllText(Slot(1), used);
        Game.Do("click BtnMenuScript", "click BtnSaveGameScript", "wait 1", "click BtnSave1Script");
        // Cancelling the save confirm closes both the dialog and the save screen and returns to
        // the menu with its Load button.
        Game.Do("press AreaConfirmSaveMainScript.tmrConfirmSaveCancelStart", "wait 1");
        Assert.False(Game.Shown("areaConfirmSave"));
        Assert.False(Game.Shown("areaSave"));
        Assert.True(Game.Shown("btnLoad_Game"));
        Assert.Equal(used, File.ReadAllText(Slot(1)));

        Game.Do("click BtnLoadGameScript", "wait 1", "click BtnLoad1Script");
        Game.Do("press AreaConfirmLoadMainScript.tmrConfirmLoadCancelStart", "wait 1");
        Assert.False(Game.Shown("areaConfirmLoad"));
        Assert.False(Game.Shown("areaLoad"));
        Assert.True(Game.Shown("btnLoad_Game"));
        // Cancelling the load keeps the running game, still paused in Hibernation1.
        Assert.Equal("Hibernation1", Game.Vars.PausedRoom);

        // The load screen's own Cancel also returns to the plain menu.
        Game.Do("click BtnLoadGameScript", "wait 1", "click BtnLoadCancelScript");
        Assert.False(Game.Shown("areaLoad"));
        Assert.True(Game.Shown("btnLoad_Game"));
    }
}
