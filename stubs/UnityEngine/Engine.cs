// Stand-in for the Unity engine: the player loop that runs the scene's scripts frame by frame. The
// start drives it; nothing here renders, plays sound or simulates more physics than the scripts need.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>The builder of each scene in the build, by the name LoadScene takes.</summary>
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

        /// <summary>The keys the player holds down; Input.GetKey reads them.</summary>
        public static readonly HashSet<KeyCode> HeldKeys = new HashSet<KeyCode>();

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static string sceneName;
        internal static string pendingScene;

        static readonly List<(MonoBehaviour target, string method, double due)> invokes =
            new List<(MonoBehaviour, string, double)>();
        static double scaledTime;

        /// <summary>Boots the player: time runs at normal speed, no key is held, the first scene is built.</summary>
        public static void Start(string firstScene)
        {
            Time.timeScale = 1;
            HeldKeys.Clear();
            Load(firstScene);
        }

        /// <summary>A template outside the scene: its scripts don't run until Instantiate copies it in.</summary>
        public static GameObject Prefab(string name) => new GameObject(name, false);

        /// <summary>
        /// One frame: Start, Update, the bodies' step, the Invoke calls that are due, then the scene
        /// load that was asked for during the frame and the new scene's first frame, so that no touch
        /// or click of the player reaches a scene before it.
        /// </summary>
        public static void RunFrame(float frameTime)
        {
            Time.deltaTime = frameTime * Time.timeScale;
            var scripts = scene.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
            foreach (var script in scripts.Where(s => !s.started && Runs(s)))
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (var script in scripts.Where(s => s.started && Runs(s)))
                Call(script, "Update");
            foreach (var body in scene.Where(o => o.activeSelf).SelectMany(o => o.GetComponents<Rigidbody2D>()).ToList())
                body.Step(Time.deltaTime);
            scaledTime += Time.deltaTime;
            foreach (var due in invokes.Where(i => i.due <= scaledTime + 1e-5).ToList())
            {
                invokes.Remove(due);
                Call(due.target, due.method);
            }
            if (pendingScene != null)
            {
                Load(pendingScene);
                RunFrame(frameTime);
            }
        }

        /// <summary>
        /// The physics' report that obj entered the trigger other: it reaches obj's scripts only
        /// while obj's own collider is enabled.
        /// </summary>
        public static void Trigger(GameObject obj, Collider2D other)
        {
            var own = obj.GetComponent<Collider2D>();
            if (own == null || !own.enabled)
                return;
            foreach (var script in obj.GetComponents<MonoBehaviour>())
                Call(script, "OnTriggerEnter2D", other);
        }

        internal static void Invoke(MonoBehaviour target, string method, float delay) =>
            invokes.Add((target, method, scaledTime + delay));

        static bool Runs(MonoBehaviour script) => script.enabled && script.gameObject.activeSelf;

        static void Load(string name)
        {
            pendingScene = null;
            scene.Clear();
            invokes.Clear();
            sceneName = name;
            Scenes[name]();
        }

        static void Call(MonoBehaviour script, string method, params object[] args)
        {
            var found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            found?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }
}
