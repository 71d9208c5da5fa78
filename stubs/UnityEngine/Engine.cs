// Stand-in for the Unity engine, written for this project: the player loop, contacts and scenes.
// Engine is the host's hook: it runs frames and delivers contacts as the engine would.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Engine
    {
        sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int frame;
            public double resumeAt;
        }

        const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<string> loaded = new List<string>();
        static string scene = "";
        static string pending;
        static bool inFrame;
        static int frames;
        static double clock;

        /// <summary>
        /// One frame: Start on each script that has not started, then FixedUpdate and Update on
        /// each, in creation order, then the coroutines. Only scripts that are enabled on an active
        /// object when the frame begins take part. A scene opened during the frame opens at its end.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            frames++;
            clock += deltaTime;
            inFrame = true;
            try
            {
                List<MonoBehaviour> live = scripts.Where(Runs).ToList();
                foreach (MonoBehaviour script in live)
                {
                    if (Runs(script) && started.Add(script))
                    {
                        Call(script, "Start");
                    }
                }
                foreach (string step in new[] { "FixedUpdate", "Update" })
                {
                    foreach (MonoBehaviour script in live.Where(Runs))
                    {
                        Call(script, step);
                    }
                }
                foreach (Routine routine in routines.ToList())
                {
                    if (routine.frame < frames && clock >= routine.resumeAt - 1e-6 && Runs(routine.owner))
                    {
                        Advance(routine);
                    }
                }
            }
            finally
            {
                inFrame = false;
            }
            if (pending != null)
            {
                string next = pending;
                pending = null;
                Open(next);
            }
        }

        /// <summary>Runs frames of deltaTime until seconds have passed.</summary>
        public static void Run(float seconds, float deltaTime = 0.02f)
        {
            for (float passed = 0f; passed < seconds - 1e-4f; passed += deltaTime)
            {
                Frame(deltaTime);
            }
        }

        /// <summary>
        /// A contact: body's scripts get OnTriggerEnter2D(other), as long as other is enabled and
        /// both objects are active. Physics is not simulated, so the host says what touches what.
        /// </summary>
        public static void Touch(GameObject body, Collider2D other)
        {
            if (other.enabled && other.gameObject.activeSelf && body.activeSelf)
            {
                Send(body, "OnTriggerEnter2D", other);
            }
        }

        internal static void Added(Component component)
        {
            if (component is MonoBehaviour script)
            {
                scripts.Add(script);
            }
        }

        internal static void Send(GameObject target, string methodName, params object[] args)
        {
            foreach (MonoBehaviour script in target.Components.OfType<MonoBehaviour>().ToList())
            {
                Call(script, methodName, args);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Advance(new Routine { owner = owner, body = body });
            return new Coroutine();
        }

        internal static string ActiveScene => scene;
        internal static int ActiveIndex => loaded.IndexOf(scene);

        internal static void Load(string sceneName)
        {
            if (inFrame)
            {
                pending = sceneName;
            }
            else
            {
                Open(sceneName);
            }
        }

        internal static void Load(int index) => Load(loaded[index]);

        static bool Runs(MonoBehaviour script) =>
            script.enabled && script.gameObject.activeSelf && scripts.Contains(script);

        static void Advance(Routine routine)
        {
            routines.Remove(routine);
            if (routine.body.MoveNext())
            {
                routine.frame = frames;
                routine.resumeAt = clock + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0f);
                routines.Add(routine);
            }
        }

        /// <summary>The old scene's started scripts get OnDestroy and its objects leave the loop.</summary>
        static void Open(string sceneName)
        {
            List<MonoBehaviour> leaving = scripts.Where(started.Contains).ToList();
            scripts.Clear();
            started.Clear();
            routines.Clear();
            scene = sceneName;
            if (!loaded.Contains(sceneName))
            {
                loaded.Add(sceneName);
            }
            foreach (MonoBehaviour script in leaving)
            {
                Call(script, "OnDestroy");
            }
        }

        static void Call(MonoBehaviour script, string methodName, params object[] args)
        {
            for (System.Type type = script.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(AnyInstance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == args.Length);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(script, args);
                    }
                    catch (TargetInvocationException e)
                    {
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                    return;
                }
            }
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    namespace SceneManagement
    {
        public struct Scene
        {
            public string name => Engine.ActiveScene;
        }

        public static class SceneManager
        {
            /// <summary>Opens sceneName at the end of the current frame, or at once outside a frame.</summary>
            public static void LoadScene(string sceneName) => Engine.Load(sceneName);

            public static Scene GetActiveScene() => new Scene();
        }
    }

    public static class Application
    {
        /// <summary>The open scene's index, in the order scenes were first opened.</summary>
        public static int loadedLevel => Engine.ActiveIndex;

        public static void LoadLevel(int index) => Engine.Load(index);

        /// <summary>The device's language: the process's UI culture. Chinese is reported by its script, as phones do.</summary>
        public static SystemLanguage systemLanguage =>
            System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName switch
            {
                "pt" => SystemLanguage.Portuguese,
                "en" => SystemLanguage.English,
                "ru" => SystemLanguage.Russian,
                "es" => SystemLanguage.Spanish,
                "ja" => SystemLanguage.Japanese,
                "zh" => Traditional(System.Globalization.CultureInfo.CurrentUICulture)
                    ? SystemLanguage.ChineseTraditional
                    : SystemLanguage.ChineseSimplified,
                "id" => SystemLanguage.Indonesian,
                "fr" => SystemLanguage.French,
                "it" => SystemLanguage.Italian,
                "ar" => SystemLanguage.Arabic,
                "de" => SystemLanguage.German,
                "nl" => SystemLanguage.Dutch,
                "el" => SystemLanguage.Greek,
                "ko" => SystemLanguage.Korean,
                _ => SystemLanguage.Unknown,
            };

        /// <summary>Whether the culture or one of its parents is zh-Hant (zh-TW, zh-HK, zh-MO).</summary>
        static bool Traditional(System.Globalization.CultureInfo culture)
        {
            for (; culture.Name != ""; culture = culture.Parent)
            {
                if (culture.Name == "zh-Hant")
                {
                    return true;
                }
            }
            return false;
        }
    }

    public enum SystemLanguage
    {
        Arabic,
        Chinese,
        ChineseSimplified,
        ChineseTraditional,
        Dutch,
        English,
        French,
        German,
        Greek,
        Indonesian,
        Italian,
        Japanese,
        Korean,
        Portuguese,
        Russian,
        Spanish,
        Unknown,
    }

    /// <summary>Saved settings, in memory. A key holds an int or a float, and reads as the default as the other.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key, int defaultValue = 0) =>
            values.TryGetValue(key, out object value) && value is int number ? number : defaultValue;

        public static float GetFloat(string key, float defaultValue = 0f) =>
            values.TryGetValue(key, out object value) && value is float number ? number : defaultValue;

        public static void SetInt(string key, int value) => values[key] = value;

        public static void SetFloat(string key, float value) => values[key] = value;

        public static void DeleteAll() => values.Clear();
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.Error.WriteLine(message);
    }
}
