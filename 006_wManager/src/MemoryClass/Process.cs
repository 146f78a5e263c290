using System;
using System.Linq;
using WowGame;

namespace robotManager.MemoryClass
{
    /// <summary>
    /// The game processes running on this machine (the game stand-in's process table).
    /// </summary>
    public static class Process
    {
        public static int[] GetProcessIds(string processName = "Wow")
        {
            return Game.Running.Where(g => !g.HasExited && string.Equals(g.ProcessName, processName, StringComparison.OrdinalIgnoreCase))
                .Select(g => g.ProcessId).ToArray();
        }

        /// <summary>The file the process was started with (the game's world file), or "" when there is no such process.</summary>
        public static string GetCommandLine(int processId)
        {
            Game game = Game.ByProcessId(processId);
            return game == null ? "" : game.WorldFile;
        }
    }
}
