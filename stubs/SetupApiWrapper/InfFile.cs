// Replacement for the SetupAPI INF reader wrapper (SetupApiWrapper): only the members
// SetupApiWrapperHelper calls. Reads the INF file itself: [sections] (names ignore case, repeated
// sections are merged), ';' comments, '\' line continuation, "key = field, field" lines with
// quotes stripped, and %token% replaced from [Strings].
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SetupApiWrapper
{
    public static class InfErrorConstants
    {
        public const uint ERROR_LINE_NOT_FOUND = 0xE0000102;
    }

    public class InfFile : IDisposable
    {
        private readonly string path;
        private readonly Dictionary<string, List<string[]>> sections = new Dictionary<string, List<string[]>>(StringComparer.OrdinalIgnoreCase);

        public InfFile(string path)
        {
            this.path = path;
        }

        public string LastMessage { get; private set; } = "";

        // 0 when the file was read; otherwise non-zero, with LastMessage saying why.
        public int Open()
        {
            string[] lines;
            try
            {
                // File.ReadAllLines reads a file without a byte-order mark as UTF-8, whereas
                // SetupAPI reads such an INF in the system ANSI code page, so non-ASCII text can
                // come out differently.
                lines = File.ReadAllLines(path);
            }
            catch (Exception e)
            {
                LastMessage = e.Message;
                return 1;
            }

            var raw = new Dictionary<string, List<string[]>>(StringComparer.OrdinalIgnoreCase);
            List<string[]> current = null;
            for (int n = 0; n < lines.Length; n++)
            {
                string line = StripComment(lines[n]);
                while (line.EndsWith("\\") && n + 1 < lines.Length)
                {
                    line = line.Substring(0, line.Length - 1) + StripComment(lines[++n]);
                }
                if (line.StartsWith("[") && line.Contains("]"))
                {
                    string name = line.Substring(1, line.IndexOf(']') - 1).Trim();
                    if (!raw.TryGetValue(name, out current))
                    {
                        raw[name] = current = new List<string[]>();
                    }
                }
                else if (line.Length > 0 && current != null)
                {
                    current.Add(Split(line));
                }
            }

            var strings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string[] fields in raw.TryGetValue("Strings", out current) ? current : new List<string[]>())
            {
                if (fields[0] != null)
                {
                    strings[fields[0]] = fields[1];
                }
            }
            foreach (KeyValuePair<string, List<string[]>> section in raw)
            {
                sections[section.Key] = section.Value.Select(fields => fields.Select(f => Substitute(f, strings)).ToArray()).ToList();
            }
            LastMessage = "";
            return 0;
        }

        // The line of the section whose key (after substitution) is key; null when there is none.
        public InfLine FindFirstKey(string section, string key)
        {
            List<string[]> lines;
            if (!sections.TryGetValue(section, out lines))
            {
                LastMessage = "Section [" + section + "] not found";
                return null;
            }
            int index = lines.FindIndex(fields => string.Equals(fields[0], key, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
            {
                LastMessage = "Key \"" + key + "\" not found in [" + section + "]";
                return null;
            }
            return new InfLine(lines, index);
        }

        public void Dispose() { }

        private static string StripComment(string line)
        {
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                quoted ^= line[i] == '"';
                if (line[i] == ';' && !quoted)
                {
                    return line.Substring(0, i).Trim();
                }
            }
            return line.Trim();
        }

        // { key or null, field 1, field 2, ... }: commas and '=' inside quotes do not split.
        private static string[] Split(string line)
        {
            var fields = new List<string> { null };
            var text = new StringBuilder();
            bool quoted = false;
            foreach (char c in line)
            {
                // Each quote only toggles the quoted state, so a doubled quote inside a quoted
                // field yields no character here, whereas INF syntax reads it as one literal
                // quote.
                if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (c == '=' && !quoted && fields.Count == 1 && fields[0] == null)
                {
                    fields[0] = text.ToString().Trim();
                    text.Clear();
                }
                else if (c == ',' && !quoted)
                {
                    fields.Add(text.ToString().Trim());
                    text.Clear();
                }
                else
                {
                    text.Append(c);
                }
            }
            fields.Add(text.ToString().Trim());
            return fields.ToArray();
        }

        private static string Substitute(string field, Dictionary<string, string> strings)
        {
            if (field == null)
            {
                return null;
            }
            return Regex.Replace(field, "%([^%]*)%", m =>
            {
                string value;
                return m.Groups[1].Value.Length == 0 ? "%" : strings.TryGetValue(m.Groups[1].Value, out value) ? value : m.Value;
            });
        }
    }

    public class InfLine
    {
        private const uint ERROR_INVALID_PARAMETER = 87;
        private readonly List<string[]> lines;
        private int index;

        internal InfLine(List<string[]> lines, int index)
        {
            this.lines = lines;
            this.index = index;
        }

        public uint LastError { get; private set; }

        // Field 0 is the key ("" when the line has none), 1.. the comma-separated values.
        public int GetString(int field, out string value)
        {
            string[] fields = lines[index];
            value = field >= 0 && field < fields.Length ? fields[field] ?? "" : null;
            LastError = value == null ? ERROR_INVALID_PARAMETER : 0;
            return value == null ? 1 : 0;
        }

        // Moves to the next line of the same section.
        public int FindNextLine()
        {
            if (index + 1 >= lines.Count)
            {
                LastError = InfErrorConstants.ERROR_LINE_NOT_FOUND;
                return 1;
            }
            index++;
            LastError = 0;
            return 0;
        }
    }
}
