using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using robotManager.Helpful;
using wManager.Wow.Class;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;

/// <summary>
/// The mage's rotation, one rule a setting of iMageProSettings. Initialize runs the loop on the calling thread until
/// Dispose.
/// </summary>
public class Main : ICustomClass
{
    /// <summary>Nearer than this a mob is on the mage, and within Cone of Cold.</summary>
    private const float Close = 10f;
    private Task _fillSpellBk;
    private bool _isLaunched;

    public float Range
    {
        get { return (iMageProSettings.CurrentSetting ?? new iMageProSettings()).Range; }
    }

    public void Initialize()
    {
        _isLaunched = true;
        iMageProSettings.Load();
        _fillSpellBk = Functions.FillSpellBk();
        // The rules ask the book: the loop starts once it is scanned.
        _fillSpellBk.Wait();
        Logging.Write("[iMagePro] Is initialized.");
        Rotation();
    }

    public void Dispose()
    {
        _isLaunched = false;
        // The spell book is scanned again on the next Initialize.
        _fillSpellBk?.Wait();
        Functions.SpellBk.Clear();
        Logging.Write("[iMagePro] Stop in progress.");
    }

    public void ShowConfiguration()
    {
        iMageProSettings.Load();
        iMageProSettings.CurrentSetting.ToForm();
        iMageProSettings.CurrentSetting.Save();
    }

    internal void Rotation()
    {
        Logging.Write("[iMagePro] Is started.");
        while (_isLaunched)
        {
            try
            {
                if (Conditions.InGameAndConnectedAndAliveAndProductStartedNotInPause && Fight.InFight && ObjectManager.Target.IsAttackable)
                    Pulse(iMageProSettings.CurrentSetting, ObjectManager.Me, ObjectManager.Target);
            }
            catch (Exception e)
            {
                Logging.WriteError("[iMagePro] ERROR: " + e, true);
            }
            Thread.Sleep(50 + (int)(Functions.GetGlobalCooldown() * 1000));
        }
        Logging.Write("[iMagePro] Is now stopped.");
    }

    private void Pulse(iMageProSettings settings, WoWLocalPlayer me, WoWUnit target)
    {
        // Blink frees the mage from a root or a stun, away from the target; a cast in progress would refuse it.
        if (settings.UseBlink && (me.Rooted || me.IsStunned) && new Spell("Blink").IsSpellUsable)
        {
            if (me.IsCast)
                Functions.StopCasting();
            lock (MovementManager.FacingLock)
            {
                Hook.SetFacing((float)System.Math.Atan2(me.Position.Y - target.Position.Y, me.Position.X - target.Position.X));
                Cast("Blink", me);
            }
            return;
        }
        if (me.IsCast)
            return;

        if (!me.HaveBuff("Mana Shield") && (settings.UseManaShield || settings.UseManaShieldLowHealth && me.HealthPercent < 35))
            Cast("Mana Shield", me);
        if (settings.UseWaterElemental && !ObjectManager.Pet.IsAlive)
            Cast("Summon Water Elemental", me);

        // One second attacker at a time is polymorphed.
        List<WoWUnit> attackers = ObjectManager.GetUnitAttackPlayer();
        WoWUnit add = attackers.FirstOrDefault(u => u.Guid != target.Guid);
        if (settings.UsePoly && add != null && !attackers.Any(u => u.HaveDebuff("Polymorph")) && Cast("Polymorph", add))
            return;

        if (settings.UseFireBlast)
            Cast("Fire Blast", target);
        if (settings.UseCoC && target.GetDistance <= Close)
            Cast("Cone of Cold", me);
        if (settings.KiteEnemies && target.GetDistance < Close && (target.HaveDebuff("Frostbolt") || target.HaveDebuff("Cone of Cold")) &&
            RunAway(target, 2 * Close))
            return;
        // The wand saves the mana: on a low mage or a nearly dead target it is the attack.
        if (settings.UseWand && Functions.KnownSpell("Shoot") && (me.ManaPercentage < 30 || target.HealthPercent < 20))
        {
            if (Functions.IsRepeatAction("Shoot") == 0)
                Cast("Shoot", target);
            return;
        }
        Cast("Frostbolt", target);
    }

    /// <summary>Casts a known spell the mage can pay for, off cooldown, on a unit within its range (the mage: range 0).</summary>
    private static bool Cast(string name, WoWUnit unit)
    {
        Spell spell = new Spell(name);
        if (!spell.IsSpellUsable || unit.GetDistance > spell.MaxRange)
            return false;
        Logging.WriteFight(name + " on " + unit.Name);
        SpellManager.CastSpellByNameOn(name, unit);
        return true;
    }

    /// <summary>Runs straight away from the unit until it is that far (or the run is stopped, or its fight ends); a rooted or stunned mage can't.</summary>
    private static bool RunAway(WoWUnit unit, float distance)
    {
        if (ObjectManager.Me.Rooted || ObjectManager.Me.IsStunned)
            return false;
        Vector3 me = ObjectManager.Me.Position, from = unit.Position;
        float k = distance / me.DistanceTo2D(from);
        Logging.WriteFight("Kite away from " + unit.Name);
        MovementManager.Go(new List<Vector3> { new Vector3(from.X + (me.X - from.X) * k, from.Y + (me.Y - from.Y) * k, me.Z) });
        while (MovementManager.InMovement)
            Thread.Sleep(50);
        return true;
    }
}
