using System;
using System.Collections.Generic;
using System.IO;

namespace CT2ManagementTool
{
    /// <summary>
    /// An INI file read and written the way GetPrivateProfileString and WritePrivateProfileString do it: section and key names
    /// are case-insensitive and trimmed, a value is trimmed and loses one pair of surrounding quotes, and a missing key reads as "".
    /// The file is read again on every call, so it need not exist and may be deleted or replaced in between.
    /// </summary>
    public class drvIniFile
    {
        public string path;

        public drvIniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Replaces the value of an existing key in place, or adds the key at the end of its section, or adds the section at the
        /// end of the file. The file and its folder are created when missing.
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = ReadLines();
            int start = FindSection(lines, Section);
            if (start < 0)
            {
                lines.Add("[" + Section + "]");
                lines.Add(Key + "=" + Value);
            }
            else
            {
                int end = SectionEnd(lines, start);
                int index = FindKey(lines, start, end, Key);
                if (index >= 0)
                {
                    lines[index] = Key + "=" + Value;
                }
                else
                {
                    lines.Insert(end, Key + "=" + Value);
                }
            }
            string folder = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }
            File.WriteAllLines(path, lines);
        }

        /// <summary>The value of the key, "" when the file, the section or the key is missing.</summary>
        public string IniReadValue(string Section, string Key)
        {
            List<string> lines = ReadLines();
            int start = FindSection(lines, Section);
            int index = start < 0 ? -1 : FindKey(lines, start, SectionEnd(lines, start), Key);
            if (index < 0)
            {
                return "";
            }
            string value = lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
            if ((value.Length >= 2) && ((value[0] == '"' && value[value.Length - 1] == '"') || (value[0] == '\'' && value[value.Length - 1] == '\'')))
            {
                value = value.Substring(1, value.Length - 2);
            }
            return value;
        }

        /// <summary>The "key=value" lines of the section in file order; empty when the file or the section is missing.</summary>
        public string[] IniReadKeyValuePairs(string Section)
        {
            List<string> lines = ReadLines();
            List<string> pairs = new List<string>();
            int start = FindSection(lines, Section);
            if (start >= 0)
            {
                for (int i = start + 1; i < SectionEnd(lines, start); i++)
                {
                    if (lines[i].IndexOf('=') > 0)
                    {
                        pairs.Add(lines[i].Trim());
                    }
                }
            }
            return pairs.ToArray();
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        private static bool IsSection(string line)
        {
            string text = line.Trim();
            return text.StartsWith("[") && text.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                string text = lines[i].Trim();
                if (IsSection(text) && string.Equals(text.Substring(1, text.Length - 2).Trim(), section.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>The index after the last non-empty line of the section that starts at index start.</summary>
        private static int SectionEnd(List<string> lines, int start)
        {
            int end = start + 1;
            while (end < lines.Count && !IsSection(lines[end]))
            {
                end++;
            }
            while (end > start + 1 && lines[end - 1].Trim().Length == 0)
            {
                end--;
            }
            return end;
        }

        private static int FindKey(List<string> lines, int start, int end, string key)
        {
            for (int i = start + 1; i < end; i++)
            {
                int equalSign = lines[i].IndexOf('=');
                if (equalSign > 0 && string.Equals(lines[i].Substring(0, equalSign).Trim(), key.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
