// Stand-in for the Unity player's side (the host): the frame loop, prefabs, scene loading and the
// calls a host makes to feed the scripts touches, keys and collisions. Not part of Unity's API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>>();
        internal static readonly HashSet<GameObject> kept = new HashSet<GameObject>(ReferenceEqualityComparer.Instance);
        internal static readonly List<Action> later = new List<Action>();
        internal static double gameTime;
        internal static int frame;
        internal static string pendingLevel;

        /// <summary>Told the name of each level that loads, after the old scene is gone.</summary>
        public static event Action<string> LevelLoaded;

        /// <summary>Empties the scene, PlayerPrefs, input and time, as at a fresh start of the game.</summary>
        public static void Reset()
        {
            objects.Clear(); components.Clear(); coroutines.Clear(); destroys.Clear(); kept.Clear(); later.Clear();
            gameTime = 0; frame = 0; pendingLevel = null; LevelLoaded = null;
            Time.timeScale = 1f; Time.deltaTime = 0f; AudioListener.pause = false;
            Application.loadedLevel = null; Application.quit = false;
            Input.touches.Clear(); Input.keysHeld.Clear(); Input.keysUp.Clear();
            Input.mouseHeld = Input.mouseUp = false; Input.acceleration = new Vector3();
            PlayerPrefs.DeleteAll();
            Social.Clear();
            GooglePlayGames.PlayGamesPlatform.increments.Clear();
            Soomla.Store.SoomlaStore.assets = null;
            Soomla.Store.StoreInventory.asked.Clear();
            Soomla.Store.StoreEvents.OnMarketPurchase = null;
            Soomla.Store.StoreEvents.OnItemPurchased = null;
            Advertisements.Advertisement.gameId = null;
            Everyplay.Clear();
        }

        /// <summary>Takes an object and its children out of the scene, to be copied by Instantiate.</summary>
        public static GameObject MakePrefab(GameObject go)
        {
            go.prefab = true;
            foreach (Transform child in go.transform.children) MakePrefab(child.gameObject);
            return go;
        }

        /// <summary>How many active scene objects have the given name.</summary>
        public static int Count(string name) { return objects.FindAll(g => g.name == name && g.activeInScene).Count; }

        /// <summary>Runs the callback of an outside service after this frame's Updates.</summary>
        internal static void Later(Action callback) { later.Add(callback); }

        static readonly Dictionary<Type, MethodInfo[]> messages = new Dictionary<Type, MethodInfo[]>();

        static void Call(MonoBehaviour behaviour, string message)
        {
            Type type = behaviour.GetType();
            if (!messages.TryGetValue(type, out MethodInfo[] found))
            {
                string[] names = { "Awake", "Start", "Update" };
                found = Array.ConvertAll(names, n => type.GetMethod(n, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null));
                messages[type] = found;
            }
            MethodInfo method = found[message == "Awake" ? 0 : message == "Start" ? 1 : 2];
            if (method == null) return;
            try
            {
                object result = method.Invoke(behaviour, null);
                // Whichever of Awake, Start or Update returns an IEnumerator is run as a coroutine
                // here, while Unity does so only for Start.
                if (result is IEnumerator routine) behaviour.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        static bool Live(Component c) { return c.gameObject.inScene && !c.destroyed && c.gameObject.activeInHierarchy; }

        static void AwakeAll(IEnumerable<Component> list)
        {
            foreach (Component c in new List<Component>(list))
                if (c is MonoBehaviour b && !b.awoken && Live(b)) { b.awoken = true; Call(b, "Awake"); }
        }

        /// <summary>Steps one frame of the given length (before Time.timeScale).</summary>
        public static void Step(float seconds)
        {
            frame++;
            Time.deltaTime = seconds * Time.timeScale;
            gameTime += Time.deltaTime;
            AwakeAll(components);
            bool any = true;
            while (any)
            {
                any = false;
                foreach (Component c in new List<Component>(components))
                    if (c is MonoBehaviour b && b.awoken && !b.started && b.enabled && Live(b)) { b.started = true; any = true; Call(b, "Start"); }
            }
            foreach (Component c in new List<Component>(components))
                if (c is MonoBehaviour b && b.started && b.enabled && Live(b)) Call(b, "Update");
            foreach (Coroutine co in new List<Coroutine>(coroutines))
            {
                if (!coroutines.Contains(co)) continue;
                if (!Live(co.owner)) { coroutines.Remove(co); continue; }
                if (co.yieldFrame < frame && gameTime >= co.resumeAt - 1e-6) co.Resume();
            }
            foreach (Action callback in later.ToArray()) { later.Remove(callback); callback(); }
            foreach (var d in destroys.ToArray())
                if (gameTime >= d.Value - 1e-6) { destroys.Remove(d); Remove(d.Key); }
            Input.keysUp.Clear(); Input.mouseUp = false;
            if (pendingLevel != null)
            {
                string level = pendingLevel;
                pendingLevel = null;
                foreach (GameObject go in objects.ToArray())
                    if (go.transform.parent == null && !kept.Contains(go)) Remove(go);
                Application.loadedLevel = level;
                LevelLoaded?.Invoke(level);
            }
        }

        /// <summary>Steps frames until the given seconds of real time have passed.</summary>
        public static void Run(float seconds, float frameLength = 0.02f)
        {
            for (float t = 0; t < seconds - 1e-4f; t += frameLength) Step(frameLength);
        }

        static void Remove(Object obj)
        {
            if (obj.destroyed) return;
            if (!(obj is GameObject go)) { obj.destroyed = true; components.Remove(obj as Component); return; }
            foreach (Transform child in go.transform.children.ToArray()) Remove(child.gameObject);
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
            components.RemoveAll(c => c.gameObject == go);
            coroutines.RemoveAll(co => co.owner.gameObject == go);
            objects.Remove(go);
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
        }

        internal static GameObject Copy(GameObject source, Vector3 position, Quaternion rotation)
        {
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CopyTree(source, null, map);
            copy.name = source.name + "(Clone)";
            Vector3 from = source.transform.position;
            foreach (var pair in map)
                if (pair.Value is Transform t)
                {
                    Vector3 p = ((Transform)pair.Key).position;
                    t.position = new Vector3(position.x + p.x - from.x, position.y + p.y - from.y, position.z + p.z - from.z);
                }
            copy.transform.rotation = rotation;
            foreach (Object made in map.Values)
                if (made is Component c && !(c is Transform)) Relink(c, map);
            AwakeAll(copy.GetComponentsInTree());
            return copy;
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name) { tag = source.tag, activeSelf = source.activeSelf };
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.rotation = source.transform.rotation;
            copy.transform.parent = parent;
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                // Every field is copied, private and unserialized ones included, while Unity's
                // Instantiate copies only serialized fields.
                Component made = (Component)c.ShallowCopy();
                made.gameObject = copy;
                if (made is MonoBehaviour b) b.awoken = b.started = false;
                if (made is Animator a) a.bools = new Dictionary<string, bool>(a.bools);
                copy.components.Add(made);
                components.Add(made);
                map[c] = made;
            }
            foreach (Transform child in source.transform.children.ToArray()) CopyTree(child.gameObject, copy.transform, map);
            return copy;
        }

        static void Relink(Component c, Dictionary<Object, Object> map)
        {
            // Only fields typed as a single Object or an Object array are pointed at the clones;
            // references held in lists stay on the originals, while Unity remaps those too.
            for (Type type = c.GetType(); type != typeof(Component); type = type.BaseType)
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = field.GetValue(c);
                    if (value is Object o && map.TryGetValue(o, out Object mapped)) field.SetValue(c, mapped);
                    else if (value is Object[] array && Array.Exists(array, e => e != null && map.ContainsKey(e)))
                    {
                        Array copy = (Array)array.Clone();
                        for (int i = 0; i < array.Length; i++)
                            if (array[i] != null && map.TryGetValue(array[i], out Object m)) copy.SetValue(m, i);
                        field.SetValue(c, copy);
                    }
                }
        }
    }

    public sealed partial class GameObject
    {
        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type type in components) AddComponent(type);
        }

        public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

        /// <summary>
        /// The new component gets no Awake until the next Step, while Unity's AddComponent calls
        /// Awake at once on an active object.
        /// </summary>
        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            Host.components.Add(c);
            return c;
        }

        internal List<Component> GetComponentsInTree()
        {
            var list = new List<Component>(components);
            foreach (Transform child in transform.children) list.AddRange(child.gameObject.GetComponentsInTree());
            return list;
        }

        public bool activeInScene { get { return inScene && activeInHierarchy; } }

        /// <summary>Calls the named method on each component of this object that has it, as a collision does.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in components.ToArray())
            {
                MethodInfo method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method == null) continue;
                try { method.Invoke(c, method.GetParameters().Length == 0 ? null : new[] { value }); }
                catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            }
        }
    }

    public partial class Animator
    {
        public bool GetBool(string name) { return bools.TryGetValue(name, out bool v) && v; }
    }

    public sealed partial class AudioSource
    {
        /// <summary>The clip last played.</summary>
        public AudioClip played;
    }

    public static partial class Application
    {
        /// <summary>
        /// A settable level name here, while Unity's Application.loadedLevel is a read-only index
        /// number.
        /// </summary>
        public static string loadedLevel;
        public static bool quit;
    }

    public static partial class Input
    {
        public static readonly List<Touch> touches = new List<Touch>();
        public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>(), keysUp = new HashSet<KeyCode>();
        public static bool mouseHeld, mouseUp;
    }

    public partial struct Touch
    {
        public Touch(TouchPhase phase) { this.phase = phase; }
    }

    public static partial class PlayerPrefs
    {
        public static void DeleteAll() { ints.Clear(); floats.Clear(); }
        public static bool HasKey(string key) { return ints.ContainsKey(key) || floats.ContainsKey(key); }
    }

    public static partial class Random
    {
        public static void InitState(int seed) { generator = new System.Random(seed); }
    }
}
