// Stand-in for the Unity engine's player loop (Unity is not rebuilt): the scene, the game clock,
// the script lifecycle, coroutines, level loading and the log that the host prints. No rendering,
// no sound device, no physics world.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public static readonly List<GameObject> Scene = new List<GameObject>();
        public static readonly List<string> Log = new List<string>();
        public static readonly Dictionary<int, Action> Levels = new Dictionary<int, Action>();
        public static float Now;
        public static int FrameCount;
        public static int LoadedLevel = -1;
        public static bool QuitRequested;
        internal static int? pendingLevel;
        internal static readonly List<Routine> routines = new List<Routine>();
        internal static readonly List<(Object obj, float at)> destroys = new List<(Object, float)>();
        internal static readonly HashSet<string> keysDown = new HashSet<string>();
        internal static bool mouseDown;
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        public static string DataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("GAME_DATA");
                path = string.IsNullOrEmpty(path) ? Path.Combine(Directory.GetCurrentDirectory(), "data") : path;
                Directory.CreateDirectory(path);
                return path;
            }
        }

        // A fresh engine: empty scene, clock at 0, preferences read again from the data folder.
        public static void Reset()
        {
            Scene.Clear(); Log.Clear(); routines.Clear(); destroys.Clear(); keysDown.Clear();
            Now = 0; FrameCount = 0; LoadedLevel = -1; QuitRequested = false; pendingLevel = null; mouseDown = false;
            Time.timeScale = 1; Time.deltaTime = 0;
            Application.targetFrameRate = 30;
            Screen.Reset();
            GUI.Reset();
            AudioSource.playing.Clear();
            PlayerPrefs.Load();
        }

        public static void Write(string line) => Log.Add(line);

        public static void Load(int level)
        {
            Scene.Clear(); routines.Clear(); destroys.Clear(); AudioSource.playing.Clear();
            GUI.Reset();
            LoadedLevel = level;
            Levels[level]();
            Write("level " + level + " loaded");
            Awaken(Scripts());
        }

        // Awake, then UnityScript's load-time Main, once every object exists.
        internal static void Awaken(List<MonoBehaviour> scripts)
        {
            foreach (var script in scripts) Send(script, "Awake");
            foreach (var script in scripts) Send(script, "Main");
        }

        internal static List<MonoBehaviour> Scripts() =>
            Scene.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        // One frame: Start, Update, coroutines, audio, OnGUI, then the end-of-frame work.
        public static void Frame()
        {
            // deltaTime is always 1/targetFrameRate times timeScale here, e.g. 1/30 s at 30,
            // unlike Unity, which measures the real frame time.
            float step = 1f / Application.targetFrameRate;
            Time.deltaTime = step * Time.timeScale;
            Now += Time.deltaTime;
            FrameCount++;
            foreach (var script in Scripts())
            {
                if (!script.gameObject.activeSelf || script.destroyed || !script.enabled) continue;
                if (!script.started) { script.started = true; Send(script, "Start"); }
                // No FixedUpdate or LateUpdate is ever sent here, unlike Unity.
                Send(script, "Update");
            }
            foreach (var routine in routines.ToList())
                if (!routine.done) routine.Resume();
            routines.RemoveAll(r => r.done);
            foreach (var source in AudioSource.playing.ToList()) source.Feed(step);
            GUI.BeginPass();
            // OnGUI runs once a frame here; Unity calls it once per GUI event, several times a
            // frame.
            foreach (var script in Scripts())
                if (script.enabled && !script.destroyed) Send(script, "OnGUI");
            GUI.EndPass();
            foreach (var item in destroys.Where(d => d.at <= Now + 1e-4f).ToList())
            {
                destroys.Remove(item);
                item.obj.DestroyNow();
            }
            keysDown.Clear();
            mouseDown = false;
            if (pendingLevel is int level)
            {
                pendingLevel = null;
                Load(level);
            }
        }

        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds * Application.targetFrameRate);
            for (int i = 0; i < frames && !QuitRequested; i++) Frame();
        }

        public static void Press(string key) => keysDown.Add(key.ToLowerInvariant());

        public static void Tap() => mouseDown = true;

        // Calls a message method, public or not; one that returns IEnumerator runs as a coroutine.
        public static bool Send(MonoBehaviour script, string name, params object[] args)
        {
            var key = (script.GetType(), name + "/" + args.Length);
            if (!methods.TryGetValue(key, out var method))
            {
                for (var type = script.GetType(); type != null && method == null; type = type.BaseType)
                    method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                methods[key] = method;
            }
            if (method == null) return false;
            try
            {
                if (method.Invoke(script, args) is IEnumerator routine) script.StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Error(e.InnerException);
            }
            return true;
        }

        internal static void Error(Exception e) => Write("error: " + e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim());
    }

    public class Coroutine
    {
        internal bool done;
    }

    internal class Routine : Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator body;
        float until;
        int frame;
        WWW www;
        Coroutine inner;

        internal void Resume()
        {
            if (owner.destroyed || !owner.gameObject.activeSelf) { done = true; return; }
            if (Engine.FrameCount < frame || Engine.Now + 1e-4f < until) return;
            if (www != null && !www.isDone) return;
            if (inner != null && !inner.done) return;
            Step();
        }

        internal void Step()
        {
            try
            {
                if (!body.MoveNext()) { done = true; return; }
            }
            catch (Exception e)
            {
                Engine.Error(e);
                done = true;
                return;
            }
            frame = Engine.FrameCount + 1;
            object current = body.Current;
            until = current is WaitForSeconds wait ? Engine.Now + wait.seconds : 0;
            www = current as WWW;
            inner = current as Coroutine;
        }
    }
}
