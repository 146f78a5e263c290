using System;
using System.Globalization;

namespace robotManager.Helpful
{
    public static class Time
    {
        /// <summary>
        /// Today as yyyy-MM-dd, fit for a file name.
        /// </summary>
        public static string FileDate()
        {
            return DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
