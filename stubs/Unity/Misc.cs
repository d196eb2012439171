// Stand-in for small Unity statics and attributes: Debug, Application, PlayerPrefs, WWW, Screen, Input, GUI, LayerMask.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RangeAttribute : Attribute
    {
        public readonly float min;
        public readonly float max;

        public RangeAttribute(float min, float max)
        {
            this.min = min;
            this.max = max;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;

        public RequireComponent(Type requiredComponent)
        {
            m_Type0 = requiredComponent;
        }
    }

    // Console output, safe from any thread.
    public static class Debug
    {
        static readonly object s_lock = new object();

        static void Write(string prefix, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            lock (s_lock)
            {
                Console.WriteLine(prefix + text);
            }
        }

        public static void Log(object message)
        {
            Write("", message);
        }

        public static void LogFormat(string format, params object[] args)
        {
            Write("", string.Format(format, args));
        }

        public static void LogWarning(object message)
        {
            Write("Warning: ", message);
        }

        public static void LogWarning(object message, Object context)
        {
            // context is ignored here; Unity uses it to link the message to that object in the
            // Editor.
            Write("Warning: ", message);
        }

        public static void LogError(object message)
        {
            Write("Error: ", message);
        }

        public static void LogException(Exception exception)
        {
            Write("Exception: ", exception);
        }
    }

    public enum NetworkReachability
    {
        NotReachable,
        ReachableViaCarrierDataNetwork,
        ReachableViaLocalAreaNetwork,
    }

    public static class Application
    {
        /// <summary>
        /// Only an auto-property here, so setting it does nothing else, while Unity uses it to cap
        /// the frame rate.
        /// </summary>
        public static int targetFrameRate { get; set; } = -1;

        public static NetworkReachability internetReachability
        {
            // A fixed answer; Unity reports the device's actual connection.
            get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
        }
    }

    // Kept in a file between runs: UNITY_PLAYERPREFS if set, else ~/.bombbattle_prefs.
    public static class PlayerPrefs
    {
        static readonly object s_lock = new object();
        static Dictionary<string, object> s_values;

        static string FilePath
        {
            get
            {
                string env = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS");
                if (!string.IsNullOrEmpty(env))
                {
                    return env;
                }
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".bombbattle_prefs");
            }
        }

        static Dictionary<string, object> Values
        {
            get
            {
                if (s_values == null)
                {
                    s_values = new Dictionary<string, object>();
                    try
                    {
                        if (File.Exists(FilePath))
                        {
                            foreach (string line in File.ReadAllLines(FilePath))
                            {
                                string[] p = line.Split('\t');
                                if (p.Length != 3)
                                {
                                    continue;
                                }
                                string key = Unescape(p[1]), val = Unescape(p[2]);
                                if (p[0] == "i")
                                {
                                    s_values[key] = int.Parse(val, CultureInfo.InvariantCulture);
                                }
                                else if (p[0] == "f")
                                {
                                    s_values[key] = float.Parse(val, CultureInfo.InvariantCulture);
                                }
                                else
                                {
                                    s_values[key] = val;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.LogWarning("PlayerPrefs: could not read " + FilePath + ": " + e.Message);
                    }
                }
                return s_values;
            }
        }

        static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char c = s[++i];
                    sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
                }
                else
                {
                    sb.Append(s[i]);
                }
            }
            return sb.ToString();
        }

        static T Get<T>(string key, T defaultValue)
        {
            lock (s_lock)
            {
                object v;
                return Values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
            }
        }

        static void Set(string key, object value)
        {
            lock (s_lock)
            {
                Values[key] = value;
            }
        }

        public static int GetInt(string key) { return Get(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static float GetFloat(string key) { return Get(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Get(key, defaultValue); }
        public static string GetString(string key) { return Get(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }

        public static bool HasKey(string key)
        {
            lock (s_lock)
            {
                return Values.ContainsKey(key);
            }
        }

        public static void DeleteKey(string key)
        {
            lock (s_lock)
            {
                Values.Remove(key);
            }
        }

        public static void Save()
        {
            lock (s_lock)
            {
                if (s_values == null)
                {
                    return;
                }
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, object> kv in s_values)
                {
                    string kind = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                    string val = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture)
                        : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                    sb.Append(kind).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(val)).Append('\n');
                }
                try
                {
                    string tmp = FilePath + ".tmp";
                    File.WriteAllText(tmp, sb.ToString());
                    File.Move(tmp, FilePath, true);
                }
                catch (Exception e)
                {
                    Debug.LogWarning("PlayerPrefs: could not write " + FilePath + ": " + e.Message);
                }
            }
        }
    }

    // Fetches in the background (http(s) and file:// URLs); a coroutine yielding it waits until done.
    public class WWW
    {
        static readonly HttpClient s_http = new HttpClient { Timeout = TimeSpan.FromSeconds(15) };

        readonly string m_url;
        volatile bool m_done;
        byte[] m_bytes;
        string m_error;

        public WWW(string url)
        {
            m_url = url;
            Task.Run(Fetch);
        }

        void Fetch()
        {
            try
            {
                if (m_url.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
                {
                    m_bytes = File.ReadAllBytes(new Uri(m_url).LocalPath);
                }
                else
                {
                    using (HttpResponseMessage resp = s_http.GetAsync(m_url).GetAwaiter().GetResult())
                    {
                        m_bytes = resp.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                        if (!resp.IsSuccessStatusCode)
                        {
                            m_error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                m_error = e.GetBaseException().Message;
            }
            finally
            {
                m_done = true;
            }
        }

        public string url { get { return m_url; } }
        public bool isDone { get { return m_done; } }
        public string error { get { return m_done ? m_error : null; } }
        public byte[] bytes { get { return m_done && m_bytes != null ? m_bytes : new byte[0]; } }

        public string text
        {
            get
            {
                byte[] b = bytes;
                int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, skip, b.Length - skip);
            }
        }
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed 1280 by 720; Unity reports the current screen or window size.
        /// </summary>
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
    }

    // No keys, mouse or touches here.
    public static class Input
    {
        public static float GetAxis(string axisName)
        {
            // This always returns 0 for any name; Unity reads the named input axis and throws
            // ArgumentException for a name not set up in the Input Manager.
            return 0f;
        }
    }

    public class GUIStyle
    {
        public int fontSize;
    }

    public static class GUI
    {
        /// <summary>
        /// Draws nothing; Unity draws the label, and only from within OnGUI.
        /// </summary>
        public static void Label(Rect position, string text, GUIStyle style)
        {
        }
    }

    public struct LayerMask
    {
        static readonly string[] s_builtin = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

        public static int NameToLayer(string layerName)
        {
            // Only the built-in layer names resolve; Unity also resolves user layers defined in
            // the project's Tag Manager, and gives -1 for unknown names as here.
            int i = Array.IndexOf(s_builtin, layerName);
            return string.IsNullOrEmpty(layerName) ? -1 : i;
        }
    }
}
