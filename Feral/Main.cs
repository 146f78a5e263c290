/*
 * Runs a feral druid combat loop for a game-automation host. Initialize loads settings, sorts the
 * bear and cat step lists by priority and finds spell ranks, then blocks inside Rotation until
 * Dispose clears the launch flag. Each pass of the loop casts out-of-combat heals and buffs. In
 * combat it picks the bear or the cat list and runs its steps in priority order until one of them
 * executes. The static spell objects are shared by the step lists and FindHighestRanks, which
 * raises their ranks in place whenever the spell-learning events fire.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using robotManager.FiniteStateMachine;
using robotManager.Helpful;
using robotManager.MemoryClass;
using wManager;
using wManager.Wow.ObjectManager;
using wManager.Wow.Enums;
using wManager.Wow.Helpers;
using Math = System.Math;
using Memory = wManager.Wow.Memory;

public class Main : ICustomClass
{
    #region Spells
    static RotationSpell Bear = new RotationSpell("Bear Form");
    static RotationSpell DireBear = new RotationSpell("Dire Bear Form");
    static RotationSpell Cat = new RotationSpell("Cat Form");
    static RotationSpell HealingTouch = new RotationSpell("Healing Touch");
    /// <summary>
    /// Starts at rank 1. FindHighestRanks later raises this rank, and the rank of the other Mangle
    /// and Faerie Fire fields, through UpdateRank.
    /// </summary>
    static RotationSpell MangleCat = new RotationSpell("Mangle (Cat)", 1);
    static RotationSpell MangleBear = new RotationSpell("Mangle (Bear)", 1);
    static RotationSpell FaerieFire = new RotationSpell("Faerie Fire (Feral)", 1);
    static RotationSpell Bite = new RotationSpell("Ferocious Bite");
    static RotationSpell Pounce = new RotationSpell("Pounce");
    #endregion

    Random random = new Random();

    List<RotationSpell> Buffs = new List<RotationSpell>
    {
        new RotationSpell("Mark of the Wild"),
        new RotationSpell("Thorns"),
        new RotationSpell("Omen of Clarity"),
    };

    /// <summary>
    /// The order of the list does not matter, because Initialize sorts it by priority and lower
    /// numbers run first. Form shifts at 0.5 come first, and the caster spells at 10 or more only
    /// come into play below level 20.
    /// </summary>
    List<RotationStep> BearRotation = new List<RotationStep>
    {
        new RotationStep(Bear, 0.5f, (s, t) => !DireBear.IsKnown() && ((t.HealthPercent > 50 || (t.HaveBuff("Regrowth") && t.HaveBuff("Rejuvenation") || t.ManaPercentage < 35))) && !InBear(), CombatUtil.FindMe),
        new RotationStep(DireBear, 0.5f, (s, t) => DireBear.IsKnown() && ((t.HealthPercent > 50 || (t.HaveBuff("Regrowth") && t.HaveBuff("Rejuvenation") || t.ManaPercentage < 35))) && !InBear(), CombatUtil.FindMe),
        new RotationStep(new RotationSpell("Barkskin"), 0.9f, (s, t) => t.HealthPercent <= 35 &&
        t.ManaPercentage > 35 &&
        ObjectManager.GetObjectWoWUnit().Count(o => o.IsAlive && o.Reaction == Reaction.Hostile &&
        o.GetDistance < 8f) >= 2, CombatUtil.FindMe),
        new RotationStep(new RotationSpell("Bash"), 1.0f, (s, t) => ObjectManager.Me.HealthPercent <= 35 && ObjectManager.Me.ManaPercentage > 35 && !ObjectManager.Me.HaveBuff("Regrowth"), CombatUtil.BotTarget),
        new RotationStep(new RotationSpell("Regrowth"), 1.1f, (s, t) => t.HealthPercent <= 35 && !t.HaveBuff("Frenzied Regeneration") && t.ManaPercentage > 35 && !t.HaveBuff("Regrowth"), CombatUtil.FindMe),
        new RotationStep(new RotationSpell("Rejuvenation"), 1.2f, (s, t) => t.HealthPercent <= 65 && t.ManaPercentage > 35 && t.HaveBuff("Regrowth") && !t.HaveBuff("Rejuvenation") && !InBear(), CombatUtil.FindMe),
        new RotationStep(new RotationSpell("Frenzied Regeneration"), 1.3f, (s, t) => t.HealthPercent <= 50 && !t.HaveBuff("Frenzied Regeneration"), CombatUtil.FindMe),
        new RotationStep(new RotationSpell("Swipe"), 2f, (s, t) => !t.HaveBuff("Frenzied Regeneration") && BearSpells(), CombatUtil.BotTarget),
        new RotationStep(new RotationSpell("Maul"), 2.1f, (s, t) => !(MangleBear.IsKnown() || ObjectManager.Me.GetPowerByPowerType(PowerType.Rage) < 20 && !ObjectManager.Me.HaveBuff("Clearcasting")) || ObjectManager.Me.Level < 18, CombatUtil.BotTarget),
        new RotationStep(MangleBear, 2.2f,(s, t) => ObjectManager.Me.GetPowerByPowerType(PowerType.Rage) >= 20 || ObjectManager.Me.HaveBuff("Clearcasting"), CombatUtil.BotTarget),

        new RotationStep(new RotationSpell("Starfire"), 10f, (s, t) => ObjectManager.Me.Level < 20 && !InBear() && ObjectManager.Target.GetDistance >= 10f, CombatUtil.BotTarget),
        new RotationStep(new RotationSpell("Moonfire"), 10.1f, (s, t) => ObjectManager.Me.Level < 20 && !InBear(), CombatUtil.BotTarget),
        new RotationStep(new RotationSpell("Wrath"), 10.2f, (s, t) => ObjectManager.Me.Level < 20 && (t.HaveDebuff("Moonfire") || ObjectManager.Me.Level < 8) && !InBear(), CombatUtil.BotTarget),
    };

    /// <summary>
    /// Sorted by priority in Initialize like BearRotation. Prowl and Pounce only come into play
    /// once Pounce is known.
    /// </summary>
    List<RotationStep> CatRotation = new List<RotationStep>
    {
        new RotationStep(Cat, 0.5f, (s, t) => (t.HealthPercent > 50 ||
        (t.HaveBuff("Regrowth") && t.HaveBuff("Rejuvenation") || t.ManaPercentage <= 35)) &&
        !ObjectManager.Me.HaveBuff("Cat Form"), CombatUtil.FindMe),
        new RotationStep(new RotationSpell("Prowl"), 0.6f, (s, t) => Pounce.IsKnown() && ObjectManager.Target.GetDistance <= 20, CombatUtil.FindMe),
        new RotationStep(new RotationSpell("Barkskin"), 0.9f, (s, t) => t.HealthPercent <= 35 &&
        t.ManaPercentage > 35 &&
        ObjectManager.GetObjectWoWUnit().Count(o => o.IsAlive && o.Reaction == Reaction.Hostile &&
        o.GetDistance < 8f) >= 2, CombatUtil.FindMe),
        new RotationStep(new RotationSpell("War Stomp"), 1.0f, (s, t) => t.HealthPercent <= 35 && t.ManaPercentage > 35 && !t.HaveBuff("Regrowth") && !t.HaveBuff("Barkskin"), CombatUtil.FindMe),
        new RotationStep(new RotationSpell("Regrowth"), 1.1f, (s, t) => t.HealthPercent <= 35 && t.ManaPercentage > 35 && !t.HaveBuff("Regrowth"), CombatUtil.FindMe),
        new RotationStep(new RotationSpell("Rejuvenation"), 1.2f, (s, t) => t.HealthPercent <= 65 && t.ManaPercentage > 35 && t.HaveBuff("Regrowth") && !t.HaveBuff("Rejuvenation") && !t.HaveBuff("Cat Form"), CombatUtil.FindMe),
        new RotationStep(new RotationSpell("Ravage"), 1.9f, (s, t) => ObjectManager.Me.HaveBuff("Prowl") && Math.Abs(Math.IEEERemainder(ObjectManager.Me.Rotation - ObjectManager.Target.Rotation, 2 * Math.PI)) < 0.35f, CombatUtil.BotTarget),
        new RotationStep(Pounce, 2, (s, t) => ObjectManager.Me.HaveBuff("Prowl"), CombatUtil.BotTarget),
        new RotationStep(new RotationSpell("Rake"), 2.01f, (s, t) => ObjectManager.Me.ComboPoint <= 4 && !t.HaveDebuff("Rake") && t.HealthPercent >= 25, CombatUtil.BotTarget),
        new RotationStep(new RotationSpell("Rip"), 2.02f, (s, t) => ObjectManager.Me.ComboPoint >= 3 && !Bite.IsKnown() && t.HealthPercent >= 25, CombatUtil.BotTarget),
        new RotationStep(new RotationSpell("Claw"), 2.1f, (s, t) => ObjectManager.Me.ComboPoint <= 4 && !MangleCat.IsKnown(), CombatUtil.BotTarget),
        new RotationStep(MangleCat, 2.1f, (s, t) => ObjectManager.Me.ComboPoint <= 4, CombatUtil.BotTarget),
        new RotationStep(Bite, 2.2f, (s, t) => ObjectManager.Me.ComboPoint >= 4 || (t.HealthPercent <= 25 && ObjectManager.Me.ComboPoint >= 2), CombatUtil.BotTarget),
        new RotationStep(FaerieFire, 3.0f, (s, t) => !ObjectManager.Me.HaveBuff("Prowl") && (t.GetDistance <= 8 || !Pounce.IsKnown()) && !t.HaveDebuff("Faerie Fire (Feral)"), CombatUtil.BotTarget),
    };

    private bool _isLaunched;

    /// <summary>
    /// A 4-yard range for the host, which is melee distance.
    /// </summary>
    public float Range
    {
        get { return 4f; }
    }

    public void Initialize()
    {
        wManagerSetting.CurrentSetting.UseLuaToMove = true;
        _isLaunched = true;
        FeralSetting.Load();

        //Sorting rotations on start so it doesnt need to be redone later
        BearRotation.Sort((a, b) => a.priority.CompareTo(b.priority));
        CatRotation.Sort((a, b) => a.priority.CompareTo(b.priority));

        //Checking for highest known spell ranks
        FindHighestRanks();

        //Get new spells on level up etc
        EventsLua.AttachEventLua(LuaEventsId.PLAYER_TALENT_UPDATE, m => FindHighestRanks());
        EventsLua.AttachEventLua(LuaEventsId.LEARNED_SPELL_IN_TAB, m => FindHighestRanks());

        // Never returns while _isLaunched is true, so Initialize blocks on this loop.
        Rotation();
    }

    public void Rotation()
    {
        while (_isLaunched)
        {
            try
            {
                if (Conditions.InGameAndConnectedAndAliveAndProductStartedNotInPause && !ObjectManager.Me.IsDead)
                {
                    UseBuffs();
                    // With FrameLock set, a pass runs even while the global cooldown is active.
                    // Without it, a pass only runs when the cooldown reads 0.
                    if ((FeralSetting.CurrentSetting.FrameLock || CombatUtil.GetGlobalCooldown() == 0) && (Fight.InFight || ObjectManager.Me.InCombat) && ObjectManager.Target != null)
                    {
                        Stopwatch s = Stopwatch.StartNew();
                        //Locking frame to reduce ping, doesn't fix lua glitches
                        if (FeralSetting.CurrentSetting.FrameLock && Hook.AllowFrameLock && !Memory.WowMemory.FrameIsLocked)
                        {
                            Memory.WowMemory.LockFrame();
                        }

                        // The bear list is used when Cat Form is unknown, when BearSpells finds
                        // enough close enemies, or when already in bear form. For example, with
                        // BearEnemies set to 3 and three hostiles within 8 yards, the bear list
                        // runs even if Cat Form is known.
                        if (!(Cat.IsKnown() && !BearSpells()) || InBear())
                        {
                            foreach (var step in BearRotation)
                            {
                                //execute until one of them returns true
                                if (step.execute())
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            //Cat stealth!
                            Lua.RunMacroText("/stopattack [stealth]");
                            foreach (var step in CatRotation)
                            {
                                //execute until one of them returns true
                                if (step.execute())
                                {
                                    break;
                                }
                            }
                        }

                        //Unfrezing frame, editing story.ini isnt necesssary
                        if (Hook.AllowFrameLock && Memory.WowMemory.FrameIsLocked)
                        {
                            // Releases the frame whether this pass or an earlier one locked it.
                            Memory.WowMemory.UnlockFrame(true);
                        }
                        s.Stop();
                        Logging.WriteDebug($"Feral Rotation took {s.ElapsedMilliseconds}ms");
                    }
                }
            }
            catch (Exception e)
            {
                // A pass that fails after locking the frame unlocks it too.
                if (Hook.AllowFrameLock && Memory.WowMemory.FrameIsLocked)
                    Memory.WowMemory.UnlockFrame(true);
                Logging.WriteError("FeralDruid ERROR:" + e, true);
            }
            // With FrameLock set the loop waits 100 ms. Otherwise it waits out the global cooldown
            // scaled into milliseconds, so 1.5 becomes 1500 ms, and a zero cooldown gives
            // Sleep(0), which only yields.
            Thread.Sleep(FeralSetting.CurrentSetting.FrameLock ? 100 : (int)(CombatUtil.GetGlobalCooldown() * 1000));
        }
    }

    /// <summary>
    /// Checks for the highest learned ranks of certain spells with priorities
    /// </summary>
    private void FindHighestRanks()
    {
        if (DireBear.IsKnown())
        {
            Bear = DireBear;
        }

        //Caster form duplicates
        for (int i = 3; i > 0; i--)
        {
            RotationSpell spell = new RotationSpell("Mangle (Cat)", i);
            if (spell.IsKnown())
            {
                MangleCat.UpdateRank(i);
                MangleBear.UpdateRank(i);
                break;
            }
        }

        // Same highest-first search over ranks 5 to 1 for Faerie Fire (Feral).
        for (int i = 5; i > 0; i--)
        {
            RotationSpell spell = new RotationSpell("Faerie Fire (Feral)", i);
            if (spell.IsKnown())
            {
                FaerieFire.UpdateRank(i);
                break;
            }
        }
    }

    /// <summary>
    /// Healing/Buffspells, used out of combat
    /// </summary>
    private void UseBuffs()
    {
        //only use buffs when not mounted and not in combat
         if (!ObjectManager.Me.IsMounted && !ObjectManager.Me.InCombat && !Fight.InFight)
         {
            //Heal if lower then 45% no matter what
            if (ObjectManager.Me.HealthPercent < 45) CombatUtil.CastSpell(HealingTouch, ObjectManager.Me);

             // Calls CastBuff for each entry on every idle pass.
             foreach (RotationSpell spell in Buffs)
             {
                  CombatUtil.CastBuff(spell);
             }
         }
    }

    /// <summary>
    /// Counts living hostile units within 8 yards and compares the count with the BearEnemies
    /// setting. It drives both the bear-or-cat choice and Swipe. A setting of 0 makes it always
    /// true.
    /// </summary>
    private static bool BearSpells()
    {
        return ObjectManager.GetObjectWoWUnit().Count(o => o.IsAlive && o.Reaction == Reaction.Hostile &&
        o.GetDistance < 8f) >= FeralSetting.CurrentSetting.BearEnemies;
    }

    /// <summary>
    /// Checks both form buffs because either form counts as bear for the rotation choice and the
    /// step conditions.
    /// </summary>
    private static bool InBear()
    {
        return ObjectManager.Me.HaveBuff("Bear Form") || ObjectManager.Me.HaveBuff("Dire Bear Form");
    }

    public void Dispose()
    {
        // Ends the Rotation loop after its current sleep, which lets Initialize return.
        _isLaunched = false;
    }

    public void ShowConfiguration()
    {
        // Loads the stored settings, shows them in a form, and saves the result once the form is
        // done.
        FeralSetting.Load();
        FeralSetting.CurrentSetting.ToForm();
        FeralSetting.CurrentSetting.Save();
    }
}
