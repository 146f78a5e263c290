using System;
using robotManager.Helpful;
using wManager.Wow.Memory;

namespace wManager.Wow.Helpers
{
    /// <summary>
    /// The bot's entry into the attached game: its script runner and the client functions the bot calls.
    /// </summary>
    public static class Hook
    {
        internal static WowGame.Game Game
        {
            get { return WowMemory.IsAttached ? WowGame.Game.ByProcessId(WowMemory.ProcessId) : null; }
        }

        public static bool IsInstalled
        {
            get { return Game != null; }
        }

        public static bool AllowFrameLock
        {
            get { return IsInstalled; }
        }

        private static WowGame.Game Attached
        {
            get
            {
                WowGame.Game game = Game;
                if (game == null)
                    throw new InvalidOperationException("Not attached to the game.");
                return game;
            }
        }

        /// <summary>Runs Lua text in the game.</summary>
        public static void RunLua(string code)
        {
            Attached.Execute(code);
        }

        /// <summary>A Lua global of the game as text (null when it is no string or number).</summary>
        public static string GetLuaText(string globalName)
        {
            return Attached.GetText(globalName);
        }

        /// <summary>Clicks the world at a position (places a spell that waits for a target point).</summary>
        public static bool ClickTerrain(Vector3 position)
        {
            return Attached.ClickTerrain(position.X, position.Y, position.Z);
        }

        public static void ClickToMove(Vector3 position)
        {
            Attached.ClickToMove(position.X, position.Y, position.Z);
        }

        public static void StopMove()
        {
            Attached.StopMove();
        }

        public static void SetFacing(float facing)
        {
            Attached.SetFacing(facing);
        }

        /// <summary>Right-clicks the object of that guid: targets a unit (attacks it when hostile), opens an object or an NPC's window.</summary>
        public static bool Interact(ulong guid)
        {
            return Attached.Interact(guid);
        }

        /// <summary>The game's line test: true when the world blocks the line between the points.</summary>
        public static bool TraceLine(Vector3 from, Vector3 to)
        {
            return Attached.TraceLine(from.X, from.Y, from.Z, to.X, to.Y, to.Z);
        }
    }
}
