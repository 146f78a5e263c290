/*
 * Writes timestamped, tagged log lines to the console and appends them to a file in a Logs folder,
 * named by Time.FileDate(). Every public writer goes through Add, which holds one lock, so lines
 * from different threads neither interleave on the console nor collide on the file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace robotManager.Helpful
{
    public static class Logging
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// Only stored and read by others; Add never uses it.
        /// </summary>
        public static string Status { get; set; } = "";

        public static void Write(string text)
        {
            Add("", text, true);
        }

        /// <summary>
        /// showLine false keeps the line out of the console; the log file always gets it.
        /// </summary>
        public static void WriteError(string text, bool showLine = true)
        {
            Add("[Error] ", text, showLine);
        }

        public static void WriteDebug(string text)
        {
            Add("[Debug] ", text, true);
        }

        public static void WriteFight(string text)
        {
            Add("[Fight] ", text, true);
        }

        public static void WriteNavigator(string text)
        {
            Add("[Navigator] ", text, true);
        }

        private static void Add(string tag, string text, bool toConsole)
        {
            // WriteError("x") at 14:05:09 gives "14:05:09 - [Error] x".
            string line = DateTime.Now.ToString("HH:mm:ss") + " - " + tag + text;
            lock (_lock)
            {
                if (toConsole)
                    Console.WriteLine(line);
                try
                {
                    // The folder sits beside the executable. It is created on every call if it is
                    // missing, and CreateDirectory does nothing when it already exists.
                    string folder = Path.Combine(Application.StartupPath, "Logs");
                    Directory.CreateDirectory(folder);
                    File.AppendAllText(Path.Combine(folder, Time.FileDate() + ".log"), line + Environment.NewLine);
                }
                catch (Exception e)
                {
                    // A failed file write is reported only on the console, even for a line that
                    // was kept off it, and is never rethrown.
                    Console.WriteLine("Logging > Add(): " + e.Message);
                }
            }
        }
    }
}
