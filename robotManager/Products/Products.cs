namespace robotManager.Products
{
    /// <summary>
    /// Run state of the product, set by the start program and read by the library.
    /// </summary>
    public static class Products
    {
        private static volatile bool _isStarted;
        private static volatile bool _inPause;

        public static bool IsStarted
        {
            get { return _isStarted; }
            set { _isStarted = value; }
        }

        public static bool InPause
        {
            get { return _inPause; }
            set { _inPause = value; }
        }
    }
}
