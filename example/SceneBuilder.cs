// The host's part of the scene: builds, without a scene file, the objects that the game's code
// looks up by name and attaches each component where the code fetches it. The names and
// components are read off the game assembly's own code (its IL): a literal handed to a lookup
// (GetObjectScript.GetUIObject, GetObjectRoom, GameObject.Find, PlayVideo, PlayMusic, …) places
// an object, and a GetComponent<T>() on what a lookup returned attaches T to it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public static class SceneBuilder
{
    // Where each lookup of the game finds its object: "{0}" and "{1}" are the literals handed to it.
    private static readonly Dictionary<string, string> Lookups = new Dictionary<string, string>
    {
        ["GetObjectScript.GetUIObject"] = "areaContainer/areaMain/{0}",
        ["GetObjectScript.GetRoom"] = "areaContainer/areaMain/{0}",
        ["GetObjectScript.GetObjectRoom"] = "areaContainer/areaMain/{0}/{1}",
        ["GetObjectScript.GetObjectMenu"] = "areaContainer/areaMenu/{0}",
        ["GetObjectScript.GetObjectQuit"] = "areaContainer/areaConfirmQuit/{0}",
        ["GetObjectScript.GetObjectConfirmSave"] = "areaContainer/areaMenu/areaConfirmSave/{0}",
        ["GetObjectScript.GetObjectConfirmLoad"] = "areaContainer/areaMenu/areaConfirmLoad/{0}",
        ["GetObjectScript.GetObjectSubMenu"] = "areaContainer/{0}/{1}",
        ["GetObjectScript.GetObjectOptions"] = "areaContainer/areaOptions/{0}",
        ["GetObjectScript.GetObjectFeed"] = "areaContainer/areaCameraFeed/{0}/{1}",
        ["GetObjectScript.GetObjectConversation"] = "Conversations/{0}/{1}",
        ["GetObjectScript.GetSaveObject"] = "areaContainer/areaSave/{0}",
        ["GetObjectScript.GetLoadObject"] = "areaContainer/areaLoad/{0}",
        ["GetObjectScript.GetDatapadObject"] = "areaContainer/areaDatapad/{0}",
        ["GetObjectScript.GetDatapadButton"] = "areaContainer/areaDatapad/areaDatapadMain/{0}",
        ["GetObjectScript.GetCrewDossierObject"] = "areaContainer/areaCrewDossier/{0}",
        ["GetObjectScript.GetNeoPhysicsBookObject"] = "areaContainer/areaNeoPhysicsBook/{0}",
        ["GetObjectScript.GetInventoryImage"] = "Inventory/{0}",
        // An item's picture, which the inventory looks up by the name the item was made with.
        ["Item..ctor"] = "Inventory/{2}",
        ["AreaContainerScript.GetVideo"] = "areaContainer/areaVideo/{0}",
        ["AreaContainerScript.PlayVideo"] = "areaContainer/areaVideo/{0}",
        ["AreaContainerScript.StopVideo"] = "areaContainer/areaVideo/{0}",
        ["DefineAllAudioScript.PlayMusic"] = "Common_Sounds/Music/{0}",
        ["DefineAllAudioScript.PlaySoundOrVoice"] = "Common_Sounds/Global/{0}",
        ["DefineAllAudioScript.GetSoundOrVoice"] = "Common_Sounds/Global/{0}",
        ["AreaContainerScript.ActivateArea"] = "?areaContainer/areaMain/{0}",
        ["AreaContainerScript.DeactivateArea"] = "?areaContainer/areaMain/{0}",
        ["GameObject.Find"] = "?areaContainer/{0}",
    };

    // Lookups that search only areas whose names start so (DefineMediumAreas, DefineFeedAreas).
    private static readonly Dictionary<string, string> AreaPrefix = new Dictionary<string, string>
    {
        ["GetObjectScript.GetRoom"] = "area", ["GetObjectScript.GetObjectRoom"] = "area", ["GetObjectScript.GetObjectFeed"] = "feedarea",
    };

    // What the code reaches by walking a parent's children rather than by a name (the roots and
    // the sound folders), and a button that no lookup names, in the area that its click closes.
    private static readonly string[] HandListed =
    {
        "areaContainer/areaMain", "Inventory", "Conversations", "Common_Sounds/Music", "Common_Sounds/Global",
        "Common_Sounds/Rooms", "Steam Manager", "Eng", "Rus", "areaContainer/areaMenu/areaMenuEng",
        "areaContainer/areaGameSaved/btnBackSaved",
    };

    // Behaviours whose object sits on a screen of its own that its name does not tell.
    private static readonly Dictionary<string, string> Screens = new Dictionary<string, string>
    {
        ["endCameraFeed"] = "areaContainer/areaCameraFeed",
        ["btnBackCredits"] = "areaContainer/areaCredits",
    };

    private static Dictionary<short, OpCode> opCodes;

    public sealed class Plan
    {
        public readonly List<string> Paths = new List<string>();
        public readonly List<string> Optional = new List<string>();
        public readonly Dictionary<string, HashSet<Type>> Components = new Dictionary<string, HashSet<Type>>();
        // The conversation area whose labels a type's own code looks up (the reply buttons sit there),
        // and the room whose objects it looks up first.
        public readonly Dictionary<Type, string> ConversationOf = new Dictionary<Type, string>();
        public readonly Dictionary<Type, string> RoomOf = new Dictionary<Type, string>();
        // The clickable objects (obj…) that a type's own code looks up in a room, itself among them.
        public readonly Dictionary<Type, List<string>> ObjectsOf = new Dictionary<Type, List<string>>();
    }

    private static Plan plan;

    /// <summary>Builds the scene for the game assembly; Host.LoadScene calls it again on a reload.</summary>
    public static void Build(Assembly game)
    {
        plan = plan ?? Read(game);
        made.Clear();
        byName.Clear();
        byPlainName.Clear();
        foreach (string path in HandListed) Make(path);
        // A lookup in the wrong parent (the menu for areaMain) finds nothing in Unity either.
        foreach (string path in plan.Paths.Distinct().Where(p => !HandListed.Any(h => Last(h) == Last(p) && h != p))) Make(path);
        // A name both found (GameObject.Find) and shown (ActivateArea) takes the shallower place, beside
        // areaMain: the large areas (areaDeath, …) are shown while areaMain is hidden.
        foreach (string path in plan.Optional.Distinct().OrderBy(p => p.Count(ch => ch == '/')))
            if (!byName.ContainsKey(Last(path)))
                Make(Last(path).StartsWith("feedarea") ? "areaContainer/areaCameraFeed/" + Last(path) : path);

        foreach (KeyValuePair<string, HashSet<Type>> c in plan.Components)
        {
            GameObject target = byName.TryGetValue(c.Key, out GameObject found) ? found : Make("areaContainer/" + c.Key);
            foreach (Type t in c.Value) Attach(target, t);
        }

        // One object for each remaining behaviour (clickable objects, buttons, films, music), named as
        // the code names it: ObjPrisonDoorScript on "objPrisonDoor", MovBathingScript on "movBathing".
        HashSet<Type> attached = new HashSet<Type>(made.Values.SelectMany(g => g.GetComponents<MonoBehaviour>()).Select(b => b.GetType()));
        List<GameObject> rooms = made.Where(m => m.Key.StartsWith("areaContainer/areaMain/area") && m.Key.Count(ch => ch == '/') == 2).Select(m => m.Value).ToList();
        List<GameObject> dialogs = made.Where(m => m.Key.StartsWith("areaContainer/area") && m.Key.Count(ch => ch == '/') == 1).Select(m => m.Value).ToList();
        foreach (Type t in game.GetTypes().Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && !attached.Contains(t)
                     && (t.Name.StartsWith("Area") || Messages.Any(m => t.GetMethod(m, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null))))
            Attach(Place(t, rooms, dialogs), t);

        // A screen in Russian (areaMapRussian, areaCreditsRus, areaPosterRUS) is the twin of the
        // English one, with the same behaviours on it and on its children.
        foreach (KeyValuePair<string, GameObject> twin in made.Where(m => m.Key.StartsWith("areaContainer/area")).ToList())
            foreach (string suffix in new[] { "Russian", "Rus", "RUS" })
                if (twin.Key.EndsWith(suffix) && made.TryGetValue(twin.Key.Substring(0, twin.Key.Length - suffix.Length), out GameObject english))
                    foreach (GameObject g in new[] { english }.Concat(english.transform.Cast<Transform>().Select(c => c.gameObject)))
                        foreach (MonoBehaviour b in g.GetComponents<MonoBehaviour>())
                            Attach(g == english ? twin.Value : Make(twin.Key + "/" + g.name), b.GetType());

        // A film waits, hidden, until PlayVideo shows it; its behaviour starts then, as in Unity.
        foreach (Transform film in made["areaContainer/areaVideo"].transform) film.gameObject.SetActive(false);
    }

    /// <summary>The object that a behaviour sits on, by the first rule that finds one.</summary>
    private static GameObject Place(Type t, List<GameObject> rooms, List<GameObject> dialogs)
    {
        string name = char.ToLower(t.Name[0]) + t.Name.Substring(1);
        if (name.EndsWith("Script")) name = name.Substring(0, name.Length - "Script".Length);
        byPlainName.TryGetValue(Plain(name), out GameObject target);
        // A room's or a screen's own script (AreaPantryDarkMainScript, AreaLoadMainScript) sits on it.
        if (target == null && name.EndsWith("Main")) byPlainName.TryGetValue(Plain(name.Substring(0, name.Length - 4)), out target);
        // A menu button's class adds "Game" (BtnOptionsGameScript on "btnOptions"); a button's class
        // may leave out its area's name (BtnLanguageRusScript on "btnOptionsLanguageRus" in areaOptions).
        if (target == null && Plain(name).EndsWith("game")) byPlainName.TryGetValue(Plain(name).Substring(0, Plain(name).Length - 4), out target);
        target = target ?? (name.StartsWith("btn") ? dialogs.Select(d => byPlainName.TryGetValue(Plain("btn" + d.name.Substring(4) + name.Substring(3)), out GameObject b)
            && b.transform.parent == d.transform ? b : null).FirstOrDefault(b => b != null) : null);
        if (target == null && Screens.TryGetValue(name, out string screen)) target = Make(screen + "/" + name);
        if (target == null && name.StartsWith("btn") && plan.ConversationOf.TryGetValue(t, out string conversation))
            target = Make("Conversations/" + conversation + "/" + name);
        // A clickable is the object its code looks up under another name with the same last word
        // (ObjShowers1SoapScript hides "objShowersSoap" once the soap is taken).
        string word = name.Substring(Enumerable.Range(0, name.Length).Last(i => char.IsUpper(name[i]) || i == 0));
        if (target == null && name.StartsWith("obj") && plan.ObjectsOf.TryGetValue(t, out List<string> own))
            target = own.Where(o => Plain(Last(o)).EndsWith(Plain(word))).Select(o => made[o]).FirstOrDefault()
                // or a name that its own begins with (ObjArmoryGunWomanScript hides "objArmoryGun" once the gun is taken).
                ?? own.Where(o => Plain(name).StartsWith(Plain(Last(o)))).Select(o => made[o]).FirstOrDefault();
        // A suit slot's button puts its number elsewhere in the name (BtnInventory1SuitScript on "btnInventorySuit1").
        if (target == null && name.StartsWith("btn") && name.Any(char.IsDigit))
            target = made.Values.FirstOrDefault(g => g.name.StartsWith("btn") && g.name.Where(char.IsLetter).SequenceEqual(name.Where(char.IsLetter))
                && g.name.Where(char.IsDigit).SequenceEqual(name.Where(char.IsDigit)));
        if (target == null)
        {
            string prefix = name.StartsWith("obj") ? name.Substring(3) : name.StartsWith("btn") ? name.Substring(3) : name;
            // A button of a dialog under areaContainer is named after it: btnOptionsAccept, btnConfirmQuitOk.
            // A room is known by its name and by its main script's (areaJettisonRoom, AreaJettisonMainScript),
            // by its name first (objPosterOut in areaPoster, not in areaPosterRUS, which also has AreaPosterMainScript);
            // of rooms sharing as long a prefix, the one its code looks up (objScienceCorridoWest... in areaScienceCorridorWest).
            GameObject room = rooms.Where(r => prefix.StartsWith(r.name.Substring(4)) || r.GetComponents<MonoBehaviour>().Any(b => b.GetType().Name.StartsWith("Area")
                    && b.GetType().Name.EndsWith("MainScript") && prefix.StartsWith(b.GetType().Name.Substring(4, b.GetType().Name.Length - 14))))
                .OrderByDescending(r => prefix.StartsWith(r.name.Substring(4))).ThenByDescending(r => r.name.Length).FirstOrDefault()
                ?? rooms.Where(r => Shared(prefix, r.name.Substring(4)) >= 10).OrderByDescending(r => Shared(prefix, r.name.Substring(4)))
                    .ThenByDescending(r => plan.RoomOf.TryGetValue(t, out string looked) && looked == r.name).FirstOrDefault()
                ?? dialogs.Where(r => prefix.StartsWith(r.name.Substring(4)) && prefix.Length > r.name.Length - 4).OrderByDescending(r => r.name.Length).FirstOrDefault();
            string parent = room != null ? made.First(m => m.Value == room).Key : plan.RoomOf.TryGetValue(t, out string home) ? "areaContainer/areaMain/" + home : "areaContainer/areaMain";
            // A Cyrillic key sits on the Russian keyboard.
            if (name.Any(ch => ch > 127) && made.ContainsKey(parent + "Rus")) parent += "Rus";
            target = Make(parent + "/" + name);
        }
        return target;
    }

    // The Unity messages that a scene's behaviour answers (the rest are data classes).
    private static readonly string[] Messages = { "Start", "OnMouseDown", "OnMouseOver", "OnMouseExit" };

    private static int Shared(string a, string b) => Enumerable.Range(0, Math.Min(a.Length, b.Length)).TakeWhile(i => a[i] == b[i]).Count();

    private static string Plain(string name) => name.Replace("_", "").ToLowerInvariant();

    private static string Last(string path) => path.Substring(path.LastIndexOf('/') + 1);

    // The objects made, by path, and the first one of each name.
    private static readonly Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();
    private static readonly Dictionary<string, GameObject> byName = new Dictionary<string, GameObject>();
    private static readonly Dictionary<string, GameObject> byPlainName = new Dictionary<string, GameObject>();

    private static GameObject Make(string path)
    {
        if (made.TryGetValue(path, out GameObject found)) return found;
        int slash = path.LastIndexOf('/');
        GameObject g = new GameObject(Last(path));
        if (slash > 0) g.transform.SetParent(Make(path.Substring(0, slash)).transform);
        if (!byName.ContainsKey(g.name)) byName[g.name] = g;
        if (!byPlainName.ContainsKey(Plain(g.name))) byPlainName[Plain(g.name)] = g;
        // Every shown thing can carry a picture or a label.
        g.AddComponent<Image>();
        g.AddComponent<RawImage>();
        g.AddComponent<Text>();
        if (path.StartsWith("Common_Sounds/") && slash > "Common_Sounds".Length) g.AddComponent<AudioSource>();
        if (path.StartsWith("areaContainer/areaVideo/"))
        {
            g.AddComponent<VideoPlayer>();
            g.AddComponent<AudioSource>();
        }
        made[path] = g;
        return g;
    }

    private static void Attach(GameObject target, Type t)
    {
        if (!typeof(Component).IsAssignableFrom(t) || target.GetComponent(t) != null) return;
        Component c = target.AddComponent(t);
        // A component loaded from a scene has been through Unity's serializer, which holds no null
        // string: its public strings, and the items of its string arrays, come back empty.
        foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (f.FieldType == typeof(string) && f.GetValue(c) == null) f.SetValue(c, "");
            if (f.GetValue(c) is string[] items)
                for (int i = 0; i < items.Length; i++) items[i] = items[i] ?? "";
        }
    }

    /// <summary>Reads every method of the game for the literals its lookups are handed.</summary>
    public static Plan Read(Assembly game)
    {
        opCodes = opCodes ?? typeof(OpCodes).GetFields(BindingFlags.Public | BindingFlags.Static)
            .Select(f => (OpCode)f.GetValue(null)).ToDictionary(o => o.Value);
        Plan result = new Plan();
        const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
        foreach (Type type in game.GetTypes())
            foreach (MethodBase m in type.GetMethods(all).Cast<MethodBase>().Concat(type.GetConstructors(all)))
            {
                byte[] il = m.GetMethodBody()?.GetILAsByteArray();
                if (il != null) ReadMethod(m.Module, il, result, type);
            }
        return result;
    }

    private static void ReadMethod(Module module, byte[] il, Plan result, Type type)
    {
        // A short abstract run of the stack: each slot holds a literal, a looked-up object's name, or null.
        List<string> stack = new List<string>();
        Dictionary<int, string> locals = new Dictionary<int, string>();
        string Pop() { if (stack.Count == 0) return null; string v = stack[stack.Count - 1]; stack.RemoveAt(stack.Count - 1); return v; }

        int pos = 0;
        while (pos < il.Length)
        {
            short code = il[pos++];
            if (code == 0xFE) code = (short)(0xFE00 | il[pos++]);
            OpCode op = opCodes[code];
            int operand = 0;
            switch (op.OperandType)
            {
                case OperandType.InlineNone: break;
                case OperandType.ShortInlineBrTarget: case OperandType.ShortInlineI: case OperandType.ShortInlineVar: operand = il[pos]; pos += 1; break;
                case OperandType.InlineVar: operand = BitConverter.ToUInt16(il, pos); pos += 2; break;
                case OperandType.InlineI8: case OperandType.InlineR: pos += 8; break;
                case OperandType.InlineSwitch: pos += 4 + 4 * BitConverter.ToInt32(il, pos); break;
                default: operand = BitConverter.ToInt32(il, pos); pos += 4; break;
            }

            string name = op.Name;
            if (op == OpCodes.Ldstr) { stack.Add(module.ResolveString(operand)); continue; }
            if (name.StartsWith("ldloc") && !name.StartsWith("ldloca"))
            {
                int n = name.Length > 6 && char.IsDigit(name[6]) ? name[6] - '0' : operand;
                stack.Add(locals.TryGetValue(n, out string v) ? v : null);
                continue;
            }
            if (name.StartsWith("stloc"))
            {
                int n = name.Length > 6 && char.IsDigit(name[6]) ? name[6] - '0' : operand;
                locals[n] = Pop();
                continue;
            }
            if (op == OpCodes.Ldfld || op == OpCodes.Ldsfld)
            {
                if (op == OpCodes.Ldfld) Pop();
                FieldInfo f = module.ResolveField(operand);
                stack.Add(f.FieldType == typeof(GameObject) && f.Name.StartsWith("area") ? "=" + f.Name : null);
                continue;
            }
            if (op == OpCodes.Call || op == OpCodes.Callvirt || op == OpCodes.Newobj)
            {
                MethodBase callee = module.ResolveMethod(operand);
                int count = callee.GetParameters().Length;
                List<string> args = Enumerable.Range(0, count).Select(_ => Pop()).Reverse().ToList();
                string target = !callee.IsStatic && op != OpCodes.Newobj ? Pop() : null;
                string pushed = null;
                string key = callee.DeclaringType?.Name + "." + callee.Name;
                if (Lookups.TryGetValue(key, out string pattern) && args.Count > 0 && args.All(a => a != null && !a.StartsWith("="))
                    && (!AreaPrefix.TryGetValue(key, out string prefix) || args[0].StartsWith(prefix)))
                {
                    string path = string.Format(pattern.TrimStart('?'), args.Cast<object>().ToArray());
                    (pattern.StartsWith("?") ? result.Optional : result.Paths).Add(path);
                    pushed = "=" + Last(path);
                    if (key == "GetObjectScript.GetObjectConversation" && !result.ConversationOf.ContainsKey(type)) result.ConversationOf[type] = args[0];
                    if (key == "GetObjectScript.GetObjectRoom" && !result.RoomOf.ContainsKey(type)) result.RoomOf[type] = args[0];
                    if (key == "GetObjectScript.GetObjectRoom" && args[1].StartsWith("obj"))
                    {
                        if (!result.ObjectsOf.ContainsKey(type)) result.ObjectsOf[type] = new List<string>();
                        result.ObjectsOf[type].Add(path);
                    }
                }
                else if (callee.Name == "GetComponent" && callee.IsGenericMethod && target != null && target.StartsWith("="))
                {
                    string owner = target.Substring(1);
                    if (!result.Components.TryGetValue(owner, out HashSet<Type> set)) result.Components[owner] = set = new HashSet<Type>();
                    set.Add(callee.GetGenericArguments()[0]);
                }
                if (op == OpCodes.Newobj || (callee is MethodInfo mi && mi.ReturnType != typeof(void))) stack.Add(pushed);
                continue;
            }

            int pops = op.StackBehaviourPop == StackBehaviour.Pop0 ? 0 : op.StackBehaviourPop.ToString().Count(ch => ch == '_') + 1;
            int pushes = op.StackBehaviourPush == StackBehaviour.Push0 ? 0 : op.StackBehaviourPush == StackBehaviour.Push1_push1 ? 2 : 1;
            if (op == OpCodes.Dup) { string v = Pop(); stack.Add(v); stack.Add(v); continue; }
            if (op == OpCodes.Ret) { stack.Clear(); continue; }
            for (int i = 0; i < pops; i++) Pop();
            for (int i = 0; i < pushes; i++) stack.Add(null);
        }
    }
}
