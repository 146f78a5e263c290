using System;
using robotManager.Helpful;

namespace wManager.Wow.Helpers
{
    public static class TraceLine
    {
        /// <summary>True when the world blocks the line from the player to the position (no line of sight).</summary>
        public static bool TraceLineGo(Vector3 to)
        {
            try
            {
                return Hook.TraceLine(ObjectManager.ObjectManager.Me.Position, to);
            }
            catch (Exception e)
            {
                Logging.WriteError("TraceLine > TraceLineGo(): " + e, true);
                return true;
            }
        }
    }
}
