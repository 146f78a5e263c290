namespace robotManager.Helpful
{
    /// <summary>
    /// Ready once its period (ms) has passed since creation or the last Reset; a period of 0 or
    /// less is ready at once.
    /// </summary>
    public class Timer
    {
        private readonly int _periodMs;
        private long _readyAt;

        public Timer(int ms)
        {
            _periodMs = ms;
            Reset();
        }

        public bool IsReady
        {
            get { return Others.Times >= _readyAt; }
        }

        public void Reset()
        {
            _readyAt = Others.Times + _periodMs;
        }

        public void ForceReady()
        {
            _readyAt = long.MinValue;
        }
    }
}
