using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZnDatabaseConnection.ZnPub
{
    /// <summary>
    /// Plain key=value ini files in the start-up folder. Keys are read wherever they stand
    /// (a [section] line is passed over), values without the blanks around them; a key that is
    /// written again keeps its line.
    /// </summary>
    public class ZnReadWriteIniFile
    {
        internal static string StartupPath => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>A name alone is in the start-up folder; Windows separators in a path are taken as such.</summary>
        private static string GetPath(string fileName)
        {
            string path = fileName.Replace('\\', Path.DirectorySeparatorChar);
            return Path.IsPathRooted(path) ? path : Path.Combine(StartupPath, path);
        }

        private static List<string> ReadLines(string fileName)
        {
            string path = GetPath(fileName);
            return File.Exists(path) ? new List<string>(FileReadAllLines(path)) : new List<string>();
        }

        /// <summary>The lines of a text file: UTF-8, or the Chinese Windows code page (GB18030) when it is not UTF-8.</summary>
        public static string[] FileReadAllLines(string path)
        {
            byte[] data = File.ReadAllBytes(GetPath(path));
            string text;
            try
            {
                text = new UTF8Encoding(false, true).GetString(data);
            }
            catch (DecoderFallbackException)
            {
                text = Encoding.GetEncoding("GB18030").GetString(data);
            }
            var lines = new List<string>();
            using (var reader = new StringReader(text.TrimStart('\uFEFF')))
            {
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine()) lines.Add(line);
            }
            return lines.ToArray();
        }

        private static int FindKey(List<string> lines, string key)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                int equal = lines[i].IndexOf('=');
                if (equal > 0 && lines[i].Substring(0, equal).Trim().Equals(key, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }

        private static string GetValue(List<string> lines, string key, string defaultValue)
        {
            int index = FindKey(lines, key);
            return index < 0 ? defaultValue : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public string IniReadN(string fileName, string key) => IniReadN(fileName, key, "");

        public string IniReadN(string fileName, string key, string defaultValue) => GetValue(ReadLines(fileName), key, defaultValue);

        /// <summary>Reads several keys at once: each item is { key, default }; the default may be left out.</summary>
        public Dictionary<string, string> IniReadN(string fileName, string[][] keys)
        {
            List<string> lines = ReadLines(fileName);
            var values = new Dictionary<string, string>();
            foreach (string[] item in keys)
                values[item[0]] = GetValue(lines, item[0], item.Length > 1 ? item[1] : "");
            return values;
        }

        public void IniWriteN(string fileName, string key, string value) => IniWriteN(fileName, new[] { new[] { key, value } });

        /// <summary>Writes the key; section names the [section] a new key goes under ("" for none).</summary>
        public void IniWriteN(string fileName, string key, string value, string section)
        {
            List<string> lines = ReadLines(fileName);
            Set(lines, key, value, section);
            Write(fileName, lines);
        }

        /// <summary>Writes several keys at once: each item is { key, value }.</summary>
        public void IniWriteN(string fileName, string[][] keyValues)
        {
            List<string> lines = ReadLines(fileName);
            foreach (string[] item in keyValues) Set(lines, item[0], item.Length > 1 ? item[1] : "", "");
            Write(fileName, lines);
        }

        private static void Set(List<string> lines, string key, string value, string section)
        {
            string line = key + "=" + (value ?? "");
            int index = FindKey(lines, key);
            if (index >= 0)
            {
                lines[index] = line;
                return;
            }
            if (!string.IsNullOrEmpty(section))
            {
                int header = lines.FindIndex(l => l.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase));
                if (header >= 0)
                {
                    lines.Insert(header + 1, line);
                    return;
                }
                lines.Add("[" + section + "]");
            }
            lines.Add(line);
        }

        private static void Write(string fileName, List<string> lines) =>
            File.WriteAllLines(GetPath(fileName), lines, new UTF8Encoding(false));
    }
}
