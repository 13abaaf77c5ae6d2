/*
 * Loads and saves flat key=value settings files through a dictionary, with typed lookups that fall
 * back to a default given by the caller. Read returns an empty dictionary for a missing file, and
 * Write rewrites the whole file from the dictionary.
 */
using System.Collections.Generic;
using System.IO;

namespace Configuration
{
    /// <summary>
    /// setting.ini: plain key=value lines.
    /// </summary>
    public static class SettingIni
    {
        public static Dictionary<string, string> Read(string path)
        {
            Dictionary<string, string> settings = new Dictionary<string, string>();
            if (!File.Exists(path)) return settings;
            foreach (string line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                // Lines without '=' or starting with it are skipped, and a repeated key keeps its
                // last value.
                if (i > 0) settings[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            return settings;
        }

        public static string Get(Dictionary<string, string> settings, string key, string value)
        {
            return settings.ContainsKey(key) ? settings[key] : value;
        }

        public static int Get(Dictionary<string, string> settings, string key, int value)
        {
            int result;
            // A value that is present but not a whole number also yields the default.
            return settings.ContainsKey(key) && int.TryParse(settings[key], out result) ? result : value;
        }

        public static void Write(string path, Dictionary<string, string> settings)
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> setting in settings)
                lines.Add(setting.Key + "=" + setting.Value);
            File.WriteAllLines(path, lines.ToArray());
        }
    }
}
