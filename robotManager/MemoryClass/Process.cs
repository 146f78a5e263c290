using WowGame;

namespace robotManager.MemoryClass
{
    /// <summary>
    /// Game processes (the game stand-in's, which run inside this program).
    /// </summary>
    public static class Process
    {
        /// <summary>Starts the game on a world file; returns its process id.</summary>
        public static int Start(string worldFile)
        {
            return Game.Start(worldFile).ProcessId;
        }
    }
}
