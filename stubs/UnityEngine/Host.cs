// Stand-in for Unity's player loop (not Unity itself): the clock, Invoke timers, coroutines,
// Start calls and scene loading, moved forward by the host program.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
    }

    public static class Host
    {
        private sealed class Timer
        {
            public float due;
            public long order;
            public MonoBehaviour target;
            public string method;
        }

        private static readonly List<Timer> timers = new List<Timer>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static long counter;
        private static string pendingScene;

        /// <summary>Builds the scene's objects; set by the host, called on every scene load.</summary>
        public static Action BuildScene;

        /// <summary>Set when the game calls Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Every object of the scene, shown or not, in the order of the tree.</summary>
        public static IEnumerable<GameObject> AllObjects() => SceneGraph.AllObjects();

        internal static void Schedule(MonoBehaviour target, string method, float delay) =>
            timers.Add(new Timer { due = Time.time + delay, order = counter++, target = target, method = method });

        internal static bool IsScheduled(MonoBehaviour target, string method) => timers.Any(t => t.target == target && t.method == method);

        internal static void RequestScene(string name) => pendingScene = name;

        /// <summary>Throws the scene away and builds it again, as a scene load does.</summary>
        public static void LoadScene(string name)
        {
            pendingScene = null;
            timers.Clear();
            coroutines.Clear();
            foreach (GameObject root in SceneGraph.Loaded.ToList()) Object.Destroy(root);
            SceneGraph.Active = new SceneManagement.Scene(name);
            BuildScene?.Invoke();
            Frame();
        }

        /// <summary>One frame: a pending scene load, Start on what has become active, coroutine steps.</summary>
        public static void Frame()
        {
            if (pendingScene != null)
            {
                LoadScene(pendingScene);
                return;
            }
            RunStarts();
            foreach (Coroutine c in coroutines.ToList())
            {
                if (c.owner.gameObject.activeInHierarchy) c.Step();
                else c.done = true;
            }
            coroutines.RemoveAll(c => c.done);
            RunStarts();
        }

        /// <summary>Moves the clock on, firing the Invoke timers that fall due, in order.</summary>
        public static void Advance(float seconds)
        {
            float end = Time.time + seconds;
            while (true)
            {
                Timer next = timers.Where(t => t.due <= end).OrderBy(t => t.due).ThenBy(t => t.order).FirstOrDefault();
                if (next == null) break;
                timers.Remove(next);
                Time.time = Math.Max(Time.time, next.due);
                if (SceneGraph.Contains(next.target.gameObject)) next.target.Call(next.method);
                Frame();
            }
            Time.time = end;
            Frame();
        }

        /// <summary>Sends a message (OnMouseDown, OnMouseOver, …) to a component, as Unity does.</summary>
        public static void Send(MonoBehaviour target, string message)
        {
            target.Call(message);
            Frame();
        }

        private static void RunStarts()
        {
            bool any = true;
            while (any)
            {
                any = false;
                foreach (MonoBehaviour b in SceneGraph.AllObjects(true)
                             .SelectMany(g => g.components.OfType<MonoBehaviour>())
                             .Where(b => !b.started && b.enabled).ToList())
                {
                    if (b.started || !b.gameObject.activeInHierarchy) continue;
                    b.started = true;
                    any = true;
                    if (b.GetType().GetMethod("Start", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                        b.Call("Start");
                }
            }
        }
    }

    internal static class SceneGraph
    {
        public static readonly List<GameObject> Loaded = new List<GameObject>();
        public static SceneManagement.Scene Active = new SceneManagement.Scene("Game");

        /// <summary>The objects in the order of the tree; with shownOnly, those active in the hierarchy.</summary>
        public static List<GameObject> AllObjects(bool shownOnly = false)
        {
            List<GameObject> result = new List<GameObject>();
            foreach (GameObject root in Loaded.ToList()) Walk(root, shownOnly, result);
            return result;
        }

        private static void Walk(GameObject g, bool shownOnly, List<GameObject> result)
        {
            if (shownOnly && !g.activeSelf) return;
            result.Add(g);
            foreach (Transform child in g.transform.children) Walk(child.gameObject, shownOnly, result);
        }

        /// <summary>The first shown object of that name, in the order of the tree.</summary>
        public static GameObject FindShown(string name)
        {
            foreach (GameObject root in Loaded)
            {
                GameObject found = FindShown(root, name);
                if (found != null) return found;
            }
            return null;
        }

        private static GameObject FindShown(GameObject g, string name)
        {
            if (!g.activeSelf) return null;
            if (g.name == name) return g;
            foreach (Transform child in g.transform.children)
            {
                GameObject found = FindShown(child.gameObject, name);
                if (found != null) return found;
            }
            return null;
        }

        public static bool Contains(GameObject g)
        {
            Transform t = g.transform;
            while (t.parent != null) t = t.parent;
            return Loaded.Contains(t.gameObject);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public Scene(string name) { this.name = name; }
        public string name { get; }
        public bool IsValid() => name != null;
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() => UnityEngine.SceneGraph.Active;

        /// <summary>Loads on the next frame, as Unity does.</summary>
        public static void LoadScene(string sceneName) => Host.RequestScene(sceneName);
    }
}
