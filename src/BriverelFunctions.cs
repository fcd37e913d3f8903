/*
 * Helpers shared by the program: path checks that first turn backslashes into the platform
 * separator, a line reader that can drop blank lines, and a comma splitter that honors
 * double-quoted fields.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BriverelFunctions
{
    public static class ApplicationPath
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(LocalPath(path));
        }

        public static bool FileExists(string path)
        {
            return File.Exists(LocalPath(path));
        }

        //Turn Windows separators into the platform's
        internal static string LocalPath(string path)
        {
            // On Linux or macOS "ACLog\WatchList.txt" becomes "ACLog/WatchList.txt"; on Windows
            // the path is unchanged.
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }

    public static class FileFunctions
    {
        //Read the file's lines, skipping blank ones when asked
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            List<string> lines = new List<string>();

            foreach (string line in File.ReadAllLines(ApplicationPath.LocalPath(path)))
            {
                // A line of only spaces or tabs counts as blank, since it trims to length zero.
                if (!skipBlankLines || line.Trim().Length > 0)
                    lines.Add(line);
            }

            return lines;
        }
    }

    public static class StringFunctions
    {
        //Split at commas; a field in double quotes keeps its commas and loses its quotes
        public static List<string> ParseCommaDelimitedData(string data)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;

            foreach (char c in data)
            {
                // Every quote only flips the state and is dropped, so a quote in the middle of a
                // field is removed too.
                if (c == '"')
                    quoted = !quoted;
                else if (c == ',' && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                    field.Append(c);
            }

            // The last field is added even when empty: "" gives one empty field, and "A," gives
            // "A" and "".
            fields.Add(field.ToString());
            return fields;
        }
    }
}
