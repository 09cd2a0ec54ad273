// The start: Unity's part and no more. Builds the scene, runs Start, then reads commands, one a
// line, and after each prints what the screen shows:
//   click SCRIPT   OnMouseOver (the pointer is over it), then OnMouseDown, to the component of
//                  that class, if its object is shown
//   hover SCRIPT   OnMouseOver, the same way
//   press SCRIPT.METHOD   what a UI button's On Click does: that public method, no arguments,
//                  the same way
//   wait SECONDS   moves the clock on, firing Invoke timers and coroutine steps in order
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static int Main()
    {
        Start();
        Console.WriteLine(Screen());
        string line;
        while (!Host.QuitRequested && (line = Console.ReadLine()) != null)
        {
            if (line.Trim().Length == 0) continue;
            Console.WriteLine("> " + line.Trim());
            string said = Command(line);
            Console.WriteLine(said ?? Screen());
        }
        if (Host.QuitRequested) Console.WriteLine("(the game quit)");
        return 0;
    }

    /// <summary>Builds the scene and calls Start on every behaviour, as Unity does before the first frame.</summary>
    public static void Start()
    {
        Host.BuildScene = () => SceneBuilder.Build(typeof(AreaContainerScript).Assembly);
        Host.LoadScene("Game");
    }

    /// <summary>Carries out one command; returns what went wrong, or null.</summary>
    public static string Command(string line)
    {
        string[] words = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
        string verb = words[0], arg = words.Length > 1 ? words[1].Trim() : "";
        if (verb == "wait" && float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            Host.Advance(seconds);
            return null;
        }
        string[] call = verb == "press" ? arg.Split('.') : verb == "click" || verb == "hover" ? new[] { arg, verb == "click" ? "OnMouseDown" : "OnMouseOver" } : new string[0];
        if (call.Length != 2) return "commands: click SCRIPT, hover SCRIPT, press SCRIPT.METHOD, wait SECONDS";
        MonoBehaviour target = Behaviour(call[0]);
        if (target == null) return "no object has a script " + call[0];
        if (!target.gameObject.activeInHierarchy) return call[0] + " is on " + target.gameObject.name + ", which is not shown";
        if (verb == "press" && target.GetType().GetMethod(call[1], BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null) == null)
            return call[0] + " has no public method " + call[1] + "()";
        // Unity sends OnMouseOver only where the class has one.
        if (verb == "click" && target.GetType().GetMethod("OnMouseOver", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
            Host.Send(target, "OnMouseOver");
        Host.Send(target, call[1]);
        return null;
    }

    public static MonoBehaviour Behaviour(string className) =>
        Host.AllObjects().SelectMany(g => g.GetComponents<MonoBehaviour>()).Where(b => b.GetType().Name == className)
            .OrderByDescending(b => b.gameObject.activeInHierarchy).FirstOrDefault();

    /// <summary>The output line, the areas shown and the other labels shown.</summary>
    public static string Screen()
    {
        GameObject[] shown = Host.AllObjects().Where(g => g.activeInHierarchy).ToArray();
        string areas = string.Join(", ", shown.Where(g => (g.name.StartsWith("area") || g.name.StartsWith("feedarea")) && g.name != "areaContainer").Select(g => g.name));
        string output = GameObject.Find("lblTextOutput")?.GetComponent<Text>().text;
        string labels = string.Concat(shown.Where(g => g.name != "lblTextOutput" && g.GetComponent<Text>()?.text.Length > 0)
            .Select(g => "\n  " + g.name + ": " + g.GetComponent<Text>().text));
        return "text: " + output + "\nareas: " + areas + labels;
    }
}
