using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace robotManager.Helpful
{
    public static class Others
    {
        private static readonly Random _random = new Random();
        private static readonly Stopwatch _clock = Stopwatch.StartNew();
        private const string Letters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// Milliseconds since the program started.
        /// </summary>
        public static long Times
        {
            get { return _clock.ElapsedMilliseconds; }
        }

        /// <summary>
        /// A number from 'from' to 'to', both included.
        /// </summary>
        public static int Random(int from, int to)
        {
            lock (_random)
                return _random.Next(from, to + 1);
        }

        /// <summary>
        /// Letters only, so the result can name a Lua global.
        /// </summary>
        public static string GetRandomString(int length)
        {
            StringBuilder sb = new StringBuilder(length);
            for (int i = 0; i < length; i++)
                sb.Append(Letters[Random(0, Letters.Length - 1)]);
            return sb.ToString();
        }

        /// <summary>
        /// 0 when the text is not an integer.
        /// </summary>
        public static int ParseInt(string text)
        {
            int value;
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public static bool ParseUInt(string text, out uint value)
        {
            return uint.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// Accepts '.' or ',' as decimal mark; 0 when the text is not a number.
        /// </summary>
        public static double ParseDouble(string text)
        {
            double value;
            return double.TryParse((text ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>
        /// Body of an HTTP GET of url + args, or "" on any error.
        /// </summary>
        public static string GetRequest(string url, string args)
        {
            try
            {
                using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                    return client.DownloadString(url + args);
            }
            catch (Exception e)
            {
                Logging.WriteError("Others > GetRequest(" + url + args + "): " + e.Message, true);
                return "";
            }
        }

        public static bool ExistFile(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// Splits a name at its capitals: "NpcType" gives "Npc Type"; runs of capitals stay whole.
        /// </summary>
        public static string ReplaceUpperCharBySpaceChar(string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            StringBuilder sb = new StringBuilder(text.Length + 8);
            for (int i = 0; i < text.Length; i++)
            {
                if (i > 0 && char.IsUpper(text[i]) && !char.IsUpper(text[i - 1]) && text[i - 1] != ' ')
                    sb.Append(' ');
                sb.Append(text[i]);
            }
            return sb.ToString();
        }
    }
}
