using System;
using robotManager.Helpful;
using wManager.Wow.ObjectManager;

/// <summary>
/// A step of a rotation: its spell is cast on the unit its finder gives (the player by default) when the spell is
/// ready and the predicate holds for that unit. A forced step stops the player's own cast for it, where another step
/// waits for that cast to end; checkRange asks first for the unit in the spell's range and line of sight.
/// </summary>
public class RotationStep
{
    private readonly Func<RotationSpell, WoWUnit, bool> _predicate;
    private readonly Func<Func<WoWUnit, bool>, WoWUnit> _targetFinder;
    private readonly bool _forceCast;
    private readonly bool _checkRange;

    public RotationStep(RotationSpell spell, float priority, Func<RotationSpell, WoWUnit, bool> predicate,
        Func<Func<WoWUnit, bool>, WoWUnit> targetFinder = null, bool forceCast = false, bool checkRange = false)
    {
        Spell = spell;
        this.priority = priority;
        _predicate = predicate;
        _targetFinder = targetFinder ?? CombatUtil.FindMe;
        _forceCast = forceCast;
        _checkRange = checkRange;
    }

    public RotationSpell Spell { get; }

    /// <summary>Lower runs first.</summary>
    public float priority { get; }

    /// <summary>True when the game took the step's cast.</summary>
    public bool execute()
    {
        try
        {
            if (!_forceCast && ObjectManager.Me.IsCast)
                return false;
            if (!Spell.IsReady())
                return false;
            WoWUnit unit = _targetFinder(u => _predicate(Spell, u));
            if (unit == null || !unit.IsValid || (_checkRange && !CombatUtil.InRangeAndSight(Spell, unit)))
                return false;
            return CombatUtil.CastSpell(Spell, unit, _forceCast);
        }
        catch (Exception e)
        {
            Logging.WriteError("RotationStep > execute(): " + e, true);
            return false;
        }
    }
}
