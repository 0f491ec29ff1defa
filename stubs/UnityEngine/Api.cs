// Stand-in for Unity's static services (not Unity itself): application, preferences kept in a
// plain text file in the data folder, screen, input, immediate-mode GUI recording, time and log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum SystemLanguage
    {
        Danish, Dutch, English, Finnish, German, Hungarian, Italian, Latvian, Lithuanian, Norwegian,
        Polish, Portuguese, Romanian, Slovak, Slovenian, Spanish, Swedish, Turkish
    }

    public enum ScreenOrientation { Portrait, LandscapeLeft, AutoRotation }

    public enum KeyCode { Escape }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public sealed class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Application
    {
        public static int targetFrameRate = 30;

        public static void LoadLevel(int level)
        {
            if (!Engine.Levels.ContainsKey(level))
            {
                Engine.Write("level " + level + " is not in the build");
                return;
            }
            Engine.Write("load level " + level);
            Engine.pendingLevel = level;
        }

        public static void Quit()
        {
            Engine.Write("quit");
            PlayerPrefs.Save();
            Engine.QuitRequested = true;
        }

        /// <summary>
        /// Only logs the address, unlike Unity, which opens it in the browser.
        /// </summary>
        public static void OpenURL(string url) => Engine.Write("open " + url);

        public static string temporaryCachePath
        {
            get
            {
                string path = Path.Combine(Engine.DataPath, "cache");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static SystemLanguage systemLanguage
        {
            get
            {
                var culture = CultureInfo.CurrentUICulture;
                while (!culture.IsNeutralCulture && culture.Parent != CultureInfo.InvariantCulture) culture = culture.Parent;
                // A language missing from this enum gives English here; Unity knows more languages
                // and gives Unknown when it cannot tell.
                return Enum.TryParse(culture.EnglishName, out SystemLanguage language) ? language : SystemLanguage.English;
            }
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        static string File => Path.Combine(Engine.DataPath, "prefs.txt");

        internal static void Load()
        {
            values.Clear();
            if (!System.IO.File.Exists(File)) return;
            foreach (var line in System.IO.File.ReadAllLines(File))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0) values[line.Substring(0, tab)] = Uri.UnescapeDataString(line.Substring(tab + 1));
            }
        }

        public static void Save() =>
            System.IO.File.WriteAllLines(File, values.Select(v => v.Key + "\t" + Uri.EscapeDataString(v.Value)));

        public static bool HasKey(string key) => values.ContainsKey(key);

        public static void SetInt(string key, int value) => values[key] = value.ToString(CultureInfo.InvariantCulture);

        public static void SetFloat(string key, float value) => values[key] = value.ToString("R", CultureInfo.InvariantCulture);

        public static void SetString(string key, string value) => values[key] = value ?? "";

        public static int GetInt(string key, int defaultValue = 0) =>
            values.TryGetValue(key, out var v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : defaultValue;

        public static float GetFloat(string key, float defaultValue = 0) =>
            values.TryGetValue(key, out var v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : defaultValue;

        public static string GetString(string key, string defaultValue = "") =>
            values.TryGetValue(key, out var v) ? v : defaultValue;
    }

    public static class Screen
    {
        public static int width, height, sleepTimeout;
        public static ScreenOrientation orientation;

        /// <summary>
        /// The screen is always 1080 by 1920 portrait here, unlike Unity, which reports the
        /// device's real screen.
        /// </summary>
        internal static void Reset() { width = 1080; height = 1920; orientation = ScreenOrientation.Portrait; }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            Engine.Write("resolution " + width + "x" + height + (fullscreen ? " full screen" : ""));
        }
    }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => GetKeyDown(key.ToString());

        /// <summary>
        /// An unknown key name gives false here; Unity throws an ArgumentException for it.
        /// </summary>
        public static bool GetKeyDown(string name) => Engine.keysDown.Contains(name.ToLowerInvariant());

        /// <summary>
        /// Only the left button can be down here; Unity also reports the right and middle buttons.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && Engine.mouseDown;
    }

    public sealed class TouchScreenKeyboard
    {
        public static bool visible;
        public string text;
        public bool active = true;
        public bool done;

        /// <summary>
        /// No keyboard appears here and done never becomes true.
        /// </summary>
        public static TouchScreenKeyboard Open(string text) => new TouchScreenKeyboard { text = text };
    }

    public static class Time
    {
        public static float deltaTime;
        public static float timeScale = 1;
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Write("log: " + message);
    }

    public static class Handheld
    {
        public static void Vibrate() => Engine.Write("vibrate");
    }

    public static class SystemInfo
    {
        public static int processorCount => Environment.ProcessorCount;

        /// <summary>
        /// The machine name, not a per-device identifier as Unity gives.
        /// </summary>
        public static string deviceUniqueIdentifier => Environment.MachineName;

        public static string deviceModel => Environment.OSVersion.Platform.ToString();
    }

    public class Font : Object { }

    public class GUIStyle
    {
        public string name = "";
        public Font font;
        public int fontSize;
    }

    public class GUISkin
    {
        public GUIStyle verticalScrollbar = new GUIStyle();
    }

    // Each OnGUI pass records the controls it draws; the host clicks or types into one of them, and
    // that control answers in the next pass.
    public static class GUI
    {
        public sealed class Control
        {
            public string kind, caption, style;
            public Rect rect;

            public override string ToString() => kind + " \"" + caption + "\"" + (caption == "" && style != "" ? " (" + style + ")" : "");
        }

        public static Color color = Color.white;
        public static GUISkin skin = new GUISkin();
        public static List<Control> Controls = new List<Control>();
        static List<Control> drawing = new List<Control>();
        static Control clicked;
        static (Control control, string value)? typed;

        internal static void Reset() { Controls = new List<Control>(); drawing = new List<Control>(); clicked = null; typed = null; color = Color.white; }

        internal static void BeginPass() => drawing = new List<Control>();

        internal static void EndPass()
        {
            Controls = drawing;
            clicked = null;
            typed = null;
        }

        public static void Click(Control control) => clicked = control;

        public static void Type(Control control, string value) => typed = (control, value);

        static Control Draw(string kind, Rect rect, string caption, GUIStyle style = null)
        {
            var control = new Control { kind = kind, rect = rect, caption = caption, style = style?.name ?? "" };
            drawing.Add(control);
            return control;
        }

        static bool Holds(Rect r, float x, float y) => x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height;

        static bool Same(Control a, Control b) => b != null && a.kind == b.kind && a.rect == b.rect && a.caption == b.caption;

        public static bool Button(Rect position, string text) => Button(position, text, null);

        // A click lands on the middle of the chosen control, and the first button drawn there takes it.
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Draw("button", position, text, style);
            if (clicked == null || !Holds(position, clicked.rect.x + clicked.rect.width / 2, clicked.rect.y + clicked.rect.height / 2)) return false;
            clicked = null;
            return true;
        }

        public static void Box(Rect position, string text, GUIStyle style) => Draw("box", position, text, style);

        public static string TextField(Rect position, string text, int maxLength, GUIStyle style)
        {
            var control = Draw("field", position, text);
            if (typed == null || !Same(control, typed.Value.control)) return text;
            string value = typed.Value.value;
            typed = null;
            return value.Length > maxLength ? value.Substring(0, maxLength) : value;
        }

        public static float VerticalScrollbar(Rect position, float value, float size, float topValue, float bottomValue)
        {
            var control = Draw("scrollbar", position, value.ToString(CultureInfo.InvariantCulture));
            if (typed == null || !Same(control, typed.Value.control)) return value;
            // The typed value is not clamped between topValue and bottomValue, unlike Unity's
            // scrollbar.
            float result = float.Parse(typed.Value.value, CultureInfo.InvariantCulture);
            typed = null;
            return result;
        }
    }
}
