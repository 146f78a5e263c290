/*
 * Stores a mage combat routine's options in one settings file per character and realm, and
 * provides static helpers that query the game client by running Lua strings. Load sets the shared
 * CurrentSetting and must run before anything reads it; Save writes the instance back to the same
 * path. The SpellBk cache is shared state: FillSpellBk must finish filling it before KnownSpell or
 * IsSpellUsable can return true. The talent, rank, auto-repeat and cooldown helpers instead query
 * the client again on every call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Threading.Tasks;
using robotManager.Helpful;
using wManager.Wow;
using System.IO;
using robotManager.FiniteStateMachine;
using wManager.Events;
using wManager.Wow.Class;
using wManager.Wow.Enums;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;
using robotManager.Products;

public class iMageProSettings : robotManager.Helpful.Settings
{
    /// <summary>
    /// Null until Load runs; Load then always assigns it (the defaults when the file can't be read).
    /// </summary>
    public static iMageProSettings CurrentSetting { get; set; }

    /// <summary>
    /// These defaults apply to a character with no settings file and after a failed load.
    /// </summary>
    public iMageProSettings()
    {
        UseFireBlast = true;
        UseManaShield = false;
        UseBlink = true;
        KiteEnemies = true;
        UseCoC = false;
        UseManaShieldLowHealth = true;
        UseWand = false;
        UseWaterElemental = true;
        UsePoly = false;
        Range = 30f;
    }

    public bool Save()
    {
        try
        {
            // The file name joins the character name and realm name, so each character on each
            // realm gets its own file; any exception, such as Me not being readable yet, is logged
            // and reported as false.
            return Save(AdviserFilePathAndName("iMagePro-Mage", ObjectManager.Me.Name + "." + Usefuls.RealmName));
        }
        catch (Exception ex)
        {
            Logging.WriteError("iMageProSettings > Save(): " + ex);
            return false;
        }
    }

    public static bool Load()
    {
        try
        {
            // Uses the same path as Save, and returns true only when that file existed and
            // deserialized without throwing.
            if (File.Exists(AdviserFilePathAndName("iMagePro-Mage", ObjectManager.Me.Name + "." + Usefuls.RealmName)))
            {
                CurrentSetting = Load<iMageProSettings>(AdviserFilePathAndName("iMagePro-Mage",
                    ObjectManager.Me.Name + "." + Usefuls.RealmName));
                return true;
            }
            // A missing file is not an error, yet it still ends in false, so false means only that
            // defaults are in use.
            CurrentSetting = new iMageProSettings();
        }
        catch (Exception e)
        {
            Logging.WriteError("iMageProSettings > Load(): " + e);
            CurrentSetting = new iMageProSettings();
        }
        return false;
    }

    #region Variables
    [Setting]
    [Category("Skills")]
    [DisplayName("Use Fire Blast")]
    [Description("True to use Fire Blast.")]
    public bool UseFireBlast { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Mana Shield")]
    [Description("True to use Mana Shield.")]
    public bool UseManaShield { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Mana Shield on Low Health")]
    [Description("True to use Mana Shield on Low Health.")]
    public bool UseManaShieldLowHealth { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Blink on CC")]
    [Description("True to use Blink.")]
    public bool UseBlink { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Cone of Cold")]
    [Description("True to use Cone of Cold.")]
    public bool UseCoC { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Polymorph")]
    [Description("True to use Polymorph.")]
    public bool UsePoly { get; set; }

    [Setting]
    [Category("Settings")]
    [DisplayName("Smart Kite")]
    [Description("True to kite mobs when they are slowed.")]
    public bool KiteEnemies { get; set; }

    [Setting]
    [Category("Settings")]
    [DisplayName("Use Wand")]
    [Description("Use wand if you have one.")]
    public bool UseWand { get; set; }

    [Setting]
    [Category("TBC")]
    [DisplayName("Use Water Elemental")]
    [Description("True to use Water Elemental.")]
    public bool UseWaterElemental { get; set; }

    /// <summary>
    /// Holds a distance, defaulting to 30.
    /// </summary>
    [Setting]
    [Category("Range")]
    [DisplayName("Range")]
    [Description("Range to attack mobs at.")]
    public float Range { get; set; }
    #endregion
}

public static class Functions
{
    public static bool HasTalent(int tabIndex, int talentIndex)
    {
        // The Lua sets the global C, which LuaDoString reads back; C is true once at least one
        // point is spent, so currentRank 0 gives false.
        var cmd = string.Format(@"C=false; name, iconPath, tier, column, currentRank, maxRank, isExceptional, meetsPrereq = GetTalentInfo({0}, {1}); if currentRank > 0 then C= true end;", tabIndex, talentIndex);
        return Lua.LuaDoString<bool>(cmd , "C");
    }

    //Spell book: spell name to spell index
    public static Dictionary<string, int> SpellBk = new Dictionary<string, int>();

    /// <summary>
    /// SpellName is pasted between Lua quotes, so it must match the spellbook text exactly.
    /// </summary>
    public static int IsRepeatAction(string SpellName)
    {
        // Walks the spellbook until the name matches, then puts that spell on action slot 35 so
        // IsAutoRepeatAction can be queried there (an empty slot when the book lacks the spell).
        return Lua.LuaDoString<int>("local i,a,sn sn=\"" + SpellName + "\" i=0 while a~=sn and i<MAX_SPELLS do i=i+1 a=GetSpellName(i,\"spell\")end PickupSpell(i, \"spell\") PlaceAction(35) ClearCursor() cd = IsAutoRepeatAction(35)", "cd");
    }
    /// <summary>
    /// Runs on a pool thread and scans slots 1 to 511, treating the text "nil" as an empty slot.
    /// Each rank of a spell shares one name, so ContainsKey keeps only the first index seen for it.
    /// </summary>
    public static async Task FillSpellBk()
    {
        await Task.Run(() =>
        {
            for (int i = 1; i < 512; i++)
            {
                string a = Lua.LuaDoString<string>("a=GetSpellName(" + i + ",\"spell\")", "a");
                if (a != "nil")
                {
                    if (!SpellBk.ContainsKey(a))
                    {
                        SpellBk.Add(a, i);
                    }
                }
            }
        });
    }
    /// <summary>
    /// Returns false for every name until FillSpellBk has stored it.
    /// </summary>
    public static bool KnownSpell(string SpellName)
    {
        if (SpellBk.ContainsKey(SpellName))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public static int GetSpellRank(string SpellName)
    {
        // Counts the spellbook entries carrying this exact name, which gives the number of ranks
        // known, or 0 when none are.
        return Lua.LuaDoString<int>("local i,a,sn sn=\"" + SpellName + "\" r=0 for i=1, MAX_SPELLS do a=GetSpellName(i,\"spell\") if a==sn then r=r+1 end end", "r");
    }

    //Is spell Usable
    public static bool IsSpellUsable(string SpellName)
    {
        if (KnownSpell(SpellName))
        {
            int i;
            if (SpellBk.TryGetValue(SpellName, out i))
            {
                // The index from SpellBk is not passed in; the script searches by name again.
                // GetSpellCooldown's first value is the start time, which is 0 when the spell is
                // ready. A ready spell gives cd = 1 and passes, while a cooldown that started at
                // client time 5000.2 gives about 5001 and fails.
                int cd = Lua.LuaDoString<int>(@"cd="""" local i,a,sn sn=""" + SpellName + @""" i=0 while a~=sn do i=i+1 a=GetSpellName(i,""spell"")end cd = GetSpellCooldown(i,""spell"") + 1", "cd");
                if (cd <= 2) //So it doesn't try to re-cast before the global cooldown information is updated.
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        else
        {
            return false;
        }
    }

    public static void StopCasting()
    {
        // Tells the client to interrupt whatever the player is casting.
        Lua.LuaDoString("SpellStopCasting();", false);
    }

    /// <summary>
    /// Returns the remaining time of the first checked spell whose cooldown is running and has no
    /// more than 1.5 seconds left, or 0 if no such spell is found.
    /// </summary>
    public static float GetGlobalCooldown()
    {
        // Only the first five spellbook entries (fewer in a smaller book) are checked.
        for (int i = 0; i < 5 && i < SpellManager.SpellBook().Count; i++)
        {
            Spell spell = SpellManager.SpellBook()[i];
            // A cooldown is running only when enabled is 1 and both start and duration are
            // positive; remaining time is the duration minus the time elapsed since start.
            float cooldownLeft = Lua.LuaDoString<float>(string.Format(@"
            cooldownLeft = 0;

            local start, duration, enabled = GetSpellCooldown(""{0}"");
            if enabled == 1 and start > 0 and duration > 0 then
                cooldownLeft = duration - (GetTime() - start)
            end", spell.Name), "cooldownLeft");
            // For example, a 1.5 s cooldown started 0.4 s ago leaves 1.1, which is returned. A 30
            // s cooldown with 10 s left is skipped, and a spell that is ready (0) is also skipped.
            if (cooldownLeft <= 1.5f && cooldownLeft != 0f)
            {
                return cooldownLeft;
            }
        }
        return 0f;
    }
}
