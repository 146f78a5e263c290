namespace robotManager.Helpful
{
    /// <summary>
    /// No translation table ships, so every text is returned as written.
    /// </summary>
    public static class Translate
    {
        public static string Get(string text)
        {
            return text;
        }
    }
}
