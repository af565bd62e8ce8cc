// Stand-in for the Unity player's engine loop, the one entry that the host program (example/) uses; not part of
// Unity's API. It registers scene builders by name, sets the screen size and the next frame's input, keeps prefabs
// out of the scene, and runs frames of 1/60 s: Start, physics, Update, invokes, then destroys and scene loads.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        public const float FrameTime = 1f / 60;

        internal class Invocation
        {
            public MonoBehaviour behaviour;
            public string method;
            public float time, repeat;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static string sceneToLoad;
        static readonly List<(Object target, float time)> toDestroy = new List<(Object, float)>();
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        public static string Scene { get; private set; }

        // How many scenes have been loaded, the same one again too.
        public static int SceneLoads { get; private set; }

        // Set by Application.Quit.
        public static bool QuitRequested;

        // The loaded scene's active objects.
        public static List<GameObject> Objects => objects.FindAll(o => o.activeInHierarchy);

        public static void RegisterScene(string sceneName, Action builder) => scenes[sceneName] = builder;

        public static void SetScreen(int width, int height)
        {
            Screen.width = width;
            Screen.height = height;
        }

        public static void SetInput(bool held, Vector3 mousePosition, bool backKey)
        {
            Input.held = held;
            Input.mousePosition = mousePosition;
            Input.back = backKey;
        }

        // Takes an object that the host made, with its children, out of the scene: a prefab gets no messages.
        public static GameObject Prefab(GameObject prefab)
        {
            objects.Remove(prefab);
            foreach (Transform child in prefab.transform.children)
            {
                Prefab(child.gameObject);
            }
            return prefab;
        }

        public static void Frame()
        {
            Time.deltaTime = FrameTime * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                StartIfDue(behaviour);
            }
            if (Time.deltaTime > 0)
            {
                Physics2D.Simulate(Time.deltaTime);
            }
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (behaviour.started && behaviour.Running)
                {
                    Send(behaviour, "Update");
                }
            }
            foreach (Invocation invocation in invokes.ToArray())
            {
                while (invokes.Contains(invocation) && invocation.time <= Time.time)
                {
                    // A repeating invoke stays until cancelled or its behaviour is destroyed.
                    if (invocation.repeat > 0 && !invocation.behaviour.destroyed)
                    {
                        invocation.time += invocation.repeat;
                    }
                    else
                    {
                        invokes.Remove(invocation);
                    }
                    Send(invocation.behaviour, invocation.method);
                }
            }
            foreach (var entry in toDestroy.ToArray())
            {
                if (entry.time <= Time.time)
                {
                    toDestroy.Remove(entry);
                    Remove(entry.target);
                }
            }
            if (sceneToLoad != null)
            {
                Load();
            }
            Input.wasHeld = Input.held;
            Input.back = false;
        }

        static void Load()
        {
            foreach (GameObject o in objects.ToArray())
            {
                Remove(o);
            }
            invokes.Clear();
            toDestroy.Clear();
            Physics2D.contacts.Clear();
            Scene = sceneToLoad;
            SceneLoads++;
            sceneToLoad = null;
            scenes[Scene]();
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (behaviour.gameObject.activeInHierarchy)
                {
                    Send(behaviour, "Awake");
                }
            }
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                StartIfDue(behaviour);
            }
        }

        static void StartIfDue(MonoBehaviour behaviour)
        {
            if (!behaviour.started && behaviour.Running)
            {
                behaviour.started = true;
                Send(behaviour, "Start");
            }
        }

        internal static void AddToScene(GameObject o)
        {
            objects.Add(o);
            foreach (Transform child in o.transform.children)
            {
                AddToScene(child.gameObject);
            }
        }

        internal static void DestroyLater(Object target, float time) => toDestroy.Add((target, time));

        // A GameObject goes with its children; a Component leaves its object.
        static void Remove(Object target)
        {
            if (target.destroyed)
            {
                return;
            }
            if (target is GameObject o)
            {
                foreach (Transform child in o.transform.children.ToArray())
                {
                    Remove(child.gameObject);
                }
                o.transform.SetParentLocal(null);
                o.components.ForEach(component => component.destroyed = true);
                objects.Remove(o);
            }
            else if (target is Component component)
            {
                component.gameObject.components.Remove(component);
            }
            target.destroyed = true;
        }

        // The scene's behaviours, taken before any of them runs.
        static List<MonoBehaviour> Behaviours() => objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        // Messages are found by name, private ones too; only the contact messages take an argument. An exception
        // is printed, as Unity's console would.
        internal static void Send(MonoBehaviour behaviour, string message, object argument = null)
        {
            if (behaviour.destroyed)
            {
                return;
            }
            var key = (behaviour.GetType(), message);
            if (!methods.TryGetValue(key, out MethodInfo method))
            {
                methods[key] = method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            }
            try
            {
                method?.Invoke(behaviour, argument is null ? null : new[] { argument });
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(behaviour.GetType().Name + "." + message + ": " + e.InnerException);
            }
        }
    }
}
