using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using wManager.Wow.Class;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;

public static class Functions
{
    /// <summary>
    /// Maps each spell name to its first spellbook slot. It stays empty until FillSpellBk has
    /// finished, and until then KnownSpell returns false.
    /// </summary>
    public static Dictionary<string, int> SpellBk = new Dictionary<string, int>();
    public static bool HasTalent(int tabIndex, int talentIndex)
    {
        // Counts a talent as taken once it has at least one point.
        return Lua.LuaDoString<bool>("C=false; name, iconPath, tier, column, currentRank, maxRank, isExceptional, meetsPrereq = GetTalentInfo(" + tabIndex + ", " + talentIndex + "); if currentRank > 0 then C= true end;", "C");
    }
    public static int IsRepeatAction(string SpellName)
    {
        // Places the spell on action slot 35 to read its auto-repeat state, so whatever was in
        // that slot is replaced.
        return Lua.LuaDoString<int>("local i,a,sn sn=\"" + SpellName + "\" i=0 repeat i=i+1 a=GetSpellName(i,\"spell\") until a==sn or not a PickupSpell(i, \"spell\") PlaceAction(35) ClearCursor() cd = IsAutoRepeatAction(35)", "cd");
    }
    public static async Task FillSpellBk()
    {
        await Task.Run(() =>
        {
            // Scans spellbook slots 1 to 511 on a worker thread.
            for (int i = 1; i < 512; i++)
            {
                string spellname = Lua.LuaDoString<string>("a=GetSpellName(" + i + ",\"spell\")", "a");
                // Empty slots come back as the text "nil", not as null.
                if (spellname != "nil")
                {
                    // Ranks share a name, so only the lowest slot for each name is kept.
                    if (!SpellBk.ContainsKey(spellname))
                    {
                        SpellBk.Add(spellname, i);
                    }
                }
            }
        });
    }
    public static int GetItemCount(string ItemName)
    {
        // Looks in bags 0 to 4, matches by plain substring and adds up the matching stacks.
        return Lua.LuaDoString<int>("ammo = 0; for bag = 0,4,1 do for slot = 1, GetContainerNumSlots(bag), 1 do local name = GetContainerItemLink(bag,slot); if name and string.find(name, \"" + ItemName + "\", 1, true) then local _, count = GetContainerItemInfo(bag,slot) ammo = ammo + count; end; end; end;", "ammo");
    }
    public static bool KnownSpell(string SpellName)
    {
        if (SpellBk.ContainsKey(SpellName))
        {
            return true;
        }
        return false;
    }
    public static int GetSpellRank(string SpellName)
    {
        // The number of spellbook entries with this exact name equals the number of ranks known.
        return Lua.LuaDoString<int>("local i,a,sn sn=\"" + SpellName + "\" r=0 for i=1, MAX_SPELLS do a=GetSpellName(i,\"spell\") if a==sn then r=r+1 end end", "r");
    }
    public static bool IsSpellUsablePet(string SpellName)
    {
        if (ObjectManager.Pet.IsValid)
        {
            // The first value from GetSpellCooldown is the start time, which is 0 when the spell
            // is ready, so a ready spell yields 1; a spell the pet lacks yields 3.
            int cd = Lua.LuaDoString<int>("cd=3 local i,a,sn sn=\"" + SpellName + "\" i=0 repeat i=i+1 a=GetSpellName(i,\"pet\") until a==sn or not a if a then cd = GetSpellCooldown(i,\"pet\") + 1 end", "cd");

            if (cd <= 2)
            {
                return true;
            }
            return false;
        }
        return false;
    }

    public static bool IsSpellUsable(string SpellName)
    {
        if (KnownSpell(SpellName))
        {
            int id = 0;
            if (SpellBk.TryGetValue(SpellName, out id))
            {
                // Searches the spellbook by name, so a spell whose slot moved since the scan is still found.
                int cd = Lua.LuaDoString<int>("cd=\"\" local i,a,sn sn=\"" + SpellName + "\" i=0 while a~=sn do i=i+1 a=GetSpellName(i,\"spell\")end cd = GetSpellCooldown(i,\"spell\") + 1", "cd");

                if (cd <= 2)
                {
                    return true;
                }
                return false;
            }
            return false;
        }
        return false;
    }
    public static void StopCasting()
    {
        Lua.LuaDoString("SpellStopCasting();", false);
    }
    public static float GetGlobalCooldown()
    {
        // Only the first five spellbook entries (or fewer) are checked. The first remaining cooldown in (0,
        // 1.5] counts as the global cooldown. For example, 0.8 is returned as is, while 3.0 is
        // skipped.
        foreach (Spell spell in SpellManager.SpellBook().Take(5))
        {
            float globalCooldown = Lua.LuaDoString<float>(
                 string.Format(
                     @"
            cooldownLeft = 0;

            local start, duration, enabled = GetSpellCooldown(""{0}"");
            if enabled == 1 and start > 0 and duration > 0 then
                cooldownLeft = duration - (GetTime() - start)
            end",
                     spell.Name),
                 "cooldownLeft");

            if (globalCooldown <= 1.5 && globalCooldown != 0)
            {
                return globalCooldown;
            }
        }

        return 0;
    }
}
