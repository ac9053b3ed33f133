// Stand-in for the Unity engine's player loop and scene loading. Each Frame runs what the engine
// runs in one frame; the host (example/) gives it the build order and builds each scene's objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Real time of one frame, in seconds (60 frames a second).</summary>
        public const float FrameTime = 1f / 60;

        /// <summary>Scene names in build order; Application.LoadLevel takes a name or an index into it.</summary>
        public static string[] buildOrder = new string[0];

        /// <summary>Builds the objects of the named scene, with the fields the scene sets.</summary>
        public static Action<string> buildScene;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> unstarted = new List<MonoBehaviour>();
        internal static readonly List<(float due, MonoBehaviour script, string method)> invokes = new List<(float, MonoBehaviour, string)>();
        internal static readonly List<(float due, Object obj)> destroys = new List<(float, Object)>();
        internal static string nextScene;
        static double clock;

        /// <summary>Every object alive now: the loaded scene's and those kept by DontDestroyOnLoad.</summary>
        public static IEnumerable<GameObject> Objects { get { return objects.Where(o => !o.destroyed); } }

        /// <summary>The loaded scene's objects, without those kept by DontDestroyOnLoad.</summary>
        public static IEnumerable<GameObject> SceneObjects { get { return Objects.Where(o => !o.dontDestroy); } }

        /// <summary>Takes an object out of the scene, as a prefab asset that Instantiate copies.</summary>
        public static GameObject Prefab(GameObject asset)
        {
            objects.Remove(asset);
            unstarted.RemoveAll(s => s.gameObject == asset);
            return asset;
        }

        /// <summary>A fresh app run: no objects, nothing pending, time at 0.</summary>
        public static void Reset()
        {
            objects.Clear();
            unstarted.Clear();
            invokes.Clear();
            destroys.Clear();
            nextScene = null;
            clock = 0;
            Time.time = Time.deltaTime = Time.fixedTime = 0;
            Time.timeScale = 1;
            Time.fixedDeltaTime = 0.02f;
            Input.keysDown.Clear();
            Input.buttonsHeld.Clear();
        }

        /// <summary>
        /// One frame: time moves on by the scaled frame time, new scripts get Awake and Start, then
        /// Update, due Invoke calls, LateUpdate, due Destroys, and a scene load asked for.
        /// </summary>
        public static void Frame()
        {
            Time.deltaTime = FrameTime * Time.timeScale;
            clock += Time.deltaTime;
            Time.time = (float)clock;
            Time.fixedTime = (float)(Math.Floor(clock / Time.fixedDeltaTime + 1e-6) * Time.fixedDeltaTime);
            StartNew();
            Send("Update");
            foreach (var call in invokes.Where(c => Due(c.due)).ToList())
            {
                invokes.Remove(call);
                if (!call.script.gameObject.destroyed)
                {
                    Call(call.script, call.method);
                }
            }
            Send("LateUpdate");
            foreach (var item in destroys.Where(d => Due(d.due)).ToList())
            {
                destroys.Remove(item);
                item.obj.destroyed = true;
            }
            objects.RemoveAll(o => o.destroyed);
            if (nextScene != null)
            {
                Load();
            }
        }

        static bool Due(float due)
        {
            return due <= Time.time + 1e-4f;
        }

        static void Load()
        {
            foreach (GameObject o in objects.Where(o => !o.dontDestroy))
            {
                o.destroyed = true;
            }
            objects.RemoveAll(o => o.destroyed);
            unstarted.RemoveAll(s => s.gameObject.destroyed);
            Application.loadedLevelName = nextScene;
            Application.loadedLevel = Array.IndexOf(buildOrder, nextScene);
            nextScene = null;
            buildScene(Application.loadedLevelName);
            StartNew();
        }

        /// <summary>Awake for every new script on an active object, then Start for the enabled ones.</summary>
        static void StartNew()
        {
            List<MonoBehaviour> ready;
            while ((ready = unstarted.Where(s => s.gameObject.activeSelf && !s.gameObject.destroyed).ToList()).Count > 0)
            {
                unstarted.RemoveAll(ready.Contains);
                ready.ForEach(s => Call(s, "Awake"));
                foreach (MonoBehaviour script in ready)
                {
                    script.started = true;
                    if (script.enabled)
                    {
                        Call(script, "Start");
                    }
                }
            }
        }

        static void Send(string message)
        {
            foreach (GameObject o in objects.ToList().Where(o => o.activeSelf && !o.destroyed))
            {
                foreach (MonoBehaviour script in o.GetComponents<MonoBehaviour>().Where(s => s.started && s.enabled))
                {
                    Call(script, message);
                }
            }
        }

        /// <summary>Calls a script's method by name, if it has one; what it throws is logged, as the engine does.</summary>
        public static void Call(MonoBehaviour script, string method, params object[] args)
        {
            MethodInfo m = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, args.Select(a => a.GetType()).ToArray(), null);
            try
            {
                m?.Invoke(script, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException);
            }
        }
    }
}
