/*
 * Reads one value from an INI file by scanning it line by line and tracking the last section
 * header seen. The whole file is read again on every call, and nothing is cached.
 */
using System;
using System.IO;
using System.Text;

namespace VELLAVO.Class
{
    /// <summary>
    /// INI文件读取(托管代码,不使用Windows的Profile API)
    /// </summary>
    public class inifiles
    {
        string filename = "";
        public inifiles(string filename)
        {
            this.filename = filename;
        }

        /// <summary>
        /// 读取[section]中key的值,文件、节或键不存在时返回def
        /// </summary>
        public string IniReadValue(string section, string key, string def)
        {
            // A null or empty file name, or a missing file, returns def without reading anything.
            if (string.IsNullOrEmpty(filename) || !File.Exists(filename)) return def;
            string current = null;
            foreach (string line in File.ReadAllLines(filename, Encoding.Default))
            {
                string s = line.Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    current = s.Substring(1, s.Length - 2).Trim();
                    continue;
                }
                int eq = s.IndexOf('=');
                // The check eq > 0 skips lines with no '=' or nothing before it. Section and key
                // match case-insensitively and the first hit wins. The value runs from the first
                // '=', so "a=b=c" gives "b=c". Lines before any header never match a named
                // section.
                if (eq > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(s.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return s.Substring(eq + 1).Trim();
                }
            }
            return def;
        }
    }
}
