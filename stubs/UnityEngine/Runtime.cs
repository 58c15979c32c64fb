/*
 * Stand-in of the game engine's runtime services (not the engine itself): time, screen, input,
 * application, log, saved values and resources. The device's part (platform, screen size, axis,
 * keys and touches of this frame) is set by the host.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Time
    {
        internal static double m_Time;

        public static float timeScale { get; set; } = 1f;
        public static float deltaTime { get; private set; }
        public static float time => (float)m_Time;

        internal static void Advance()
        {
            deltaTime = Engine.FrameSeconds * timeScale;
            m_Time += 0.02 * timeScale;
        }

        internal static void Reset()
        {
            m_Time = 0;
            deltaTime = 0f;
            timeScale = 1f;
        }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
    }

    public enum KeyCode { Space }

    public enum TouchPhase { Began, Stationary }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        static Touch[] touches = new Touch[0];

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0f;
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];

        // The device's part, played by the host: an axis stays until changed; keys last for the
        // next frame only; touches stay until the host sets others, Began in their first frame and
        // Stationary after it.
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;
        public static void PressKey(KeyCode key) => keysDown.Add(key);
        public static void SetTouches(params Vector2[] positions) => touches = positions.Select(p => new Touch { position = p }).ToArray();

        internal static void EndFrame()
        {
            keysDown.Clear();
            touches = touches.Select(t => new Touch { position = t.position, phase = TouchPhase.Stationary }).ToArray();
        }

        internal static void Reset()
        {
            keysDown.Clear();
            touches = new Touch[0];
            axes.Clear();
        }
    }

    public enum RuntimePlatform { WindowsEditor, Android }

    public enum SystemLanguage { English, French, German, Italian, Russian, Spanish, Turkish, Unknown }

    public static class Application
    {
        // The game's target, unless the host sets another.
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;

        // No browser here: the URL is logged and kept.
        public static string openedURL { get; private set; }

        public static SystemLanguage systemLanguage
        {
            get
            {
                CultureInfo culture = CultureInfo.CurrentUICulture;
                string language = (culture.IsNeutralCulture ? culture : culture.Parent).EnglishName;
                return Enum.TryParse(language, out SystemLanguage found) ? found : SystemLanguage.Unknown;
            }
        }

        public static void OpenURL(string url)
        {
            openedURL = url;
            Debug.Log("OpenURL: " + url);
        }

        public static void LoadLevel(string name) => SceneManager.LoadScene(name);
        public static void LoadLevel(int index) => SceneManager.LoadScene(SceneManager.names[index]);
        public static int loadedLevel => SceneManager.names.IndexOf(loadedLevelName);
        public static string loadedLevelName => SceneManager.GetActiveScene().name;

        internal static void Reset()
        {
            platform = RuntimePlatform.Android;
            openedURL = null;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
        public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
    }

    // Saved values, kept in memory for the process.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
        public static string GetString(string key) => strings.TryGetValue(key, out string value) ? value : "";
        public static void SetString(string key, string value) => strings[key] = value;

        public static void DeleteAll()
        {
            ints.Clear();
            strings.Clear();
        }
    }

    // Loads the sound clips shipped as Resources/<name>.wav beside the program.
    public static class Resources
    {
        public static Object Load(string path) =>
            File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".wav")) ? new AudioClip { name = path } : null;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        // Scene names in the order they were first loaded: a scene's index is its place here.
        internal static readonly List<string> names = new List<string>();
        static string active = "";
        static string pending;

        // Raised when a load has taken effect, so the host can build that scene's objects.
        public static event Events.UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() => new Scene { name = active };

        public static void LoadScene(string sceneName) => pending = sceneName;

        // At the end of the frame every object of the old scene is gone and the new one is active.
        internal static void FinishLoad()
        {
            if (pending == null)
                return;
            active = pending;
            pending = null;
            if (!names.Contains(active))
                names.Add(active);
            Engine.Clear();
            sceneLoaded?.Invoke(GetActiveScene(), LoadSceneMode.Single);
        }

        internal static void Reset()
        {
            names.Clear();
            active = "";
            pending = null;
            sceneLoaded = null;
        }
    }
}
