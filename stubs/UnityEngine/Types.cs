// Stand-in for the Unity engine, which is not on these machines: only the members that the game's
// scripts call, doing for them what the engine does. See EngineHost for the host's side.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public static class Mathf
    {
        public static float Abs(float f) => Math.Abs(f);
    }

    /// <summary>Yielded by a coroutine to resume after that much game time.</summary>
    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    /// <summary>A running routine, resumed by EngineHost when it is due.</summary>
    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal int resumeFrame;
        internal double resumeTime;
    }

    /// <summary>The log goes to standard error, apart from what the host prints.</summary>
    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public class TextAsset : Object
    {
        public string text { get; }

        public TextAsset(string text) { this.text = text; }
    }

    public static class Resources
    {
        /// <summary>The file at &lt;output&gt;/Resources/&lt;path&gt;.* (any extension), or null.</summary>
        public static Object Load(string path)
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            string file = Directory.Exists(folder) ? Directory.EnumerateFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            return file == null ? null : new TextAsset(File.ReadAllText(file));
        }
    }

    /// <summary>The languages that the scripts name; any other reads as Unknown.</summary>
    public enum SystemLanguage
    {
        Chinese, Danish, Dutch, English, Finnish, French, German, Greek, Indonesian, Italian, Japanese,
        Korean, Norwegian, Polish, Portuguese, Russian, SerboCroatian, Spanish, Swedish, Thai, Turkish,
        Vietnamese, Unknown
    }

    public static class Application
    {
        /// <summary>The machine's UI language, matched by its English name.</summary>
        public static SystemLanguage systemLanguage =>
            Enum.TryParse(CultureInfo.GetCultureInfo(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName).EnglishName, out SystemLanguage language)
                ? language : SystemLanguage.Unknown;
    }
}
