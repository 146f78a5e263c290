namespace wManager.Wow.Enums
{
    /// <summary>A unit's standing toward the player.</summary>
    public enum Reaction
    {
        Hated = 0,
        Hostile = 1,
        Unfriendly = 2,
        Neutral = 3,
        Friendly = 4,
        Honored = 5,
        Revered = 6,
        Exalted = 7
    }

    /// <summary>Power slots of a unit; AstralPower has no slot in this client. A spell that costs Health is paid with health.</summary>
    public enum PowerType
    {
        Health = -2,
        Mana = 0,
        Rage = 1,
        Focus = 2,
        Energy = 3,
        Happiness = 4,
        AstralPower = 8
    }

    public enum WoWObjectType
    {
        Object = 0,
        Item = 1,
        Container = 2,
        Unit = 3,
        Player = 4,
        GameObject = 5,
        DynamicObject = 6,
        Corpse = 7
    }

    public enum WoWClass
    {
        None = 0,
        Warrior = 1,
        Paladin = 2,
        Hunter = 3,
        Rogue = 4,
        Priest = 5,
        Shaman = 7,
        Mage = 8,
        Warlock = 9,
        Druid = 11
    }
}
