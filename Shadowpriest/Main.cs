/*
 * Runs a priest combat routine as one blocking loop. Initialize loads settings, sorts three
 * rotation lists by priority and then calls Rotation, which keeps looping until Dispose clears
 * _isLaunched. On each pass the routine buffs and resurrects while out of combat. In a fight it
 * walks the list chosen by level and by whether Mind Flay is known, and stops at the first step
 * that executes. Frame locking, when enabled, brackets each combat pass, and the sleep between
 * passes follows the global cooldown or a fixed 150 ms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using robotManager.Helpful;
using robotManager.MemoryClass;
using wManager;
using wManager.Wow.Enums;
using wManager.Wow.Helpers;
using wManager.Wow.Memory;
using wManager.Wow.ObjectManager;

public class Main : ICustomClass
{
    /// <summary>
    /// Read once when the type initializes; every step condition and buff check below goes through
    /// this shared reference.
    /// </summary>
    private static WoWLocalPlayer Me = ObjectManager.Me;

    /// <summary>
    /// Shared spell objects: rotation steps and UseBuffs reuse them, and MindFlay also decides
    /// Range and which rotation list runs.
    /// </summary>
    private static RotationSpell MindFlay = new RotationSpell("Mind Flay");
    private static RotationSpell Smite = new RotationSpell("Smite");
    private static RotationSpell Shield = new RotationSpell("Power Word: Shield");
    private static RotationSpell Renew = new RotationSpell("Renew");
    private static RotationSpell Resurrect = new RotationSpell("Resurrect");
    /// <summary>
    /// Set by Initialize and cleared by Dispose; Rotation loops only while it is true.
    /// </summary>
    private bool _isLaunched;

    /// <summary>
    /// Used for each friendly player while mana is at least 50 percent; PartyLowBuffs replaces it
    /// below that.
    /// </summary>
    private List<RotationSpell> PartyBuffs = new List<RotationSpell> { new RotationSpell("Power Word: Fortitude") };

    /// <summary>
    /// Same spell as PartyBuffs, built with the extra argument 1.
    /// </summary>
    private List<RotationSpell> PartyLowBuffs = new List<RotationSpell> { new RotationSpell("Power Word: Fortitude", 1) };

    /// <summary>
    /// Self buffs cast on every out-of-combat pass through UseBuffs.
    /// </summary>
    private List<RotationSpell> Buffs = new List<RotationSpell>
    {
        new RotationSpell("Power Word: Fortitude"),
        new RotationSpell("Inner Fire")
    };

    /// <summary>
    /// Used below level 20, or at any level when Mind Flay is unknown. The number after each spell
    /// is its priority, and Initialize sorts ascending so lower numbers are tried first. The final
    /// Smite at 7 has an always-true condition, so it is the fallback.
    /// </summary>
    private List<RotationStep> LessThan20 = new List<RotationStep>
    {
        new RotationStep(new RotationSpell("Psychic Scream"), 1, (s, t) => CanFear(), unit => CombatUtil.FindMe(unit), true, true),
        new RotationStep(new RotationSpell("Holy Fire"), 1.05f, (s, t) => t.HealthPercent >= 99, unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Shoot"), 1.1f, (s, t) => !Me.IsCast && CombatUtil.CanWand() && (Me.ManaPercentage < 15 || t.HealthPercent < 30), unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Will of the Forsaken"), 1.2f, (s, t) => t.HaveDebuff("Fear") || t.HaveDebuff("Psychic Scream") || t.HaveDebuff("Intimidating Shout"), unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Fear Ward"), 1.2f, (s, t) => t.CastingSpell.Name == "Fear", unit => CombatUtil.FindPlayerCastingOnMe(unit), true, true),
        new RotationStep(new RotationSpell("Flash Heal"), 1.25f, (s, t) => t.HealthPercent < 35 && t.ManaPercentage > 50, unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Lesser Heal"), 1.3f, (s, t) => t.HealthPercent < 65, unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Lesser Heal"), 1.31f, (s, t) => t.HealthPercent < 40 && t.IsPartyMember, unit => CombatUtil.FindFriend(unit)),
        new RotationStep(Renew, 1.32f, (s, t) => !t.HaveBuff("Renew") && t.HealthPercent < 70 && t.IsPartyMember, unit => CombatUtil.FindFriend(unit)),
        new RotationStep(new RotationSpell("Inner Focus"), 1.3f, (s, t) => !t.HaveBuff("Inner Focus"), unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Devouring Plague"), 1.4f, (s, t) => Me.HaveBuff("Inner Focus"), unit => CombatUtil.BotTarget(unit)),
        new RotationStep(Shield, 3, (s, t) => !t.HaveBuff("Power Word: Shield") && !t.HaveDebuff("Weakened Soul") , unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Shoot"), 4, (s, t) => !Me.IsCast && CombatUtil.CanWand() && ShadowpriestSetting.CurrentSetting.GoodWand, unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Smite"), 5, (s, t) => (Me.ManaPercentage > 50 || t.HealthPercent < 15), unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Shoot"), 6, (s, t) => !Me.HaveBuff("Power Word: Shield") && !Me.IsCast && CombatUtil.CanWand(), unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Smite"), 7, (s, t) => true, unit => CombatUtil.BotTarget(unit))
    };

    /// <summary>
    /// Used from level 20 to 39 once Mind Flay is known. The last step, Shoot at 8, has a
    /// condition, so a pass can end with no step executed. Dispel Magic is given no target finder,
    /// unlike the other steps.
    /// </summary>
    private List<RotationStep> LessThan40 = new List<RotationStep>
    {
        new RotationStep(new RotationSpell("Psychic Scream"), 1, (s, t) => CanFear(), unit => CombatUtil.FindMe(unit), true, true),
        new RotationStep(new RotationSpell("Holy Fire"), 1.05f, (s, t) => t.HealthPercent >= 99, unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Shoot"), 1.1f, (s, t) => !Me.IsCast && CombatUtil.CanWand() && (Me.ManaPercentage < 15 || t.HealthPercent < 30), unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Silence"), 1.2f, (s, t) => t.IsCast, unit => CombatUtil.BotTarget(unit), true, true),
        new RotationStep(new RotationSpell("Will of the Forsaken"), 1.2f, (s, t) => t.HaveDebuff("Fear") || t.HaveDebuff("Psychic Scream") || t.HaveDebuff("Intimidating Shout"), unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Flash Heal"), 1.25f, (s, t) => t.HealthPercent < 35 && t.ManaPercentage > 50, unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Heal"), 1.3f, (s, t) => t.HealthPercent < 65, unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Heal"), 1.31f, (s, t) => t.HealthPercent < 40 && t.IsPartyMember, unit => CombatUtil.FindFriend(unit)),
        new RotationStep(Renew, 1.32f, (s, t) => !t.HaveBuff("Renew") && t.HealthPercent < 70 && t.IsPartyMember, unit => CombatUtil.FindFriend(unit)),
        new RotationStep(new RotationSpell("Inner Focus"), 1.3f, (s, t) => !t.HaveBuff("Inner Focus"), unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Devouring Plague"), 1.4f, (s, t) => Me.HaveBuff("Inner Focus"), unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Dispel Magic"), 1.5f, (s, t) => t.HealthPercent > 50 && t.HasDebuffType("Magic")),
        new RotationStep(Shield, 3, (s, t) => !t.HaveBuff("Power Word: Shield") && !t.HaveDebuff("Weakened Soul"), unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Shadow Word: Pain"), 4, (s, t) => !t.HaveDebuff("Shadow Word: Pain") && t.HealthPercent > 25, unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Vampiric Embrace"), 5, (s, t) => !t.HaveDebuff("Vampiric Embrace"), unit => CombatUtil.BotTarget(unit)),
        new RotationStep(Renew, 5.1f, (s, t) => t.HealthPercent < 50 && !t.HaveBuff("Renew"), unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Mind Flay"), 5.2f, (s, t) => (t.GetDistance > 5 || Me.ManaPercentage >= 70) && ShadowpriestSetting.CurrentSetting.GoodWand, unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Shoot"), 5.3f, (s, t) => CombatUtil.CanWand() && ShadowpriestSetting.CurrentSetting.GoodWand, unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Mind Flay"), 6, (s, t) => (Me.HaveBuff("Power Word: Shield") || Me.HaveBuff("Focused Casting")), unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Shoot"), 8, (s, t) => !Me.HaveBuff("Power Word: Shield") && !Me.IsCast && CombatUtil.CanWand(), unit => CombatUtil.BotTarget(unit)),
    };
    
   /// <summary>
   /// Used from level 40 upward when Mind Flay is known. Shadowform, Psychic Scream and Shadow
   /// Word: Death all share priority 1. The always-true Mind Blast at 7 runs before the conditional
   /// Shoot at 8.
   /// </summary>
   private List<RotationStep> GreaterThan40 = new List<RotationStep>
    {
        new RotationStep(new RotationSpell("Shadowform"), 1, (s, t) => !t.HaveBuff("Shadowform") && t.HealthPercent > 80, unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Psychic Scream"), 1, (s, t) => CanFear(), unit => CombatUtil.FindMe(unit), true, true),
        new RotationStep(new RotationSpell("Shadow Word: Death"), 1, (s, t) => t.HealthPercent <= 15, unit => CombatUtil.BotTarget(unit), true, true),
        new RotationStep(new RotationSpell("Shoot"), 1.1f, (s, t) => !Me.IsCast && CombatUtil.CanWand() && (Me.ManaPercentage < 15 || t.HealthPercent < 20), unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Mind Soothe"), 1.2f, (s, t) => t.HaveBuff("Spell Reflect"), unit => CombatUtil.FindEnemy(unit), true, true),
        new RotationStep(new RotationSpell("Silence"), 1.2f, (s, t) => t.IsCast, unit => CombatUtil.BotTarget(unit), true, true),
        new RotationStep(new RotationSpell("Will of the Forsaken"), 1.2f, (s, t) => t.HaveDebuff("Fear") || t.HaveDebuff("Psychic Scream") || t.HaveDebuff("Intimidating Shout"), unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Fear Ward"), 1.2f, (s, t) => t.CastingSpell.Name == "Fear", unit => CombatUtil.FindPlayerCastingOnMe(unit), true, true),
        new RotationStep(new RotationSpell("Greater Heal"), 1.3f, (s, t) => t.HealthPercent < 50, unit => CombatUtil.FindMe(unit)),
        new RotationStep(Shield, 1.31f, (s, t) => !t.HaveBuff("Power Word: Shield") && !t.HaveBuff("Weakened Soul") && t.HealthPercent < 80 && t.IsPartyMember, unit => CombatUtil.FindFriend(unit)),
        new RotationStep(new RotationSpell("Inner Focus"), 1.3f, (s, t) => !t.HaveBuff("Inner Focus"), unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Devouring Plague"), 1.4f, (s, t) => Me.HaveBuff("Inner Focus"), unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Dispel Magic"), 1.5f, (s, t) => t.HealthPercent > 50 && t.HasDebuffType("Magic")),
        new RotationStep(Shield, 3, (s, t) => !t.HaveBuff("Power Word: Shield") && !t.HaveDebuff("Weakened Soul"), unit => CombatUtil.FindMe(unit)),
        new RotationStep(new RotationSpell("Shadow Word: Pain"), 4, (s, t) => !t.HaveDebuff("Shadow Word: Pain") && t.HealthPercent > 25, unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Vampiric Embrace"), 5, (s, t) => !t.HaveDebuff("Vampiric Embrace"), unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Mind Blast"), 6, (s, t) => ShadowpriestSetting.CurrentSetting.Mindblast, unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Mind Flay"), 6.1f, (s, t) => (Me.HaveBuff("Power Word: Shield") || Me.HaveBuff("Focused Casting")), unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Mind Blast"), 7, (s, t) => true, unit => CombatUtil.BotTarget(unit)),
        new RotationStep(new RotationSpell("Shoot"), 8, (s, t) => !Me.HaveBuff("Power Word: Shield") && !Me.IsCast && CombatUtil.CanWand(), unit => CombatUtil.BotTarget(unit)),
    };
    
    /// <summary>
    /// Reports Mind Flay's maximum range once that spell is known, and otherwise Smite's.
    /// </summary>
    public float Range => MindFlay.IsKnown() ? MindFlay.Spell.MaxRange : Smite.Spell.MaxRange;

    #region ICustomClass

    /// <summary>
    /// Does not return until Dispose clears _isLaunched, because it ends by entering the Rotation
    /// loop.
    /// </summary>
    public void Initialize()
    {
        _isLaunched = true;
        ShadowpriestSetting.Load();
        // FrameLock also switches wManager to Lua movement.
        if (ShadowpriestSetting.CurrentSetting.FrameLock)
            wManagerSetting.CurrentSetting.UseLuaToMove = true;

        CombatUtil.Start();

        // Ascending priority lets the foreach loops try low numbers first. List.Sort is unstable,
        // so steps with equal priority, such as Lesser Heal and Inner Focus at 1.3, have no
        // guaranteed relative order.
        LessThan20.Sort((a,b)=>a.Priority.CompareTo(b.Priority));
        LessThan40.Sort((a, b) => a.Priority.CompareTo(b.Priority));
        GreaterThan40.Sort((a, b) => a.Priority.CompareTo(b.Priority));

        // Blocks here for the life of the routine.
        Rotation();
    }

    public void Rotation()
    {
        while (_isLaunched)
        {
            try
            {
                // When out of game, paused or dead, the pass does nothing but still sleeps below.
                if (Conditions.InGameAndConnectedAndAliveAndProductStartedNotInPause && !Me.IsDead)
                {
                    // Called on every pass; UseBuffs itself returns early while mounted or in
                    // combat.
                    UseBuffs();
                    // With FrameLock the global cooldown test is skipped; without it, combat steps
                    // run only when the cooldown reads 0. A fight or an unignorable attack is also
                    // required, plus an attackable target.
                    if ((ShadowpriestSetting.CurrentSetting.FrameLock || CombatUtil.GetGlobalCooldown() == 0f) && (Fight.InFight || Conditions.IsAttackedAndCannotIgnore) && ObjectManager.Target.IsAttackable)
                    {
                        // Times the combat pass so that slow passes can be logged below.
                        var sw = Stopwatch.StartNew();
                        // Locks only when the setting and the hook both allow it and the frame is
                        // not already locked.
                        if (ShadowpriestSetting.CurrentSetting.FrameLock && Hook.AllowFrameLock && !WowMemory.FrameIsLocked)
                        {
                            WowMemory.LockFrame();
                        }
                        // An unknown Mind Flay overrides level, so a level 45 character without it
                        // still uses LessThan20. Otherwise level 39 gets LessThan40 and level 40
                        // gets GreaterThan40.
                        if (Me.Level < 20 || !MindFlay.IsKnown())
                        {
                            // The first step whose ExecuteStep returns true ends the walk, so at
                            // most one step reports success per pass.
                            foreach (var r in LessThan20)
                                if (r.ExecuteStep())
                                    break;
                        }
                        else
                            foreach (var r in Me.Level < 40 ? LessThan40 : GreaterThan40)
                                if (r.ExecuteStep())
                                    break;

                        // Unlocks whenever the frame is locked, whether or not this pass locked
                        // it.
                        if (Hook.AllowFrameLock && WowMemory.FrameIsLocked)
                        {
                            WowMemory.UnlockFrame(true);
                        }
                        
                        sw.Stop();
                        // Only passes taking 100 ms or more are written to the fight log.
                        if (sw.ElapsedMilliseconds >= 100)
                            Logging.WriteFight("Iteration took " + sw.ElapsedMilliseconds + "ms");
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception is logged, the frame a failed pass locked is unlocked, and the loop
                // carries on to the sleep and the next pass.
                if (Hook.AllowFrameLock && WowMemory.FrameIsLocked)
                    WowMemory.UnlockFrame(true);
                Logging.WriteError("Shadowpriest ERROR:" + e, true);
            }

            // With FrameLock the wait is a fixed 150 ms. Otherwise it is the remaining cooldown in
            // ms plus latency: 1.2 s left and 80 ms latency sleep 1280 ms, while 0 s and 50 ms
            // sleep 50 ms.
            Thread.Sleep(ShadowpriestSetting.CurrentSetting.FrameLock ? 150 : (int)(CombatUtil.GetGlobalCooldown() * 1000f + Usefuls.LatencyReal));
        }
    }

    /// <summary>
    /// Out-of-combat upkeep: self buffs, party buffs, one resurrection, a self shield and a self
    /// Renew.
    /// </summary>
    private void UseBuffs()
    {
        // Equivalent to returning when mounted, in combat, or when Fight.InFight is set.
        if (!(!Me.IsMounted && !Me.InCombat) || Fight.InFight)
            return;
        Buffs.ForEach(CombatUtil.CastBuff);
        // Party buffing runs only with the setting on, above level 10, and with at most 3 living
        // friendly players within 30 yards. It then targets every living friendly player within
        // 100 yards, so 4 friendlies at 20 yards skip it entirely.
        if (ShadowpriestSetting.CurrentSetting.BuffFriendly && Me.Level > 10 && ObjectManager.GetObjectWoWPlayer().Count(u => u.IsAlive && u.Reaction == Reaction.Friendly && u.GetDistance <= 30) <= 3)
            ObjectManager.GetObjectWoWPlayer().Where(u => u.IsPlayer() && u.IsAlive && u.Reaction == Reaction.Friendly && u.GetDistance <= 100).ToList().ForEach(o =>
            {
                // Mana is checked per player, so falling below 50 percent partway through switches
                // the remaining players to PartyLowBuffs.
                if (Me.ManaPercentage >= 50)
                    PartyBuffs.ForEach(b => CombatUtil.CastBuff(b, o));
                else
                    PartyLowBuffs.ForEach(b => CombatUtil.CastBuff(b, o));
            });
        // Picks only the first dead friendly player within 40 yards, so at most one resurrection
        // is attempted per pass.
        var deadPlayer = ObjectManager.GetObjectWoWPlayer().FirstOrDefault(p => p.IsDead && p.Reaction == Reaction.Friendly && p.GetDistance < 40);
        if (deadPlayer != null) CombatUtil.CastSpell(Resurrect, deadPlayer);
        // The shield is skipped while Weakened Soul is on; Renew is cast at 60 percent health or
        // lower.
        if (!Me.HaveBuff("Weakened Soul"))
            CombatUtil.CastBuff(Shield);
        if (Me.HealthPercent <= 60) CombatUtil.CastBuff(Renew);
    }

    /// <summary>
    /// True when at least two living hostiles are within 8 yards and every living hostile within 25
    /// yards appears in GetUnitAttackPlayer. For example, two attackers at 5 yards give true, but
    /// one more non-attacking hostile at 20 yards makes it false.
    /// </summary>
    private static bool CanFear()
    {
        return ObjectManager.GetObjectWoWUnit().Count(o =>
                   o.IsAlive && o.Reaction == Reaction.Hostile && o.GetDistance < 8) >= 2
               && ObjectManager.GetObjectWoWUnit().Count(o =>
                   o.IsAlive && o.Reaction == Reaction.Hostile && o.GetDistance <= 25 &&
                   ObjectManager.GetUnitAttackPlayer().Count(u => u.Guid == o.Guid) == 0) == 0;
    }

    /// <summary>
    /// Clearing the flag ends Rotation's loop once its current pass and sleep finish; CombatUtil is
    /// stopped and any locked frame is released.
    /// </summary>
    public void Dispose()
    {
        _isLaunched = false;
        CombatUtil.Stop();
        if (Hook.AllowFrameLock && WowMemory.FrameIsLocked)
        {
            WowMemory.UnlockFrame(true);
        }
    }

    /// <summary>
    /// Reloads settings before showing the form, and saves once the form call returns.
    /// </summary>
    public void ShowConfiguration()
    {
        ShadowpriestSetting.Load();
        ShadowpriestSetting.CurrentSetting.ToForm();
        ShadowpriestSetting.CurrentSetting.Save();
    }

    #endregion
}
