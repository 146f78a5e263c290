using System;
using robotManager.Helpful;
using wManager.Wow.ObjectManager;

namespace wManager.Wow.Helpers
{
    public static class Interact
    {
        /// <summary>
        /// Interacts with the object at that base address (a unit is targeted, attacked when hostile; an NPC or object opens its window).
        /// </summary>
        public static bool InteractGameObject(uint baseAddress, bool stopMove = false)
        {
            try
            {
                if (stopMove)
                    MovementManager.StopMove();
                WoWObject obj = new WoWObject(baseAddress);
                return obj.IsValid && Hook.Interact(obj.Guid);
            }
            catch (Exception e)
            {
                Logging.WriteError("Interact > InteractGameObject(): " + e, true);
                return false;
            }
        }
    }
}
