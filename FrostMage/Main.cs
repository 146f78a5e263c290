using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using robotManager.Helpful;
using wManager.Wow.Class;
using wManager.Wow.Helpers;
using wManager.Wow.Memory;
using wManager.Wow.ObjectManager;

/// <summary>
/// The frost mage's rotation, one rule a setting of FrostMageSetting. Initialize runs the loop on the calling thread
/// until Dispose.
/// </summary>
public class Main : ICustomClass
{
    /// <summary>Nearer than this a mob is on the mage, and within Frost Nova and Cone of Cold.</summary>
    private const float Close = 10f;
    private const int WandSlot = 120;
    private bool _isLaunched;

    /// <summary>A caster's range: the settings have none.</summary>
    public float Range
    {
        get { return 30f; }
    }

    public void Initialize()
    {
        _isLaunched = true;
        FrostMageSetting.Load();
        Logging.Write("[FrostMage] Is initialized.");
        Rotation();
    }

    public void Dispose()
    {
        _isLaunched = false;
        Logging.Write("[FrostMage] Stop in progress.");
    }

    public void ShowConfiguration()
    {
        FrostMageSetting.Load();
        FrostMageSetting.CurrentSetting.ToForm();
        FrostMageSetting.CurrentSetting.Save();
    }

    internal void Rotation()
    {
        Logging.Write("[FrostMage] Is started.");
        while (_isLaunched)
        {
            try
            {
                FrostMageSetting settings = FrostMageSetting.CurrentSetting;
                if (Conditions.InGameAndConnectedAndAliveAndProductStartedNotInPause && !ObjectManager.Me.IsCast)
                {
                    if (settings.FrameLock && Hook.AllowFrameLock && !WowMemory.FrameIsLocked)
                        WowMemory.LockFrame();
                    Pulse(settings, ObjectManager.Me, ObjectManager.Target);
                    if (Hook.AllowFrameLock && WowMemory.FrameIsLocked)
                        WowMemory.UnlockFrame(true);
                }
            }
            catch (Exception e)
            {
                if (Hook.AllowFrameLock && WowMemory.FrameIsLocked)
                    WowMemory.UnlockFrame(true);
                Logging.WriteError("[FrostMage] ERROR: " + e, true);
            }
            Thread.Sleep(100);
        }
        if (Hook.AllowFrameLock && WowMemory.FrameIsLocked)
            WowMemory.UnlockFrame(true);
        Logging.Write("[FrostMage] Is now stopped.");
    }

    private void Pulse(FrostMageSetting settings, WoWLocalPlayer me, WoWUnit target)
    {
        if (settings.AlwaysManaShield && !me.HaveBuff("Mana Shield"))
            Cast("Mana Shield", me);
        if (!Fight.InFight || !target.IsAttackable)
        {
            if (settings.BuffFriendly)
                foreach (WoWPlayer friend in ObjectManager.GetObjectWoWPlayer().Where(p => p.IsPartyMember && p.IsAlive && !p.HaveBuff("Arcane Intellect")))
                    Cast("Arcane Intellect", friend);
            return;
        }

        // When two attack, the one not targeted is polymorphed, one at a time.
        List<WoWUnit> attackers = ObjectManager.GetUnitAttackPlayer();
        WoWUnit add = attackers.FirstOrDefault(u => u.Guid != target.Guid);
        if (settings.PolyEnemies && add != null && !attackers.Any(u => u.HaveDebuff("Polymorph")) && Cast("Polymorph", add))
            return;

        // After Frost Nova the mage gets away from the rooted mob: Blink once the global cooldown is over, or a run of
        // KiteDistance yards.
        if (target.GetDistance <= Close && target.HaveDebuff("Frost Nova"))
        {
            if (settings.Blink && new Spell("Blink").KnownSpell)
            {
                lock (MovementManager.FacingLock)
                {
                    Hook.SetFacing((float)System.Math.Atan2(me.Position.Y - target.Position.Y, me.Position.X - target.Position.X));
                    Cast("Blink", me);
                }
            }
            else if (RunAway(target, target.GetDistance + settings.KiteDistance))
                return;
        }
        else if (target.GetDistance <= Close && Cast("Frost Nova", me))
            return;
        if (settings.Cone && target.GetDistance <= Close && !target.HaveDebuff("Polymorph"))
            Cast("Cone of Cold", me);
        // Frostbolt keeps the target slowed; a good wand does the rest.
        if (settings.GoodWand && target.HaveDebuff("Frostbolt") && new Spell("Shoot").KnownSpell)
        {
            if (!Shooting())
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

    /// <summary>True while the wand shoots: Shoot is put on an action slot and the slot asked.</summary>
    private static bool Shooting()
    {
        return Lua.LuaDoString<bool>("for i = 1, MAX_SPELLS do if GetSpellName(i, 'spell') == 'Shoot' then PickupSpell(i, 'spell') PlaceAction(" +
                                     WandSlot + ") ClearCursor() return IsAutoRepeatAction(" + WandSlot + ") end end");
    }

    /// <summary>
    /// Runs straight away from the unit until it is that far (or the run is stopped, or its fight ends); the frame runs
    /// meanwhile. A rooted or stunned mage can't.
    /// </summary>
    private static bool RunAway(WoWUnit unit, float distance)
    {
        if (ObjectManager.Me.Rooted || ObjectManager.Me.IsStunned)
            return false;
        Vector3 me = ObjectManager.Me.Position, from = unit.Position;
        float k = distance / me.DistanceTo2D(from);
        Logging.WriteFight("Kite away from " + unit.Name);
        if (Hook.AllowFrameLock && WowMemory.FrameIsLocked)
            WowMemory.UnlockFrame(true);
        MovementManager.Go(new List<Vector3> { new Vector3(from.X + (me.X - from.X) * k, from.Y + (me.Y - from.Y) * k, me.Z) });
        while (MovementManager.InMovement)
            Thread.Sleep(50);
        return true;
    }
}
