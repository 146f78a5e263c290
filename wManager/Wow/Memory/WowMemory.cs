using System;
using robotManager.Helpful;
using wManager.Wow.Helpers;
using Process = robotManager.MemoryClass.Process;

namespace wManager.Wow.Memory
{
    /// <summary>
    /// The attached game process: its memory and the frame lock.
    /// </summary>
    public static class WowMemory
    {
        private static readonly object _lock = new object();
        private static int _frameLockDepth;

        public static MemoryRobot.Memory Memory { get; private set; }

        public static int ProcessId
        {
            get { return Memory == null ? 0 : Memory.ProcessId; }
        }

        public static bool IsAttached
        {
            get { return Memory != null && Memory.IsRunning; }
        }

        /// <summary>
        /// Starts the game on the world file named on the command line and attaches to it.
        /// </summary>
        public static bool AttachGame(string worldFile)
        {
            try
            {
                return Attach(Process.Start(worldFile));
            }
            catch (Exception e)
            {
                Logging.WriteError("WowMemory > AttachGame(): " + e, true);
                return false;
            }
        }

        public static bool Attach(int processId)
        {
            try
            {
                lock (_lock)
                {
                    Memory = new MemoryRobot.Memory(processId);
                    _frameLockDepth = 0;
                }
                Logging.Write("Attached to the game process " + processId + ".");
                return true;
            }
            catch (Exception e)
            {
                Logging.WriteError("WowMemory > Attach(): " + e, true);
                return false;
            }
        }

        public static bool FrameIsLocked
        {
            get { return IsAttached && Memory.ReadInt32(Offsets.Client.FrameLocked, true) != 0; }
        }

        /// <summary>
        /// Pauses the game's frames. Locks nest: the game runs again once each LockFrame has had its UnlockFrame.
        /// </summary>
        public static void LockFrame()
        {
            lock (_lock)
            {
                if (!Hook.AllowFrameLock)
                    return;
                _frameLockDepth++;
                Hook.Game.LockFrame();
            }
        }

        /// <summary>
        /// Ends one LockFrame; force ends them all.
        /// </summary>
        public static void UnlockFrame(bool force = false)
        {
            lock (_lock)
            {
                if (!force && _frameLockDepth > 1)
                {
                    _frameLockDepth--;
                    return;
                }
                _frameLockDepth = 0;
                if (Hook.IsInstalled)
                    Hook.Game.UnlockFrame();
            }
        }
    }
}
