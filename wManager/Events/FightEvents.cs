/*
 * Raises the fight events and logs any exception a handler throws instead of passing it to the
 * caller. OnFightEnd carries only the guid; start and loop pass the unit with a CancelEventArgs,
 * and the launch method returns whether any handler set Cancel.
 */
using System;
using System.ComponentModel;
using robotManager.Helpful;
using wManager.Wow.ObjectManager;

namespace wManager.Events
{
    public static class FightEvents
    {
        public delegate void FightEndHandler(ulong guid);
        public delegate void FightTargetHandler(WoWUnit unit, CancelEventArgs cancelable);

        public static event FightEndHandler OnFightEnd;
        public static event FightTargetHandler OnFightStart;
        public static event FightTargetHandler OnFightLoop;

        public static void Launch(ulong guid)
        {
            try
            {
                OnFightEnd?.Invoke(guid);
            }
            catch (Exception e)
            {
                Logging.WriteError("FightEvents > Launch(): " + e, true);
            }
        }

        /// <summary>
        /// Returns true when a handler cancels the fight.
        /// </summary>
        public static bool LaunchStart(WoWUnit unit)
        {
            return Raise(OnFightStart, unit);
        }

        public static bool LaunchLoop(WoWUnit unit)
        {
            return Raise(OnFightLoop, unit);
        }

        /// <summary>
        /// A new CancelEventArgs starts with Cancel false, so with no subscribers the result is
        /// false. If one handler throws, later handlers in the invocation list do not run, but a
        /// Cancel already set by earlier ones is still returned.
        /// </summary>
        private static bool Raise(FightTargetHandler handler, WoWUnit unit)
        {
            var cancelable = new CancelEventArgs();
            try
            {
                handler?.Invoke(unit, cancelable);
            }
            catch (Exception e)
            {
                Logging.WriteError("FightEvents > Raise(): " + e, true);
            }
            return cancelable.Cancel;
        }
    }
}
