/*
 * Reads named values of any type from one thread-safe dictionary shared by the whole process.
 */
using System;
using System.Collections.Concurrent;

namespace robotManager.Helpful
{
    /// <summary>
    /// Named values shared across the program.
    /// </summary>
    public static class Var
    {
        private static readonly ConcurrentDictionary<string, object> _vars = new ConcurrentDictionary<string, object>();

        public static bool Exist(string name)
        {
            return _vars.ContainsKey(name);
        }

        public static bool IsType(string name, Type type)
        {
            object value;
            // A null value fails IsInstanceOfType, so a name holding null counts as being of no
            // type.
            return _vars.TryGetValue(name, out value) && type.IsInstanceOfType(value);
        }

        public static T GetVar<T>(string name)
        {
            object value;
            // A missing name and a value of another type both give default(T), e.g. 0 for int, so
            // the result alone cannot tell these cases apart.
            return _vars.TryGetValue(name, out value) && value is T ? (T)value : default(T);
        }
    }
}
