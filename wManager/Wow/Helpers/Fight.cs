/*
 * Shared combat state: a lock object, an in-combat flag and the time combat started, with the
 * elapsed time derived from Others.Times.
 */
using robotManager.Helpful;

namespace wManager.Wow.Helpers
{
    public static class Fight
    {
        public static readonly object FightLock = new object();

        public static bool InFight { get; set; }

        public static long CombatStartAtTime { get; set; }

        public static long CombatStartSince
        {
            // Elapsed time in the unit of Others.Times; meaningful only once CombatStartAtTime has
            // been set.
            get { return Others.Times - CombatStartAtTime; }
        }
    }
}
