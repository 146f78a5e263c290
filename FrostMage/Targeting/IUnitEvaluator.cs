/*
 * Contract for judging whether a unit can be targeted, and reporting combat reach.
 */
using wManager.Wow.ObjectManager;

namespace Targeting
{
    internal interface IUnitEvaluator
    {
        bool CanTarget(WoWUnit unit, bool force = false);

        float GetCombatReach();
    }
}
