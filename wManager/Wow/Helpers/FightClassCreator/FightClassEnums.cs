/*
 * Value sets for the fight class creator: a yes/no/auto choice, Lua unit ids, a condition-type set
 * holding only None, and numeric comparisons for conditions.
 */
namespace wManager.Wow.Helpers.FightClassCreator
{
    public enum YesNoAuto
    {
        Yes,
        No,
        Auto
    }

    public enum UnitIdLua
    {
        /// <summary>
        /// Lowercase names so player, target and pet match the game's Lua unit strings when written
        /// with ToString.
        /// </summary>
        none,
        player,
        target,
        pet
    }

    public enum FightClassContionsType
    {
        None
    }

    public enum FightClassConditionNumberType
    {
        Equal,
        Bigger,
        Smaller,
        BiggerOrEqual,
        SmallerOrEqual,
        NotEqual
    }
}
