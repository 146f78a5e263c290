using System.Collections.Generic;
using System.Threading.Tasks;
using robotManager.Helpful;
using robotManager.MemoryClass;
using wManager.Wow.Class;
using wManager.Wow.Enums;
using wManager.Wow.Helpers;
using wManager.Wow.Memory;
using wManager.Wow.ObjectManager;

//Functions
public static class Functions
{
    public static bool HasTalent(int tabIndex, int talentIndex)
    {
        // currentRank is the fifth value from GetTalentInfo. C starts false, so a talent with no
        // points spent reads as false.
        return Lua.LuaDoString<bool>("C=false; name, iconPath, tier, column, currentRank, maxRank, isExceptional, meetsPrereq = GetTalentInfo(" + tabIndex + ", " + talentIndex + "); if currentRank > 0 then C= true end;", "C");
    }

    public static int DeBuffsCount(string unit)
    {
        // C ends as the highest slot from 1 to 40 that holds a debuff, and stays 0 when none do.
        return Lua.LuaDoString<int>("C=0 for i = 1, 40 do local B = UnitDebuff(\"" + unit + "\", i); if B then C=i end end", "C");
    }

    public static int IsRepeatAction(string SpellName)
    {
        // This overwrites action slot 35 as a side effect. The auto-repeat state is read from that
        // slot.
        return Lua.LuaDoString<int>("local i,a,sn sn=\"" + SpellName + "\" i=0 repeat i=i+1 a=GetSpellName(i,\"spell\") until a==sn or not a PickupSpell(i, \"spell\") PlaceAction(35) ClearCursor() cd = IsAutoRepeatAction(35)", "cd");
    }

    /// <summary>
    /// Maps each spell name to the first spellbook index where it was seen. Later entries with the
    /// same name are not stored.
    /// </summary>
    public static Dictionary<string, int> SpellBk = new Dictionary<string, int>();

    public static async Task FillSpellBk()
    {
        await Task.Run(() => {
            // Scans indices 1 to 511 on a background task, and empty slots come back as "nil".
            // KnownSpell returns false for a spell until the scan has reached it.
            for (int i = 1; i < 512; i++)
            {
                string SpN = Lua.LuaDoString<string>("a=GetSpellName(" + i + ",\"spell\")", "a");
                if (SpN != "nil" && !SpellBk.ContainsKey(SpN))
                {
                    SpellBk.Add(SpN, i);
                }
            }
        });
    }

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
        // Counts spellbook entries with exactly this name, which gives the number of ranks
        // learned. An unknown name gives 0.
        return Lua.LuaDoString<int>("local i,a,sn sn=\"" + SpellName + "\" r=0 for i=1, MAX_SPELLS do a=GetSpellName(i,\"spell\") if a==sn then r=r+1 end end", "r");
    }

    public static bool IsSpellUsable(string SpellName)
    {
        if (KnownSpell(SpellName))
        {
            int SpN;
            if(SpellBk.TryGetValue(SpellName, out SpN))
            {
                int cd = Lua.LuaDoString<int>("cd=\"\" local i,a,sn sn=\"" + SpellName + "\" i=0 while a~=sn do i=i+1 a=GetSpellName(i,\"spell\")end cd = GetSpellCooldown(i,\"spell\") + 1", "cd");
                if (cd <= 2)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }else
                return false;
        }else
            return false;
    }

    public static float GetCooldown(this Spell spell)
    {
        // Remaining time is duration minus elapsed time. For example, start 100, duration 8 and
        // now 103.5 gives 4.5.
        return Lua.LuaDoString<float>($@"
        cooldownLeft = 0;

        local start, duration, enabled = GetSpellCooldown(""{spell.Name}"");
        if enabled == 1 and start > 0 and duration > 0 then
            cooldownLeft = duration - (GetTime() - start)
        end", "cooldownLeft");
    }

    public static float GetGlobalCooldown()
    {
        // Only the first five spellbook spells (or fewer) are checked. The first one with a short
        // nonzero cooldown supplies the result, and 0 means none are cooling down.
        List<Spell> book = SpellManager.SpellBook();
        for (int i = 0; i < 5 && i < book.Count; i++)
        {
            Spell spell = book[i];
            float cd = Lua.LuaDoString<float>($@"
            cooldownLeft = 0;

            local start, duration, enabled = GetSpellCooldown(""{spell.Name}"");
            if enabled == 1 and start > 0 and duration > 0 then
                cooldownLeft = duration - (GetTime() - start)
            end", "cooldownLeft");
            if (cd <= 1.5)
            {
                if(cd != 0)
                {
                    return spell.GetCooldown();
                }

            }
        }
        return 0;
    }

    public static void StopCasting()
    {
        Lua.LuaDoString("SpellStopCasting();",false);
    }

    public static bool CheckBuff(string SpellName)
    {
        // The frame is locked only when locking is allowed and it is not already locked. Both
        // return paths unlock what this took, so a caller's lock stays held.
        bool locked = Hook.AllowFrameLock && !WowMemory.FrameIsLocked;
        if (locked)
            WowMemory.LockFrame();
        if (ObjectManager.Target.HaveBuff(SpellName))
        {
            if (locked)
                WowMemory.UnlockFrame(true);
            return true;
        }
        if (locked)
            WowMemory.UnlockFrame(true);
        return false;
    }
}
