/*
 * Answers questions about game and bot state from the game's memory and the product controller.
 * The && operators run cheaper checks first, so later checks run only when the earlier ones pass.
 */
using wManager.Wow.Memory;

namespace wManager.Wow.Helpers
{
    public static partial class Conditions
    {
        public static bool InGameAndConnected
        {
            get
            {
                // Attachment is checked first, so memory is never read from a process that is not
                // attached. The client's in-game flag must be exactly 1.
                return WowMemory.IsAttached && WowMemory.Memory.ReadInt32(Offsets.Client.InGame, true) == 1 &&
                       ObjectManager.ObjectManager.Me.IsValid;
            }
        }

        public static bool ProductIsStarted
        {
            get { return robotManager.Products.Products.IsStarted; }
        }

        public static bool InGameAndConnectedAndAliveAndProductStartedNotInPause
        {
            get
            {
                return ProductIsStarted && !robotManager.Products.Products.InPause && InGameAndConnected &&
                       ObjectManager.ObjectManager.Me.IsAlive;
            }
        }

        /// <summary>Units fight the living player, who is not mounted to ride away from them.</summary>
        public static bool IsAttackedAndCannotIgnore
        {
            get
            {
                var me = ObjectManager.ObjectManager.Me;
                // A mounted player counts as able to ignore attackers, which is why GoToTask keeps
                // moving while mounted.
                return InGameAndConnected && me.IsAlive && !me.IsMounted && ObjectManager.ObjectManager.GetUnitAttackPlayer().Count > 0;
            }
        }
    }
}
