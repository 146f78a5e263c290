using System.Collections.Generic;

namespace wManager.Wow.Helpers
{
    /// <summary>
    /// Pet battle fight settings read by PetBattles.
    /// </summary>
    public static class FightBattlePet
    {
        /// <summary>Names of abilities that PetBattles.GetBestAbility never picks.</summary>
        public static List<string> AbilitiesBlackListed = new List<string>();
    }
}
