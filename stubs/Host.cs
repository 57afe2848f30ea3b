// Stand-in for the Unity player's own part, which no script calls: frames, scenes, triggers, touches, clicks, input and the inspector.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> Objects = new List<GameObject>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        internal static string pendingScene;

        public static string SceneName { get; private set; }
        public static bool QuitRequested { get; internal set; }
        public static readonly List<string> AdsLoaded = new List<string>();
        public static readonly List<string> AdsShown = new List<string>();
        public static readonly List<(string Kind, Vector3 From, Vector3 To, float Radius)> Gizmos = new List<(string, Vector3, Vector3, float)>();
        public static readonly List<Exception> Errors = new List<Exception>();

        /// <summary>Forgets the scene, the registered scenes and every saved or static value: a fresh install.</summary>
        public static void Reset()
        {
            foreach (var go in Objects) go.destroyed = true;
            Objects.Clear();
            scenes.Clear();
            pendingScene = SceneName = null;
            QuitRequested = false;
            AdsLoaded.Clear();
            AdsShown.Clear();
            Gizmos.Clear();
            Errors.Clear();
            PlayerPrefs.DeleteAll();
            Time.timeScale = 1f;
            AudioListener.volume = 1f;
            Input.keys.Clear();
            Input.buttonsDown.Clear();
            Input.mouseButtons.Clear();
            Input.axes.Clear();
            CrossPlatformInputManager.axes.Clear();
            RewardBasedVideoAd.instance = new RewardBasedVideoAd();
        }

        /// <summary>One frame: Start for what has not started, then every Update, every LateUpdate, then a pending scene load.</summary>
        public static void Frame(float step = 1f / 60f)
        {
            Time.deltaTime = step * Time.timeScale;
            // Only Start, Update and LateUpdate are sent: unlike the Unity player, no FixedUpdate,
            // physics step or coroutine runs.
            foreach (var b in Live()) if (b.on && !b.started) { b.started = true; Send(b, "Start"); }
            foreach (var b in Live()) if (b.on && b.started) Send(b, "Update");
            foreach (var b in Live()) if (b.on && b.started) Send(b, "LateUpdate");
            Input.buttonsDown.Clear();
            if (pendingScene == null) return;
            var next = pendingScene;
            pendingScene = null;
            LoadScene(next);
        }

        public static void Run(float seconds, float step = 1f / 60f)
        {
            for (int i = (int)Math.Round(seconds / step); i > 0; i--) Frame(step);
        }

        public static void RegisterScene(string name, Action build) => scenes[name] = build;

        public static void LoadScene(string name)
        {
            if (!scenes.TryGetValue(name, out var build))
            {
                Console.Error.WriteLine("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings.");
                return;
            }
            // Every root object goes, with its children; unlike Unity, no object can be kept
            // across the load with DontDestroyOnLoad.
            foreach (var go in Objects.ToList()) if (go.transform.parent is null) Remove(go);
            SceneName = name;
            build();
        }

        /// <summary>A new object carrying T, its inspector references filled as a scene file would.</summary>
        public static T Spawn<T>(string name, Component parent = null) where T : Component
        {
            var go = new GameObject(name);
            if (parent) go.transform.SetParent(parent.transform);
            return Fill(go.AddComponent<T>());
        }

        /// <summary>Every public Object field still null gets a blank placeholder named after the field, a child of the component's object.</summary>
        public static T Fill<T>(T component) where T : Component
        {
            foreach (var field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Unlike Unity, where a reference left empty in the inspector stays null, each
                // empty one is filled here; a GameObject placeholder starts inactive, so Find and
                // tag searches skip it.
                if (!typeof(Object).IsAssignableFrom(field.FieldType) || (Object)field.GetValue(component)) continue;
                Object value;
                if (field.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(field.FieldType))
                {
                    var go = new GameObject(field.Name);
                    go.transform.SetParent(component.transform);
                    if (field.FieldType == typeof(GameObject)) go.SetActive(false);
                    value = field.FieldType == typeof(GameObject) ? go : field.FieldType == typeof(Transform) ? go.transform : go.AddComponent(field.FieldType);
                }
                else value = (Object)Activator.CreateInstance(field.FieldType);
                value.name = field.Name;
                field.SetValue(component, value);
            }
            return component;
        }

        /// <summary>a and b touch: OnTriggerEnter (or Exit) on the behaviours of both, each given the other's Collider.</summary>
        public static void Trigger(GameObject a, GameObject b, bool enter = true)
        {
            if (!a.activeInHierarchy || !b.activeInHierarchy) return;
            var message = enter ? "OnTriggerEnter" : "OnTriggerExit";
            // Unlike Unity's physics, neither object needs a Rigidbody, and an object without a
            // Collider is given a plain one.
            var colliderA = a.GetComponent<Collider>() ?? a.AddComponent<Collider>();
            var colliderB = b.GetComponent<Collider>() ?? b.AddComponent<Collider>();
            // Only behaviours that are on get the message, whereas Unity also sends trigger
            // messages to disabled MonoBehaviours.
            foreach (var x in Behaviours(a)) if (x.on) Send(x, message, colliderB);
            foreach (var x in Behaviours(b)) if (x.on) Send(x, message, colliderA);
        }

        public static void PointerDown(GameObject hit, Vector2 position) => Pointer<IPointerDownHandler>(hit, position, (h, e) => h.OnPointerDown(e));
        public static void Drag(GameObject hit, Vector2 position) => Pointer<IDragHandler>(hit, position, (h, e) => h.OnDrag(e));
        public static void PointerUp(GameObject hit, Vector2 position) => Pointer<IPointerUpHandler>(hit, position, (h, e) => h.OnPointerUp(e));

        // As the EventSystem does: the first object from the one hit up through its parents that handles the event gets it.
        static void Pointer<T>(GameObject hit, Vector2 position, Action<T, PointerEventData> call)
        {
            if (!hit.activeInHierarchy) return;
            var data = new PointerEventData { pointerEnter = hit, position = position };
            for (var t = hit.transform; t != null; t = t.parent)
            {
                var handlers = Behaviours(t.gameObject).Where(b => b.on).OfType<T>().ToList();
                if (handlers.Count == 0) continue;
                foreach (var handler in handlers) Guard(() => call(handler, data));
                return;
            }
        }

        public static void OnClick(Button button, Action handler) => button.clicked += handler;

        /// <summary>A click runs what is wired to the button, only while it is interactable, enabled and active.</summary>
        public static bool Click(Button button)
        {
            if (!button.interactable || !button.isActiveAndEnabled) return false;
            if (button.clicked != null) Guard(button.clicked);
            return true;
        }

        public static void SetKey(KeyCode key, bool held) { if (held) Input.keys.Add(key); else Input.keys.Remove(key); }
        public static void PressButton(string buttonName) => Input.buttonsDown.Add(buttonName);
        public static void SetMouseButton(int button, bool held) { if (held) Input.mouseButtons.Add(button); else Input.mouseButtons.Remove(button); }
        public static void SetAxis(string axisName, float value) => Input.axes[axisName] = value;

        /// <summary>The player watched the rewarded video to its end.</summary>
        public static void WatchVideo(Reward reward) => RewardBasedVideoAd.Instance.Rewarded(reward);

        /// <summary>The editor's part: the object is selected, so its gizmos are drawn.</summary>
        public static void DrawGizmosSelected(GameObject go)
        {
            foreach (var b in Behaviours(go)) Send(b, "OnDrawGizmosSelected");
        }

        internal static void Refresh(GameObject go)
        {
            foreach (var b in Behaviours(go)) Refresh(b);
            foreach (var child in go.transform.children.ToList()) Refresh(child.gameObject);
        }

        internal static void Refresh(Behaviour b)
        {
            if (b.destroyed) return;
            bool active = b.gameObject.activeInHierarchy;
            if (active && !b.awake) { b.awake = true; Send(b, "Awake"); }
            bool on = active && b.enabled;
            if (on == b.on) return;
            b.on = on;
            Send(b, on ? "OnEnable" : "OnDisable");
        }

        internal static void Remove(GameObject go)
        {
            foreach (var child in go.transform.children.ToList()) Remove(child.gameObject);
            foreach (var b in Behaviours(go)) if (b.on) { b.on = false; Send(b, "OnDisable"); }
            foreach (var b in Behaviours(go)) if (b.awake) Send(b, "OnDestroy");
            go.destroyed = true;
            foreach (var c in go.components) c.destroyed = true;
            go.transform.parent?.children.Remove(go.transform);
            Objects.Remove(go);
        }

        static List<Behaviour> Behaviours(GameObject go) => go.components.OfType<Behaviour>().ToList();
        static List<Behaviour> Live() => Objects.ToList().SelectMany(Behaviours).ToList();

        // Unity finds a message by name, private ones included, and logs what it throws.
        static void Send(Behaviour b, string message, params object[] args)
        {
            if (b.destroyed || !(b is MonoBehaviour)) return;
            var key = (b.GetType(), message);
            if (!messages.TryGetValue(key, out var method))
            {
                for (var t = b.GetType(); method == null && t != null; t = t.BaseType)
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args.Select(a => a.GetType()).ToArray(), null);
                messages[key] = method;
            }
            if (method != null) Guard(() => method.Invoke(b, args));
        }

        static void Guard(Action action)
        {
            try { action(); }
            catch (Exception e)
            {
                var error = e is TargetInvocationException t ? t.InnerException : e;
                Errors.Add(error);
                Console.Error.WriteLine(error);
            }
        }
    }
}
