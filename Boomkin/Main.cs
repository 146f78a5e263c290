/*
 * Runs a combat loop for a caster in Moonkin Form that casts spells on the current target in a
 * fixed priority order. Initialize sets the launch flag, registers an Alt+Q hotkey that switches
 * casting on and off, and then calls Rotation, which loops on the calling thread every 50 ms until
 * Dispose clears the flag. On each pass it checks the player's state, keeps Moonkin Form up, and
 * then goes through the defensive, damage-over-time, cooldown and Astral Power spells. Helper
 * methods read auras and nearby units through ObjectManager to decide which branches run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using robotManager.Helpful;
using wManager.Plugin;
using wManager.Wow.Class;
using wManager.Wow.Enums;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;
using Fight = wManager.Wow.Helpers.Fight;
using MessageBox = System.Windows.Forms.MessageBox;

public class Main : ICustomClass
    {
        /// <summary>
        /// Raises HookSpellsKeyPressed for the Alt+Q combination registered in Initialize, and
        /// Dispose releases it.
        /// </summary>
        private readonly KeyboardHook _hookKeybindingsSpells = new KeyboardHook();
        /// <summary>
        /// Set by Initialize and cleared by Dispose, and Rotation checks it at the top of every
        /// pass to decide whether to keep looping.
        /// </summary>
        private bool _isLaunched;
        private MemoryRobot.Int128 _lastTarget;
        private bool _spellsActivated = true;
        public string lastSpell = "";

        /// <summary>
        /// The rotation only reads KnownSpell, IsSpellUsable, Name and Id from these and calls
        /// Launch on them.
        /// </summary>
        public Spell newMoon = new Spell("New Moon");
        public Spell halfMoon = new Spell("Half Moon");
        public Spell fullMoon = new Spell("Full Moon");
        public Spell moonkinForm = new Spell("Moonkin Form");
        public Spell rejuvenation = new Spell("Rejuvenation");
        public Spell regrowth = new Spell("Regrowth");
        public Spell Starsurge = new Spell("Starsurge");
        public Spell LunarStrike = new Spell("Lunar Strike");
        public Spell swiftmend = new Spell("Swiftmend");
        public Spell barkskin = new Spell("Barkskin");
        public Spell renewal = new Spell("Renewal");
        public Spell SolarWrath = new Spell("Solar Wrath");
        public Spell Starfall = new Spell("Starfall");
        public Spell Incarnation = new Spell("Incarnation: Chosen of Elune");
        public Spell moonfire = new Spell("Moonfire");
        public Spell sunfire = new Spell("Sunfire");
        /// <summary>
        /// A fixed 35, while the Incarnation branch in Rotation uses its own 40-yard distance
        /// check.
        /// </summary>
        public float Range
        {
            get { return 35; }
        }

        public void Initialize()
        {
            _isLaunched = true;
            _hookKeybindingsSpells.KeyPressed += HookSpellsKeyPressed;
            _hookKeybindingsSpells.RegisterHotKey(ModifierKeys.Alt, Keys.Q);

            Logging.Write("[CombatRoutine] Is initialized.");
            // Rotation does not return until _isLaunched goes false, so Initialize blocks for as
            // long as the routine runs.
            Rotation();
        }

        private void HookSpellsKeyPressed(object sender, KeyPressedEventArgs e)
        {
            // Each press flips the flag. When it is off, the loop keeps running and sleeping but
            // casts nothing.
            _spellsActivated = !_spellsActivated;
            if (_spellsActivated)
                Logging.Write("[CombatRoutine] Spells is activated.");
            else
                Logging.Write("[CombatRoutine] Spells is desactivated.");
        }

        public void Dispose()
        {
            _isLaunched = false;
            // The loop in Rotation exits at its next check of _isLaunched, after the current pass
            // and its sleep.
            _hookKeybindingsSpells.Dispose();
            Logging.Write("[CombatRoutine] Stop in progress.");
        }

        public void ShowConfiguration()
        {
            MessageBox.Show("[CombatRoutine] No setting for this Fight Class.");
        }

        //* Boucle principale *//
        internal void Rotation()
        {
            Logging.Write("[CombatRoutine] Is started.");
            while (_isLaunched)
            {
                try
                {
                    if (_spellsActivated && ObjectManager.Me.IsAlive)
                    {
                        if (!ObjectManager.Me.IsMounted && !ObjectManager.Me.IsCast)
                        {
                            // Buffs are matched by the text "24858". If none matches, Moonkin Form
                            // is cast on the player by name.
                            if (!(MeHaveBuff("24858")))
                            {
                                SpellManager.CastSpellByNameOn("Moonkin Form", ObjectManager.Me.Name);
                            }

                            // Buffs are read again here, so a cast made just above only lets the
                            // rotation run on a later pass, once the buff shows up.
                            if (MeHaveBuff("24858"))
                            {
                                // None of the attack spells are tried unless there is a target and
                                // the player is in a fight.
                                if (ObjectManager.Me.Target.IsNotZero() && Fight.InFight)
                                {

                                    // The thresholds overlap. At 30% health both Renewal and
                                    // Barkskin are tried, and at 50% only Barkskin is.
                                    if (ObjectManager.Me.HealthPercent <= 35 && renewal.KnownSpell && renewal.IsSpellUsable)
                                    {
                                        SpellManager.CastSpellByNameOn(renewal.Name, ObjectManager.Me.Name);

                                    }
                                    if (ObjectManager.Me.HealthPercent <= 60 && barkskin.KnownSpell && barkskin.IsSpellUsable)
                                    {
                                        SpellManager.CastSpellByNameOn(barkskin.Name, ObjectManager.Me.Name);

                                    }
						
                                    // Moonfire is cast only when the target has no Moonfire of the
                                    // player's own and TraceLine.TraceLineGo returns false for the
                                    // target's position.
                                    if(!DebufExists("Moonfire", ObjectManager.Target) && moonfire.KnownSpell && moonfire.IsSpellUsable && !TraceLine.TraceLineGo(ObjectManager.Target.Position))
                                    {
                                        moonfire.Launch();
                                    }
						
                                    // Sunfire goes on the current target whenever any nearby
                                    // hostile unit lacks the player's Sunfire.
                                    if(NeedSunfire && sunfire.KnownSpell && sunfire.IsSpellUsable && !TraceLine.TraceLineGo(ObjectManager.Target.Position))
                                    {
                                        sunfire.Launch();
                                    }

                                    // Incarnation is cast on the player by name, without the Known
                                    // and Usable checks used for the other spells.
                                    if (IsBoss(ObjectManager.Target) && ObjectManager.Target.GetDistance <= 40)
                                    {
                                        SpellManager.CastSpellByNameOn(Incarnation.Name, ObjectManager.Me.Name);
                                    }
						
                                    if (MeHaveBuff("Owlkin Frenzy") && LunarStrike.KnownSpell && LunarStrike.IsSpellUsable)
                                    {
                                        LunarStrike.Launch();
                                    }

                                    // The Starsurge branch and the Starfall branch are chosen by
                                    // the same count. With 4 units, Starsurge is cast at 40 or
                                    // more Astral Power. With 5 units, Starfall is cast instead,
                                    // at 60 or more.
                                    if (AddCount(ObjectManager.Target) < 5 && Starsurge.KnownSpell && Starsurge.IsSpellUsable && ObjectManager.Me.AstralPower >= 40)
                                    {
                                        Starsurge.Launch();
                                    }

                                    if (AddCount(ObjectManager.Target) >= 5 && Starfall.KnownSpell && Starfall.IsSpellUsable && ObjectManager.Me.AstralPower >= 60 )
                                    {
                                        // Starfall is placed by its Id at the target's position
                                        // rather than cast on a unit.
                                        SpellManager.CastSpellByIDAndPosition(Starfall.Id, ObjectManager.Target.Position);
                                    }
								
                                    // None of these branches use else, so one pass can try several
                                    // spells. At 70 Astral Power, Full Moon is skipped because it
                                    // needs less than 60, while Half Moon (under 80) and New Moon
                                    // (under 90) are both tried.
                                    if (fullMoon.KnownSpell && fullMoon.IsSpellUsable && ObjectManager.Me.AstralPower < 60)
                                    {
                                        fullMoon.Launch();
                                    }

                                    if (halfMoon.KnownSpell && halfMoon.IsSpellUsable && ObjectManager.Me.AstralPower < 80)
                                    {
                                        halfMoon.Launch();
                                    }

                                    if (newMoon.KnownSpell && newMoon.IsSpellUsable && ObjectManager.Me.AstralPower < 90)
                                    {
                                        newMoon.Launch();
                                    }

                                    // Solar Wrath is tried last on every pass where it is usable.
                                    if (SolarWrath.KnownSpell && SolarWrath.IsSpellUsable)
                                    {
                                        SolarWrath.Launch();
                                    }

                                }
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // The error is logged and the loop goes on with the next pass.
                    Logging.WriteError("[CombatRoutine] ERROR: " + e, true);
                }
                Thread.Sleep(50);
            }
            Logging.Write("[CombatRoutine] Is now stopped.");
        }
        
        private int AddCount(WoWUnit unit)
        {
            // Counts units within 20 yards, measured in 2D, of the given unit that target the
            // player, the pet or a party member. The unit itself counts if it meets these
            // conditions.
            return ObjectManager.GetObjectWoWUnit().Count(p => p != null && p.IsTargetingMeOrMyPetOrPartyMember && p.Position.DistanceTo2D(unit.Position) <= 20);
        }
        
        private bool IsBoss(WoWUnit myTarget)
        {
            // When solo, a boss needs at least twice the player's maximum health. For example, at
            // 100000 maximum health, a target with 200000 counts as a boss. In any kind of group,
            // the same player needs a target with 1000000.
            if (!Party.IsInGroup() && !Party.IsInGroupHome() && !Party.IsInGroupInstance() && myTarget.MaxHealth >= ObjectManager.Me.MaxHealth*2)
                return true;
            if ((Party.IsInGroup() || Party.IsInGroupHome() ||
                Party.IsInGroupInstance()) && myTarget.MaxHealth >= ObjectManager.Me.MaxHealth*10)
                return true;
            return false;
        }
        
        private bool NeedSunfire
        {
            
            get
            {
                // True if any unit within 10 yards of the player targets the player's side and
                // lacks a Sunfire from the player.
                return ObjectManager.GetObjectWoWUnit().Count(p => p != null && p.IsTargetingMeOrMyPetOrPartyMember && !DebufExists("Sunfire", p) && p.GetDistance <= 10) > 0;
            }
        }

        private bool MeHaveBuff(string buff)
        {
            List<Aura> ListBuffs = ObjectManager.Me.GetAllBuff();
            foreach (Aura i in ListBuffs)
            {
                // The match is a substring test on each aura's ToString text, so any aura whose
                // text contains the argument, whole or in part, counts.
                String temp = i.ToString();
                if (temp.Contains(buff))
                    return (true);
            }
            return (false);
        }
        
        private bool DebufExists(String debuff, WoWUnit unit)
        {
            List<Aura> ListDebuffs = unit.GetAllBuff();
            foreach (Aura i in ListDebuffs)
            {
                String temp = i.ToString();
                // The aura text must also contain the player's Guid string, so debuffs from other
                // casters do not count.
                if (temp.Contains(debuff) && temp.Contains(ObjectManager.Me.Guid.ToString()))
                    return (true);
            }
            return (false);
        }

    }
