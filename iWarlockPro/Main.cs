/*
 * Drives a warlock through combat and rest. Initialize loads the settings, waits for
 * Functions.FillSpellBk to fill the shared spell book, then blocks in Rotation. Each pass of
 * Rotation does nothing while the player is casting. Otherwise it calls Combat during a fight with
 * an attackable target, or Rest when out of combat. Combat and Rest try their rules in priority
 * order. Cast, CastPet and LifeTap return whether they acted, so they can be chained with && and
 * ||. Dispose ends the loop and clears the spell book.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using robotManager.Helpful;
using wManager.Wow.Class;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;

public class Main : ICustomClass
{
    /// <summary>
    /// Rest creates the first name in this order that the spell book knows.
    /// </summary>
    private static readonly string[] CreateHealthstone = { "Create Healthstone (Major)", "Create Healthstone (Greater)", "Create Healthstone", "Create Healthstone (Lesser)", "Create Healthstone (Minor)" };
    private Task _fillSpellBk;
    private bool _isLaunched;

    /// <summary>
    /// Before Load has set CurrentSetting, the range comes from a fresh settings object's defaults.
    /// </summary>
    public float Range
    {
        get { return (iWarlockProSettings.CurrentSetting ?? new iWarlockProSettings()).Range; }
    }

    public void Initialize()
    {
        _isLaunched = true;
        iWarlockProSettings.Load();
        _fillSpellBk = Functions.FillSpellBk();
        // The rules ask the book: the loop starts once it is scanned.
        _fillSpellBk.Wait();
        Logging.Write("[iWarlockPro] Is started.");
        // Rotation loops until Dispose clears _isLaunched.
        Rotation();
    }

    public void Rotation()
    {
        while (_isLaunched)
        {
            try
            {
                if (Conditions.InGameAndConnectedAndAliveAndProductStartedNotInPause && !ObjectManager.Me.IsCast)
                {
                    // One action a pass: the first rule that acts ends it.
                    if (Fight.InFight && ObjectManager.Target.IsAttackable)
                        Combat(iWarlockProSettings.CurrentSetting, ObjectManager.Me, ObjectManager.Target, ObjectManager.Pet);
                    else if (!Fight.InFight && !ObjectManager.Me.InCombat)
                        Rest(iWarlockProSettings.CurrentSetting, ObjectManager.Me, ObjectManager.Pet);
                }
            }
            catch (Exception e)
            {
                Logging.WriteError("iWarlockPro ERROR:" + e, true);
            }
            // The pause stretches over any global cooldown; with 1.2 seconds left, the loop sleeps
            // 100 + 1200 = 1300 ms.
            Thread.Sleep(100 + (int)(Functions.GetGlobalCooldown() * 1000));
        }
        Logging.Write("[iWarlockPro] Is now stopped.");
    }

    private static void Combat(iWarlockProSettings s, WoWLocalPlayer me, WoWUnit target, WoWUnit pet)
    {
        WoWItem stone = Healthstone();
        // A carried healthstone is used once health falls to the HealthStone percentage or below.
        if (me.HealthPercent <= s.HealthStone && stone != null)
        {
            Logging.WriteFight(stone.Name);
            ItemsManager.UseItem((uint)stone.Entry);
            return;
        }
        // Sacrifice needs a living pet and fires on low player health, or, with DismissPet, when
        // the pet's health and mana are both at or below SacrificePetHP. A failed pet cast falls
        // through to the next rule.
        if (pet.IsAlive && (me.HealthPercent <= s.SacrificeHP || (s.DismissPet && pet.HealthPercent <= s.SacrificePetHP && pet.ManaPercentage <= s.SacrificePetHP)) && CastPet("Sacrifice"))
            return;
        // Picks the first other mob that targets the player and is not already feared.
        WoWUnit attacker = ObjectManager.GetUnitAttackPlayer().FirstOrDefault(u => u.Guid != target.Guid && u.IsTargetingMe && !u.HaveDebuff("Fear"));
        if (s.UseFearAttacked && attacker != null && Cast("Fear", attacker))
            return;
        // Drain Life on low health comes first, then Life Tap, then a Shadow Bolt while Shadow
        // Trance is up.
        if ((me.HealthPercent <= s.DrainLife && Cast("Drain Life")) || LifeTap(s, me) || (s.UseNightfall && me.HaveBuff("Shadow Trance") && Cast("Shadow Bolt")))
            return;
        // A mob under DotHP gets no more DoTs; it is drained for a shard while there are fewer than SoulShards.
        if (target.HealthPercent < s.DotHP && ItemsManager.GetItemCountByNameLUA("Soul Shard") < s.SoulShards && Cast("Drain Soul"))
            return;
        // Immolate opens the fight only on a target carrying no debuffs at all.
        if (s.ImmoPull && Functions.DeBuffsCount("target") == 0 && Cast("Immolate"))
            return;
        // A missing DoT or a filler that can't be paid for is passed over, to the next one.
        string[] dots = { "Corruption", "Curse of Agony", s.UseImmo ? "Immolate" : null, s.UseSL ? "Siphon Life" : null };
        // Each DoT is checked against the target's buffs through Functions.CheckBuff. Any stops at
        // the first one that casts.
        if (target.HealthPercent >= s.DotHP && dots.Any(d => d != null && Functions.KnownSpell(d) && !Functions.CheckBuff(d) && Cast(d)))
            return;
        if ((s.AlwaysShadowbolt && Cast("Shadow Bolt")) || (s.DrainLifeFiller && Cast("Drain Life")))
            return;
        // IsRepeatAction returning 0 means the wand is not auto-repeating yet, so Shoot only
        // starts it and never toggles it off.
        if (s.UseWand && Functions.KnownSpell("Shoot") && Functions.IsRepeatAction("Shoot") == 0)
            Cast("Shoot");
    }

    private static void Rest(iWarlockProSettings s, WoWLocalPlayer me, WoWUnit pet)
    {
        // Consume Shadows from the pet bar is tried first, then Health Funnel from the warlock.
        if (pet.IsAlive && pet.HealthPercent <= s.VoidPetHP && (CastPet("Consume Shadows") || Cast("Health Funnel", pet)))
            return;
        // Rest ends here after a Life Tap, or when a healthstone is already carried, or when no
        // Soul Shard is left to make one.
        if (LifeTap(s, me) || Healthstone() != null || ItemsManager.GetItemCountByNameLUA("Soul Shard") == 0)
            return;
        string create = CreateHealthstone.FirstOrDefault(Functions.KnownSpell);
        if (create != null)
            Cast(create);
    }

    private static bool LifeTap(iWarlockProSettings s, WoWLocalPlayer me)
    {
        // With LifeTapHP 50 and LifeTapMana 40, a warlock at 70% health and 30% mana taps; at 45%
        // health it does not.
        return me.HealthPercent > s.LifeTapHP && me.ManaPercentage < s.LifeTapMana && Cast("Life Tap");
    }

    private static WoWItem Healthstone()
    {
        // Any item whose name ends in "Healthstone" counts; the first one found is returned.
        return ObjectManager.GetObjectWoWItem().FirstOrDefault(i => i.Name.EndsWith("Healthstone"));
    }

    /// <summary>
    /// Casts a known spell the warlock can pay for, off cooldown, on the target (or the player, for a spell that helps) or on
    /// the unit when it is within the spell's range.
    /// </summary>
    private static bool Cast(string spell, WoWUnit unit = null)
    {
        Spell usable = new Spell(spell);
        // Without a unit there is no range check.
        if (!usable.IsSpellUsable || unit != null && unit.GetDistance > usable.MaxRange)
            return false;
        Logging.WriteFight(spell);
        if (unit == null)
            SpellManager.CastSpellByNameLUA(spell);
        else
            SpellManager.CastSpellByNameOn(spell, unit);
        return true;
    }

    private static bool CastPet(string spell)
    {
        // Walks the pet spell book until a name is missing. The matching spell is cast only when
        // its cooldown is 0, and the result is true only when a cooldown shows right after
        // CastSpell.
        bool cast = Lua.LuaDoString<bool>("local i = 1 while GetSpellName(i, 'pet') do local _, d = GetSpellCooldown(i, 'pet') " +
                                          "if GetSpellName(i, 'pet') == " + Lua.ToLuaString(spell) + " and d == 0 then CastSpell(i, 'pet') _, d = GetSpellCooldown(i, 'pet') return d > 0 end " +
                                          "i = i + 1 end return false");
        if (cast)
            Logging.WriteFight("Pet: " + spell);
        return cast;
    }

    public void Dispose()
    {
        // Rotation leaves its loop at the next check of this flag.
        _isLaunched = false;
        // The spell book is scanned again on the next Initialize.
        _fillSpellBk?.Wait();
        Functions.SpellBk.Clear();
    }

    public void ShowConfiguration()
    {
        // The form edits the loaded settings, and whatever it leaves is saved.
        iWarlockProSettings.Load();
        iWarlockProSettings.CurrentSetting.ToForm();
        iWarlockProSettings.CurrentSetting.Save();
    }
}
