/*
 * Drives the game's movement keys through pairs of Lua start and stop functions. Each public
 * method passes one pair to Key, which calls the start function, the stop function or both, by the
 * chosen MoveAction. A PressKey sleeps between the two calls. A DownKey must be followed later by
 * an UpKey for the same direction, or the character keeps moving.
 */
using System;
using System.Threading;
using robotManager.Helpful;

namespace wManager.Wow.Helpers
{
    /// <summary>
    /// The game's movement keys: pressed (down, wait, up), held down or let up.
    /// </summary>
    public static class Move
    {
        public enum MoveAction
        {
            PressKey,
            DownKey,
            UpKey
        }

        /// <summary>
        /// ms matters only for PressKey: how long the key stays down, 100 ms by default.
        /// </summary>
        public static void Forward(MoveAction action, int ms = 100)
        {
            Key("MoveForwardStart()", "MoveForwardStop()", action, ms);
        }

        public static void StrafeLeft(MoveAction action, int ms = 100)
        {
            Key("StrafeLeftStart()", "StrafeLeftStop()", action, ms);
        }

        public static void StrafeRight(MoveAction action, int ms = 100)
        {
            Key("StrafeRightStart()", "StrafeRightStop()", action, ms);
        }

        public static void JumpOrAscend(MoveAction action, int ms = 100)
        {
            // The stop call is AscendStop, which pairs with JumpOrAscendStart in the game.
            Key("JumpOrAscendStart()", "AscendStop()", action, ms);
        }

        private static void Key(string down, string up, MoveAction action, int ms)
        {
            try
            {
                // PressKey and DownKey both start the movement; only UpKey skips this.
                if (action != MoveAction.UpKey)
                    Lua.LuaDoString(down);
                if (action == MoveAction.PressKey)
                    Thread.Sleep(ms);
                if (action != MoveAction.DownKey)
                    Lua.LuaDoString(up);
            }
            catch (Exception e)
            {
                // LuaDoString already logs its own Lua failures; this catch covers the sleep and
                // anything else.
                Logging.WriteError("Move > Key(): " + e, true);
            }
        }
    }
}
