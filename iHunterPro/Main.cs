/*
 * The hunter's rotation: Initialize loads the settings, waits for the spell book scan, then runs
 * the loop on the calling thread. Each pass, when the game is ready and the hunter is not casting,
 * does one of three things in order: it mends a hurt pet, fights an attackable target, or feeds
 * the pet out of combat. Between passes it sleeps for 100 ms plus whatever is left of the global
 * cooldown. Combat and feeding read the spell book that Functions filled, and stopping the loop
 * clears that book.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using robotManager.Helpful;
using wManager.Wow.Class;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;

public class Main : ICustomClass
{
    private bool _isLaunched;

    public float Range
    {
        // Before Load has run, CurrentSetting can be null, so the range comes from a fresh
        // settings object's default.
        get { return (iHunterProSettings.CurrentSetting ?? new iHunterProSettings()).Range; }
    }

    public void Initialize()
    {
        _isLaunched = true;
        iHunterProSettings.Load();
        // The rotation starts on a full spell book: SpellBk is not safe to read while it is filled.
        Functions.FillSpellBk().Wait();
        Logging.Write("[iHunterPro] Is initialized.");
        // Rotation() loops until Dispose clears _isLaunched.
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
                    iHunterProSettings setting = iHunterProSettings.CurrentSetting;
                    WoWUnit pet = ObjectManager.Pet;
                    // Mending takes the whole pass: while the pet is at or under MendPetHP and
                    // Mend Pet is usable, neither combat nor feeding runs.
                    if (pet.IsAlive && pet.HealthPercent <= setting.MendPetHP && new Spell("Mend Pet").IsSpellUsable)
                        Cast("Mend Pet");
                    else if (Fight.InFight && ObjectManager.Target.IsAttackable)
                        Combat(setting, pet, ObjectManager.Target);
                    else if (!Fight.InFight && !ObjectManager.Me.InCombat)
                        FeedPet(setting, pet);
                }
            }
            catch (Exception e)
            {
                Logging.WriteError("iHunterPro ERROR: " + e, true);
            }
            // For example, with 0.8 s of global cooldown left the loop waits 900 ms, so it doesn't
            // wake up to casts that would be refused.
            Thread.Sleep(100 + (int)(Functions.GetGlobalCooldown() * 1000));
        }
        // The spell book is scanned again on the next Initialize.
        Functions.SpellBk.Clear();
        Logging.Write("[iHunterPro] Is now stopped.");
    }

    private static void Combat(iHunterProSettings setting, WoWUnit pet, WoWUnit target)
    {
        // Steps straight back from the mob to halfway between the kite range and the attack range.
        if (target.GetDistance < setting.KiteRange)
        {
            Vector3 me = ObjectManager.Me.Position, at = target.Position;
            // For example, with KiteRange 8, Range 30 and the mob 5 yards away, away is 19 / 5 =
            // 3.8, which puts the goal about 19 yards from the mob along the line from it through
            // the hunter. The 0.1 floor keeps the division finite when the hunter stands on the
            // mob.
            float away = (setting.KiteRange + setting.Range) / 2 / System.Math.Max(target.GetDistance, 0.1f);
            MovementManager.Go(new List<Vector3> { new Vector3(at.X + (me.X - at.X) * away, at.Y + (me.Y - at.Y) * away, me.Z) });
            return;
        }
        // The pet is sent at each new target with the pull skill; when the mob turns on the hunter it taunts.
        if (pet.IsAlive && pet.Target != target.Guid)
        {
            // PetAttack sends the pet at the hunter's current target; the pull skill follows on
            // the same pass.
            Lua.LuaDoString("PetAttack()");
            CastPet(setting.FirstSkill);
        }
        else if (pet.IsAlive && target.IsTargetingMe)
            CastPet(setting.TauntSkill);
        if (setting.HuntersMark && !target.HaveDebuff("Hunter's Mark") && Functions.IsSpellUsable("Hunter's Mark"))
            Cast("Hunter's Mark");
        // Auto Shot is cast only when the repeat check returns 0, so it is started once instead of
        // being cast again on every pass.
        if (Functions.KnownSpell("Auto Shot") && Functions.IsRepeatAction("Auto Shot") == 0)
            Cast("Auto Shot");
        if (!string.IsNullOrEmpty(setting.RaceSkill) && Functions.IsSpellUsable(setting.RaceSkill))
            Cast(setting.RaceSkill);
        if (setting.UseAS && ObjectManager.Me.ManaPercentage > 50 && Functions.IsSpellUsable("Arcane Shot"))
            Cast("Arcane Shot");
    }

    /// <summary>
    /// Out of combat an unhappy pet gets its main food, or with UseAllFood the first of FoodNames in the bags.
    /// </summary>
    private static void FeedPet(iHunterProSettings setting, WoWUnit pet)
    {
        // GetPetHappiness returns 1 to 3, so feeding happens only below the top level and only
        // when no Feed Pet effect is running.
        if (!pet.IsAlive || pet.HaveBuff("Feed Pet Effect") || !Functions.KnownSpell("Feed Pet") || Lua.LuaDoString<int>("return GetPetHappiness()") >= 3)
            return;
        // PetFood is tried first, then FoodNames in their order; empty names are skipped and the
        // first food found in the bags wins.
        string food = new[] { setting.PetFood }.Concat(setting.UseAllFood ? setting.FoodNames : new string[0])
            .FirstOrDefault(f => !string.IsNullOrEmpty(f) && Functions.GetItemCount(f) > 0);
        if (food == null)
            return;
        Logging.WriteFight("[iHunterPro] Feed Pet: " + food);
        // Feed Pet waits for an item, and the loop picks up the first slot in bags 0 to 4 whose
        // link contains the food name. The true flag makes string.find match it as plain text, not
        // as a pattern.
        Lua.LuaDoString("CastSpellByName(\"Feed Pet\") for b = 0, 4 do for s = 1, GetContainerNumSlots(b) do local l = GetContainerItemLink(b, s) " +
                        "if l and string.find(l, " + Lua.ToLuaString(food) + ", 1, true) then PickupContainerItem(b, s) return end end end");
    }

    private static void Cast(string spell)
    {
        Logging.WriteFight("[iHunterPro] " + spell);
        SpellManager.CastSpellByNameLUA(spell);
    }

    private static void CastPet(string spell)
    {
        if (string.IsNullOrEmpty(spell) || !Functions.IsSpellUsablePet(spell))
            return;
        Logging.WriteFight("[iHunterPro] Pet: " + spell);
        // The pet spell is looked up by name in the pet spell book and cast by its index.
        Lua.LuaDoString("local i = 1 while GetSpellName(i, \"pet\") ~= " + Lua.ToLuaString(spell) + " do i = i + 1 end CastSpell(i, \"pet\")");
    }

    public void Dispose()
    {
        // The loop stops only after its current pass and sleep, and then clears the spell book.
        _isLaunched = false;
    }

    public void ShowConfiguration()
    {
        iHunterProSettings.Load();
        iHunterProSettings.CurrentSetting.ToForm();
        iHunterProSettings.CurrentSetting.Save();
    }
}
