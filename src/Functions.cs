/*
 * Holds shared helpers: a settings folder under the user's Documents, file checks and an ASCII
 * line reader that first turn '\' into this platform's separator, and a comma splitter that trims
 * each field. The reader and both existence checks pass through LocalPath, so callers may build
 * paths with '\' anywhere.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>
        /// Writable, and the tests point it at a temporary folder.
        /// </summary>
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "IN-QSO-Party");
    }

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

        // The program joins its paths with a Windows '\': take it as this platform's separator.
        internal static string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }

    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            var lines = File.ReadAllLines(ApplicationPath.LocalPath(path), Encoding.ASCII);
            // With skipBlankLines, whitespace-only lines are dropped too; otherwise every line is
            // kept.
            return lines.Where(line => !skipBlankLines || !string.IsNullOrWhiteSpace(line)).ToList();
        }
    }

    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string line)
        {
            // No quoting: "A, B," gives "A", "B", "", and an empty line gives one empty field.
            return line.Split(',').Select(field => field.Trim()).ToList();
        }
    }
}
