using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SkqExtensions
{
    /// <summary>
    /// An ini file in the start-up folder ("[section]" lines and "key=value" lines). A name
    /// without extension gets ".ini".
    /// </summary>
    public class SkqIniFile
    {
        private readonly string _path;

        public SkqIniFile() : this("skqConfig")
        {
        }

        public SkqIniFile(string fileName)
        {
            if (Path.GetExtension(fileName).Length == 0) fileName += ".ini";
            _path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(Application.StartupPath, fileName);
        }

        /// <summary>The key's value in the section, "" when the file, section or key is missing.</summary>
        public string ReadValue(string section, string key)
        {
            var lines = ReadLines();
            int index = FindKey(lines, section, key, out _);
            if (index < 0) return "";
            string line = lines[index];
            return line.Substring(line.IndexOf('=') + 1).Trim();
        }

        /// <summary>Sets the key in the section, adding the section or key when missing.</summary>
        public void WriteValue(string section, string key, string value)
        {
            var lines = ReadLines();
            int index = FindKey(lines, section, key, out int sectionEnd);
            string line = key + "=" + value;
            if (index >= 0) lines[index] = line;
            else if (sectionEnd >= 0) lines.Insert(sectionEnd, line);
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(line);
            }
            File.WriteAllLines(_path, lines, Encoding.Default);
        }

        private List<string> ReadLines()
        {
            return File.Exists(_path) ? new List<string>(File.ReadAllLines(_path, Encoding.Default)) : new List<string>();
        }

        /// <summary>Index of the key's line, or -1; sectionEnd is where a new key of the section goes (-1 without the section).</summary>
        private static int FindKey(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string t = lines[i].Trim();
                if (t.StartsWith("[") && t.EndsWith("]"))
                {
                    if (inSection) return -1;
                    inSection = string.Equals(t.Substring(1, t.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    if (inSection) sectionEnd = i + 1;
                    continue;
                }
                if (!inSection) continue;
                if (t.Length > 0) sectionEnd = i + 1;
                int eq = t.IndexOf('=');
                if (eq > 0 && string.Equals(t.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase)) return i;
            }
            return -1;
        }
    }
}
