using System;

namespace robotManager.Helpful
{
    public static class Extensions
    {
        public static bool IsZero(this ulong value)
        {
            return value == 0;
        }

        public static bool IsNotZero(this ulong value)
        {
            return value != 0;
        }

        /// <summary>
        /// The enum value's name, e.g. ContinentId.Cosmic gives "Cosmic".
        /// </summary>
        public static string ToStringUtf8(this Enum value)
        {
            return value.ToString();
        }
    }
}
