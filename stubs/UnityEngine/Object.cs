// Stand-in for the Unity engine (not Unity itself): the object tree, components and behaviours
// with the members that src/ calls, doing their real work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
        internal bool destroyed;

        /// <summary>Takes the object out of the scene; a destroyed object then equals null, as in Unity.</summary>
        public static void Destroy(Object obj)
        {
            // Unity delays destruction until after the current Update loop and calls OnDestroy.
            // This stub removes the object at once and calls nothing, so the object equals null
            // straight away.
            if (obj is GameObject go)
            {
                go.transform.Detach();
                go.MarkDestroyed();
            }
            else if (obj is Component c)
            {
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = (object)x == null || x.destroyed, yNull = (object)y == null || y.destroyed;
            return xNull || yNull ? xNull && yNull : ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) => !(x == y);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;
        public override int GetHashCode() => base.GetHashCode();

        public static Object[] FindObjectsOfType(Type type)
        {
            List<GameObject> all = SceneGraph.AllObjects(true);
            IEnumerable<Object> found = type == typeof(GameObject)
                ? all.Cast<Object>()
                : all.SelectMany(g => g.components).Where(type.IsInstanceOfType).Cast<Object>();
            Object[] list = found.ToArray();
            Object[] result = (Object[])Array.CreateInstance(type, list.Length);
            Array.Copy(list, result, list.Length);
            return result;
        }

        public override string ToString() => name;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private bool active = true;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            SceneGraph.Loaded.Add(this);
        }

        public Transform transform { get; }
        public GameObject gameObject => this;
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// Only the flag changes in this stub. Unity would also call OnEnable or OnDisable, and
        /// Awake on first activation.
        /// </summary>
        public void SetActive(bool value) => active = value;

        /// <summary>The loaded scene for an object in it, else an invalid one.</summary>
        public SceneManagement.Scene scene => SceneGraph.Contains(this) ? SceneGraph.Active : default;

        internal void MarkDestroyed()
        {
            destroyed = true;
            foreach (Component c in components) c.destroyed = true;
            foreach (Transform child in transform) child.gameObject.MarkDestroyed();
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            // No Awake or OnEnable is called here. Unity calls them when a component is added to
            // an active object.
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();
        public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);

        /// <summary>Calls the named method on every behaviour of this object, as Unity does.</summary>
        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList())
                b.Call(methodName);
        }

        /// <summary>The first active object of that name, in the order of the tree.</summary>
        public static GameObject Find(string name) => SceneGraph.FindShown(name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public new string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
        public void SendMessage(string methodName) => gameObject.SendMessage(methodName);
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();

        public Transform parent { get; private set; }
        public Vector3 localPosition { get; set; }
        /// <summary>
        /// worldPositionStays is ignored and localPosition is kept as it was. When it is true,
        /// Unity changes the local position so that the world position stays the same.
        /// </summary>
        public void SetParent(Transform newParent, bool worldPositionStays = true)
        {
            Detach();
            parent = newParent;
            if (parent != null) parent.children.Add(this);
            else SceneGraph.Loaded.Add(gameObject);
        }

        internal void Detach()
        {
            if (parent != null) parent.children.Remove(this);
            else SceneGraph.Loaded.Remove(gameObject);
        }

        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time) => Host.Schedule(this, methodName, time);
        public bool IsInvoking(string methodName) => Host.IsScheduled(this, methodName);

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine(this, routine);
            c.Step();
            if (!c.done) Host.coroutines.Add(c);
            return c;
        }

        public static void print(object message) => Debug.Log(message);

        internal void Call(string methodName)
        {
            MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m == null)
            {
                Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
                return;
            }
            // An exception ends the message and is logged; the game goes on, as in Unity.
            try
            {
                if (m.Invoke(this, null) is IEnumerator routine) StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        private readonly IEnumerator routine;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal void Step()
        {
            // Each step waits one frame whatever the routine yields. Unity would wait on a yielded
            // WaitForSeconds or a yielded coroutine.
            if (!done && !routine.MoveNext()) done = true;
        }
    }
}
