// Stand-in for Unity's UnityEngine API: objects, components and their messages, maths, time, input, PlayerPrefs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name { get => objectName; set => objectName = value; }

        // As in Unity, a destroyed object compares equal to null and tests false.
        public static implicit operator bool(Object o) => !(o is null) && !o.destroyed;
        public static bool operator ==(Object a, Object b) => !a || !b ? !a && !b : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o && this == o;
        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

        public static void Destroy(Object obj)
        {
            // Unlike Unity, which removes the object at the end of the frame and can also remove a
            // single component, removal here is immediate, and a component passed in is left as it
            // is.
            if (obj is GameObject go) Host.Remove(go);
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            var found = Host.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).Where(type.IsInstanceOfType).ToArray();
            var result = Array.CreateInstance(type, found.Length);
            Array.Copy(found, result, found.Length);
            return (Object[])result;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        /// <summary>
        /// Any string is accepted, whereas Unity throws when the tag is not defined in the project.
        /// </summary>
        public string tag = "Untagged";
        public Transform transform { get; internal set; }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Host.Objects.Add(this);
        }

        public GameObject gameObject => this;
        public bool activeSelf => active;
        public bool activeInHierarchy => active && !destroyed && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            Host.Refresh(this);
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            if (component is UI.Graphic && !(transform is RectTransform)) transform.BecomeRect();
            components.Add(component);
            if (component is Behaviour behaviour) Host.Refresh(behaviour);
            return component;
        }

        public static GameObject Find(string name) => Host.Objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        public static GameObject[] FindGameObjectsWithTag(string tag) => Host.Objects.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();

        /// <summary>
        /// Unlike Unity, whose default leaves out inactive objects, every object under this one is
        /// searched, inactive ones included.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            var found = new List<T>();
            Collect(transform, found);
            return found.ToArray();
        }

        static void Collect<T>(Transform t, List<T> found)
        {
            found.AddRange(t.gameObject.components.OfType<T>());
            foreach (var child in t.children) Collect(child, found);
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;
        internal bool awake, on, started;

        public bool enabled
        {
            get => isEnabled;
            set { if (isEnabled == value) return; isEnabled = value; Host.Refresh(this); }
        }

        public bool isActiveAndEnabled => on;
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message) => Debug.Log(message);
    }

    public class Transform : Component
    {
        internal Transform parentTransform;
        internal List<Transform> children = new List<Transform>();

        /// <summary>
        /// Position and rotation are stored as given: unlike Unity, they are not combined with the
        /// parent's, so moving a parent leaves its children where they are, and there is no
        /// localPosition.
        /// </summary>
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value.x, value.y, value.z); }
        public Transform parent { get => parentTransform; set => SetParent(value); }
        public int childCount => children.Count;

        public void Rotate(Vector3 eulers) => rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
        public Transform GetChild(int index) => children[index];

        public void SetParent(Transform newParent)
        {
            parentTransform?.children.Remove(this);
            parentTransform = newParent;
            newParent?.children.Add(this);
            Host.Refresh(gameObject);
        }

        // A UI Graphic turns its object's Transform into a RectTransform, keeping its place in the hierarchy.
        internal void BecomeRect()
        {
            var rect = new RectTransform { gameObject = gameObject, position = position, rotation = rotation, parentTransform = parentTransform, children = children };
            if (parentTransform != null) parentTransform.children[parentTransform.children.IndexOf(this)] = rect;
            foreach (var child in children) child.parentTransform = rect;
            gameObject.components[gameObject.components.IndexOf(this)] = rect;
            gameObject.transform = rect;
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }
        public Vector2 anchoredPosition { get; set; }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) : this(x, y, 0f) { }

        public static Vector3 zero => new Vector3(0f, 0f, 0f);
        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
        public Vector3 normalized => magnitude > 1E-05f ? this * (1f / magnitude) : zero;

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator *(float d, Vector3 a) => a * d;
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static Vector2 operator -(Vector2 a, Vector2 b) => new Vector2(a.x - b.x, a.y - b.y);
        public override string ToString() => $"({x:F2}, {y:F2})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        public static Quaternion identity => new Quaternion(0f, 0f, 0f, 1f);

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
            a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

        // Unity's order: about Z, then X, then Y.
        public static Quaternion Euler(float x, float y, float z) => Axis(0f, 1f, 0f, y) * Axis(1f, 0f, 0f, x) * Axis(0f, 0f, 1f, z);

        static Quaternion Axis(float ax, float ay, float az, float degrees)
        {
            double half = degrees * Math.PI / 360.0;
            float s = (float)Math.Sin(half);
            return new Quaternion(ax * s, ay * s, az * s, (float)Math.Cos(half));
        }

        public Vector3 eulerAngles => new Vector3(
            Degrees(Math.Asin(Math.Clamp(2.0 * (w * x - y * z), -1.0, 1.0))),
            Degrees(Math.Atan2(2.0 * (w * y + x * z), 1.0 - 2.0 * (x * x + y * y))),
            Degrees(Math.Atan2(2.0 * (w * z + x * y), 1.0 - 2.0 * (x * x + z * z))));

        static float Degrees(double radians)
        {
            double degrees = radians * 180.0 / Math.PI % 360.0;
            return (float)(degrees < 0 ? degrees + 360.0 : degrees);
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
        public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;
        public static float GetFloat(string key) => values.TryGetValue(key, out var v) && v is float f ? f : 0f;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static bool HasKey(string key) => values.ContainsKey(key);
        public static void DeleteAll() => values.Clear();
    }

    public enum KeyCode { None = 0, Escape = 27 }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static readonly HashSet<string> buttonsDown = new HashSet<string>();
        internal static readonly HashSet<int> mouseButtons = new HashSet<int>();
        internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static bool GetKey(KeyCode key) => keys.Contains(key);
        /// <summary>
        /// Unlike Unity, which throws for a button not set up in the Input Manager, any name is
        /// accepted and is false unless pressed this frame.
        /// </summary>
        public static bool GetButtonDown(string buttonName) => buttonsDown.Contains(buttonName);
        public static bool GetMouseButton(int button) => mouseButtons.Contains(button);
        /// <summary>
        /// An axis never set gives 0 here, whereas Unity throws for an axis not set up in the Input
        /// Manager.
        /// </summary>
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var v) ? v : 0f;
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1920 by 1080 and writable here; in Unity these are read-only and give the real
        /// screen size.
        /// </summary>
        public static int width = 1920;
        public static int height = 1080;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static void Quit() => Host.QuitRequested = true;
    }

    /// <summary>
    /// No physics runs: velocity and angularVelocity are only stored and never move the transform,
    /// unlike Unity.
    /// </summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public bool freezeRotation { get; set; }
    }

    public class Collider : Component { }

    public class WheelCollider : Collider
    {
        /// <summary>
        /// Gives the transform's own pose; in Unity the pose comes from the wheel's simulated
        /// suspension and spin.
        /// </summary>
        public void GetWorldPose(out Vector3 pos, out Quaternion quat)
        {
            pos = transform.position;
            quat = transform.rotation;
        }
    }

    public class Renderer : Component
    {
        public Material material { get; set; }
    }

    public class Material : Object
    {
        public Color color { get; set; }
    }

    public class AnimationClip : Object { }

    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
        string playing;

        public void AddClip(AnimationClip clip, string newName) => clips[newName] = clip;
        /// <summary>
        /// A clip never ends here: IsPlaying stays true until another clip is played, while in
        /// Unity it turns false once a clip that does not loop finishes.
        /// </summary>
        public bool IsPlaying(string clipName) => playing == clipName;

        public bool Play(string animation)
        {
            if (!clips.ContainsKey(animation)) return false;
            playing = animation;
            return true;
        }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool isPlaying { get; private set; }
        /// <summary>
        /// Unlike Unity, playing starts even with no clip set and never ends, so isPlaying stays
        /// true from then on.
        /// </summary>
        public void Play() => isPlaying = true;
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }

    public class Camera : Behaviour { }

    public static class Gizmos
    {
        public static Color color { get; set; }
        /// <summary>
        /// Shapes are recorded in the host's list rather than drawn, and the current color is not
        /// stored with them.
        /// </summary>
        public static void DrawLine(Vector3 from, Vector3 to) => Host.Gizmos.Add(("line", from, to, 0f));
        public static void DrawWireSphere(Vector3 center, float radius) => Host.Gizmos.Add(("sphere", center, center, radius));
    }

    public static class RectTransformUtility
    {
        // A screen-space overlay canvas: the local point is the screen point less the rect's position.
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = new Vector2(screenPoint.x - rect.position.x, screenPoint.y - rect.position.y);
            return true;
        }
    }
}
