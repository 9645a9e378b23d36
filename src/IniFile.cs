using System.IO;

namespace PolandV
{
    /// <summary>
    /// Reads a plain ini file of [Section] lines and key=value lines.
    /// </summary>
    public class IniFile
    {
        private string path;

        public IniFile(string path)
        {
            this.path = path;
        }

        /// <summary>
        /// The value of key in section, or "" when that section has no such key.
        /// </summary>
        public string Read(string key, string section)
        {
            string current = null;
            foreach (string line in File.ReadAllLines(this.path))
            {
                string text = line.Trim();
                int equals = text.IndexOf('=');
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    current = text.Substring(1, text.Length - 2).Trim();
                }
                else if (current == section && equals > 0 && text.Substring(0, equals).Trim() == key)
                {
                    return text.Substring(equals + 1).Trim();
                }
            }
            return "";
        }
    }
}
