/*
 * Sends Lua text to the game through Hook and turns the results into C# values. LuaDoString<T>
 * either reads a named global or wraps the chunk in a function to capture its first return value.
 * It then flattens that value to text in a second global, reads it with Hook.GetLuaText, and
 * Convert turns the text into a string, string array, int list, bool, int or float. One lock
 * serializes every run, so one call cannot overwrite another call's result globals.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using robotManager.Helpful;

namespace wManager.Wow.Helpers
{
    /// <summary>
    /// Runs Lua text in the game and reads results back: a named global, or the chunk's first return value.
    /// </summary>
    public static class Lua
    {
        private static readonly object _lock = new object();
        /// <summary>
        /// Receives the wrapped chunk's first return value; it is cleared before each use, so a
        /// failing chunk cannot leave an older result behind.
        /// </summary>
        private const string ResultVar = "__wResult";
        /// <summary>
        /// Marks a table result: the text starts with this character, and each element follows a
        /// copy of it.
        /// </summary>
        private const char Separator = '\u0001';

        public static T LuaDoString<T>(string lua, string resultVar = "")
        {
            lock (_lock)
            {
                // The chunk's value reads as an empty text when the chunk fails or returns nothing; a nil global reads "nil".
                bool returnValue = string.IsNullOrEmpty(resultVar);
                // Convert maps "nil" to false, 0 or an empty array; for a named string global it
                // stays the text "nil".
                string nil = returnValue && typeof(T) == typeof(string) ? "" : "nil";
                try
                {
                    string var = returnValue ? ResultVar : resultVar;
                    if (returnValue)
                        Hook.RunLua(ResultVar + " = nil");
                    // The chunk becomes a function body, so a top-level return is legal; all
                    // results are packed in a table and only the first is kept. The newline before
                    // end stops a trailing line comment in the chunk from swallowing it.
                    Run(returnValue ? "local __t = {(function() " + lua + "\n end)()} " + ResultVar + " = __t[1]" : lua, false);
                    // Tables are flattened by their array part (1 to #v) through tostring;
                    // anything else goes through tostring, so nil becomes "nil". E.g. {3, 4}
                    // becomes separator, "3", separator, "4".
                    Hook.RunLua("local v = " + var + " if type(v) == 'table' then local t = {} for i = 1, #v do t[i] = tostring(v[i]) end " +
                                "__wText = '\\1' .. table.concat(t, '\\1') else __wText = tostring(v) end");
                    string text = Hook.GetLuaText("__wText");
                    return (T)Convert(text == "nil" ? nil : text, typeof(T));
                }
                catch (Exception e)
                {
                    Logging.WriteError("Lua > LuaDoString<" + typeof(T).Name + ">(): " + e, true);
                    // Any exception gives the same fallback as a nil result, after logging.
                    return (T)Convert(nil, typeof(T));
                }
            }
        }

        public static T LuaDoString<T>(List<string> lines)
        {
            // The lines are joined with newlines and run as one chunk whose first return value is
            // read.
            return LuaDoString<T>(string.Join("\n", lines));
        }

        public static void LuaDoString(string command, bool hideErrors = false)
        {
            // Run logs failures unless they are hidden; nothing reaches the caller.
            lock (_lock)
                Run(command, hideErrors);
        }

        /// <summary>Runs macro text ("/cast Name", "/stopattack [stealth]" ...).</summary>
        public static void RunMacroText(string macro)
        {
            // Quoted through ToLuaString, so quotes or backslashes in the macro stay inside the
            // string.
            LuaDoString("RunMacroText(" + ToLuaString(macro) + ")");
        }

        public static string ToLuaString(string text)
        {
            // Backslashes are escaped first, so the backslashes added for quotes and line breaks
            // are not doubled again. E.g. a"b becomes "a\"b" with its surrounding quotes.
            return "\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r") + "\"";
        }

        private static void Run(string lua, bool hideErrors)
        {
            try
            {
                Hook.RunLua(lua);
            }
            catch (Exception e)
            {
                // hideErrors only silences the log; the exception is swallowed either way.
                if (!hideErrors)
                    Logging.WriteError("Lua > " + e.Message + " in: " + lua, true);
            }
        }

        private static object Convert(string text, Type type)
        {
            text = text ?? "nil";
            // A leading separator means a table, e.g. separator "5" separator "7" splits into "5"
            // and "7".
            bool table = text.Length > 0 && text[0] == Separator;
            string[] items = table ? text.Substring(1).Split(Separator) : text == "nil" ? new string[0] : new[] { text };
            // A lone separator is an empty table; without this, Split would return one empty item.
            if (table && text.Length == 1)
                items = new string[0];
            if (type == typeof(string))
                return table ? string.Join(",", items) : text;
            if (type == typeof(string[]))
                return items;
            if (type == typeof(List<int>))
                return items.Select(ToInt).ToList();
            // Lua's true prints as "true" and a numeric 1 also counts; anything else, tables
            // included, reads false.
            if (type == typeof(bool))
                return text == "true" || text == "1";
            if (type == typeof(int))
                return ToInt(text);
            if (type == typeof(float))
                return (float)ToDouble(text);
            // Any other T, such as long or double, throws here; LuaDoString's catch calls Convert
            // again with that T, so the exception reaches the caller.
            throw new NotSupportedException("LuaDoString cannot read a " + type.Name);
        }

        private static double ToDouble(string text)
        {
            double d;
            // Parsed with the invariant culture, so "1.5" reads the same under any system locale;
            // unparseable text, "nil" included, gives 0.
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private static int ToInt(string text)
        {
            // Truncates toward zero: "2.9" gives 2 and "-2.9" gives -2.
            return (int)ToDouble(text);
        }
    }
}
