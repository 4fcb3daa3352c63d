// Stand-in for the Unity engine (UnityEngine): a plain replacement that lets the scripts run
// outside Unity. It holds only the members the scripts call; nothing is drawn, heard or
// simulated by physics. The frame loop and the other host-side calls are in Host.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        internal static bool Alive(Object o) { return (object)o != null && !o.destroyed; }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original is Component c ? c.gameObject : (GameObject)original;
            GameObject copy = Host.Copy(source, position, rotation);
            return original is Transform ? copy.transform : copy;
        }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (Alive(obj)) Host.destroys.Add(new KeyValuePair<Object, double>(obj, Host.gameTime + t));
        }

        public static void DontDestroyOnLoad(Object target)
        {
            Host.kept.Add(target is Component c ? c.gameObject : (GameObject)target);
        }

        internal Object ShallowCopy() { return (Object)MemberwiseClone(); }

        public static implicit operator bool(Object exists) { return Alive(exists); }

        public static bool operator ==(Object x, Object y)
        {
            if (!Alive(x) || !Alive(y)) return !Alive(x) && !Alive(y);
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public override bool Equals(object other) { return ReferenceEquals(this, other); }
        public override int GetHashCode() { return base.GetHashCode(); }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = this, routine = routine };
            Host.coroutines.Add(co);
            co.Resume();
            return co;
        }
    }

    public sealed partial class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf { get; internal set; } = true;
        internal bool prefab;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Host.objects.Add(this);
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; private set; }
        public GameObject gameObject { get { return this; } }

        internal bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        internal bool inScene { get { return !destroyed && !prefab; } }

        public void SetActive(bool value)
        {
            activeSelf = value;
            // No OnDisable or OnEnable message is sent when activity changes, while Unity sends
            // them to the object's behaviours.
            if (!value) Host.coroutines.RemoveAll(co => co.owner.gameObject == this || !co.owner.gameObject.activeInHierarchy);
        }

        public static GameObject Find(string name)
        {
            return Host.objects.Find(g => g.name == name && g.inScene && g.activeInHierarchy);
        }

        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            return Host.objects.Find(g => g.tag == tag && g.inScene && g.activeInHierarchy);
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T found) return found;
            return default(T);
        }

        /// <summary>
        /// Children are searched whether active or not, while Unity's GetComponentInChildren skips
        /// inactive objects by default.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            T found = GetComponent<T>();
            if (found != null) return found;
            foreach (Transform child in transform.children)
            {
                found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return default(T);
        }
    }

    public enum Space { World, Self }

    public class Transform : Component
    {
        Vector3 worldPosition;
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 position
        {
            get { return worldPosition; }
            set
            {
                foreach (Transform child in children)
                    child.position = new Vector3(child.worldPosition.x + value.x - worldPosition.x,
                        child.worldPosition.y + value.y - worldPosition.y, child.worldPosition.z + value.z - worldPosition.z);
                worldPosition = value;
            }
        }

        /// <summary>
        /// Setting rotation here turns neither the children nor their positions, while in Unity a
        /// parent's rotation carries its children round.
        /// </summary>
        public Quaternion rotation { get; set; } = new Quaternion(0, 0, 0, 1);

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        public void Translate(float x, float y, float z) { Translate(x, y, z, Space.Self); }

        public void Translate(float x, float y, float z, Space relativeTo)
        {
            Vector3 d = relativeTo == Space.World ? new Vector3(x, y, z) : rotation.Rotate(new Vector3(x, y, z));
            position = new Vector3(worldPosition.x + d.x, worldPosition.y + d.y, worldPosition.z + d.z);
        }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
    }

    public class Collider2D : Behaviour { }

    public sealed class BoxCollider2D : Collider2D { }

    public class Collision2D
    {
        public Collision2D(GameObject other) { gameObject = other; }
        public GameObject gameObject { get; private set; }
    }

    public sealed class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public bool isKinematic { get; set; }
    }

    public partial class Animator : Behaviour
    {
        internal Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) { bools[name] = value; }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
    }

    public class RuntimeAnimatorController : Object { }

    public sealed partial class AudioSource : Behaviour
    {
        public float volume { get; set; } = 1f;
        public AudioClip clip { get; set; }
        public void Play() { played = clip; }
    }

    public sealed class AudioClip : Object { }

    public sealed class AudioListener : Behaviour
    {
        public static bool pause { get; set; }
    }

    public sealed class Sprite : Object { }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal int yieldFrame;

        internal void Resume()
        {
            if (!routine.MoveNext())
            {
                Host.coroutines.Remove(this);
                return;
            }
            yieldFrame = Host.frame;
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            // Any yielded value other than WaitForSeconds, a nested Coroutine included, resumes on
            // a later frame, while Unity waits for a yielded Coroutine to finish.
            resumeAt = Host.gameTime + (wait != null ? wait.seconds : 0f);
        }
    }

    public static partial class Application
    {
        public static void LoadLevel(string name) { Host.pendingLevel = name; }
        public static void Quit() { quit = true; }
        /// <summary>
        /// Always Android here, whatever the machine, while Unity reports the platform the player
        /// runs on; isEditor below is likewise always false.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static bool isEditor { get { return false; } }
    }

    public enum RuntimePlatform { Android }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white { get { return new Color(1, 1, 1, 1); } }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
    }

    public static partial class Input
    {
        public static int touchCount { get { return touches.Count; } }
        public static Touch GetTouch(int index) { return touches[index]; }
        public static bool GetKey(KeyCode key) { return keysHeld.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return keysUp.Contains(key); }
        /// <summary>
        /// The button argument is ignored: one flag stands for every button, while Unity tracks
        /// each button separately.
        /// </summary>
        public static bool GetMouseButton(int button) { return mouseHeld; }
        public static bool GetMouseButtonUp(int button) { return mouseUp; }
        public static Vector3 acceleration { get; set; }
    }

    public enum KeyCode { A, D, Escape }

    public partial struct Touch
    {
        public TouchPhase phase { get; private set; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public static partial class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory and are gone when the process ends, while Unity's PlayerPrefs
        /// persist between runs.
        /// </summary>
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        static readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public static void SetInt(string key, int value) { ints[key] = value; }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return ints.TryGetValue(key, out int v) ? v : defaultValue; }
        public static void SetFloat(string key, float value) { floats[key] = value; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return floats.TryGetValue(key, out float v) ? v : defaultValue; }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        public static Quaternion AngleAxis(float angle, Vector3 axis)
        {
            double half = angle * Math.PI / 360.0, s = Math.Sin(half);
            double length = Math.Sqrt(axis.x * axis.x + axis.y * axis.y + axis.z * axis.z);
            if (length == 0) return new Quaternion(0, 0, 0, 1);
            return new Quaternion((float)(axis.x / length * s), (float)(axis.y / length * s), (float)(axis.z / length * s), (float)Math.Cos(half));
        }

        internal Vector3 Rotate(Vector3 v)
        {
            // v' = v + 2w(q x v) + 2 q x (q x v)
            float tx = 2 * (y * v.z - z * v.y), ty = 2 * (z * v.x - x * v.z), tz = 2 * (x * v.y - y * v.x);
            return new Vector3(v.x + w * tx + (y * tz - z * ty), v.y + w * ty + (z * tx - x * tz), v.z + w * tz + (x * ty - y * tx));
        }
    }

    public static partial class Random
    {
        static System.Random generator = new System.Random();
        public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static float Distance(Vector2 a, Vector2 b)
        {
            return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
        }

        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
    }
}
