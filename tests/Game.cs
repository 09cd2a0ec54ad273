// Test helper: starts the game as the start program does, from the shipped data, and plays it.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Game
{
    // What the game logged as errors (an exception in a message, a timer with no method).
    private static readonly StringWriter errors = new StringWriter();

    public static string Saves => Path.Combine(Application.dataPath, "StreamingAssets", "Saves");

    /// <summary>Empty save slots and first-run options, then the scene and its Start calls.</summary>
    public static void Start()
    {
        for (int i = 1; i <= 5; i++) File.WriteAllText(Path.Combine(Saves, "save_" + i + ".txt"), "X\n");
        File.WriteAllLines(Path.Combine(Saves, "options.txt"), new[] { "1600x900", "0.5", "0.5", "0.5", "first", "English" });
        System.Console.SetError(errors);
        errors.GetStringBuilder().Clear();
        Program.Start();
    }

    /// <summary>Runs commands as the start program reads them; each must be carried out.</summary>
    public static void Do(params string[] commands)
    {
        foreach (string c in commands)
        {
            Assert.Null(Program.Command(c));
            Assert.True(errors.ToString() == "", c + ": " + errors);
        }
    }

    /// <summary>Starts and plays the new-game film, into the first room.</summary>
    public static void NewGame()
    {
        Start();
        Do("wait 12", "click BtnNewGameScript", "wait 13");
    }

    /// <summary>Puts the items in the inventory, as taking them would.</summary>
    public static void Give(params string[] items)
    {
        foreach (string item in items) Get<InventoryActions>().AddItemToInventory(item);
        Get<InventoryVisual>().RefreshInventory();
    }

    /// <summary>Shows a room and runs its LoadMe, as a door does.</summary>
    public static void Room(string area)
    {
        Get<AreaContainerScript>().ActivateArea(area);
        Get<AreaContainerScript>().MediumAreas.First(a => a.name == area).SendMessage("LoadMe");
    }

    /// <summary>The text of a conversation area's label.</summary>
    public static string Label(string area, string name) =>
        Get<GetObjectScript>().GetObjectConversation(area, name).GetComponent<UnityEngine.UI.Text>().text;

    public static bool ShownInRoom(string room, string name) => Get<GetObjectScript>().GetObjectRoom(room, name).activeSelf;

    public static T Get<T>() where T : Component => Host.AllObjects().Select(g => g.GetComponent<T>()).First(c => c != null);

    public static GlobalVariables Vars => Get<GlobalVariables>();

    public static string Text => GameObject.Find("lblTextOutput").GetComponent<UnityEngine.UI.Text>().text;

    public static bool Shown(string name) => GameObject.Find(name) != null;
}
