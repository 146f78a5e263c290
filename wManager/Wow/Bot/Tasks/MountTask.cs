/*
 * Dismounts the player through the game's Lua Dismount() and can poll until the mount is gone.
 */
using System;
using System.Threading;
using robotManager.Helpful;
using wManager.Wow.Helpers;
using Timer = robotManager.Helpful.Timer;

namespace wManager.Wow.Bot.Tasks
{
    public static class MountTask
    {
        /// <summary>
        /// Leaves the mount; with wait, returns once dismounted or after waitMs.
        /// </summary>
        public static void DismountMount(bool stopMove = true, bool wait = true, int waitMs = 1000)
        {
            try
            {
                if (!ObjectManager.ObjectManager.Me.IsMounted)
                    return;
                if (stopMove)
                    MovementManager.StopMove();
                Lua.LuaDoString("Dismount()");
                // The timeout starts after the Lua call. With wait false the loop never runs. With
                // waitMs 1000 the method returns after about a second even if the player is still
                // mounted, and it does not report which case happened.
                Timer timeOut = new Timer(waitMs);
                while (wait && ObjectManager.ObjectManager.Me.IsMounted && !timeOut.IsReady)
                    Thread.Sleep(10);
            }
            catch (Exception e)
            {
                Logging.WriteError("MountTask > DismountMount(): " + e, true);
            }
        }
    }
}
