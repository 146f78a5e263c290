/*
 * Answers spell questions from two tables in game memory: the client's spell records (id, name,
 * rank, cost, power type, range) and the player's spell book, a list of ids. Records are read in
 * one block and cached per game process. The spell book is read again on every call, so a newly
 * learnt spell shows at once. Name lookups go through the records, usability checks combine memory
 * reads with a Lua cooldown test, and casts are sent as Lua text, targeting a unit first when
 * needed. When no process is attached, lookups return empty or zero results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using robotManager.Helpful;
using wManager.Wow.Class;
using wManager.Wow.Enums;
using wManager.Wow.Memory;
using wManager.Wow.ObjectManager;

namespace wManager.Wow.Helpers
{
    /// <summary>
    /// The game's spell records and the player's spell book, read from memory; casts go through Lua.
    /// </summary>
    public static class SpellManager
    {
        /// <summary>
        /// One decoded spell record; its fields follow Offsets.Spell.
        /// </summary>
        private sealed class SpellRecord
        {
            public uint Id;
            public string Name;
            public int Rank;
            public int Cost;
            public PowerType Power;
            public float Range;
        }

        private static readonly object _lock = new object();
        /// <summary>
        /// The cache is only ever replaced as a whole and never changed in place, so a list already
        /// handed out stays intact.
        /// </summary>
        private static List<SpellRecord> _records = new List<SpellRecord>();
        /// <summary>
        /// The process the cache was read from; a new game process forces a reread even when the
        /// count matches.
        /// </summary>
        private static int _recordsProcessId;

        /// <summary>The spell records are client data: read once per game process (again when their count changes).</summary>
        private static List<SpellRecord> Records()
        {
            // With no game process this returns an empty list, which callers treat as no record.
            if (!WowMemory.IsAttached)
                return new List<SpellRecord>();
            lock (_lock)
            {
                var m = WowMemory.Memory;
                // The count is read on every call, so each cache check still touches memory once.
                int count = m.ReadInt32(Offsets.Client.SpellCount, true);
                if (_recordsProcessId == m.ProcessId && _records.Count == count)
                    return _records;
                // One read covers the whole table, count times the record size; e.g. 100 records
                // of 0x20 bytes are a single 3200-byte read.
                byte[] b = m.ReadBytes(m.ReadUInt32(Offsets.Client.SpellTable, true), count * (int)Offsets.Spell.Size);
                var records = new List<SpellRecord>();
                for (int i = 0; i < count; i++)
                {
                    int at = i * (int)Offsets.Spell.Size;
                    // Each name is a pointer read separately, up to 256 bytes.
                    records.Add(new SpellRecord
                    {
                        Id = BitConverter.ToUInt32(b, at + (int)Offsets.Spell.Id),
                        Name = m.ReadStringUTF8(BitConverter.ToUInt32(b, at + (int)Offsets.Spell.Name), 256),
                        Rank = BitConverter.ToInt32(b, at + (int)Offsets.Spell.Rank),
                        Cost = BitConverter.ToInt32(b, at + (int)Offsets.Spell.Cost),
                        Power = (PowerType)BitConverter.ToInt32(b, at + (int)Offsets.Spell.PowerType),
                        Range = BitConverter.ToSingle(b, at + (int)Offsets.Spell.Range)
                    });
                }
                // The cache and the process id are set together before the lock is released.
                _records = records;
                _recordsProcessId = m.ProcessId;
                return records;
            }
        }

        private static SpellRecord Record(uint spellId)
        {
            // Linear scan; with duplicate ids the first record wins.
            return Records().FirstOrDefault(r => r.Id == spellId);
        }

        public static string GetSpellNameById(uint spellId)
        {
            SpellRecord r = Record(spellId);
            // An unknown id gives an empty name, not null.
            return r == null ? "" : r.Name;
        }

        /// <summary>The id of the highest known rank, else of the first record with that name, else 0.</summary>
        public static uint GetSpellIdByName(string spellName)
        {
            // Ranks the player has learnt come first, highest Rank winning; e.g. with ranks 1, 2
            // and 3 known, rank 3's id is returned.
            SpellRecord known = SpellBookIds().Select(Record).Where(r => r != null && r.Name == spellName)
                .OrderByDescending(r => r.Rank).FirstOrDefault();
            // Falls back to the first record of that name in table order, so an unlearnt spell
            // still gets an id.
            SpellRecord any = known ?? Records().FirstOrDefault(r => r.Name == spellName);
            return any == null ? 0 : any.Id;
        }

        public static float GetSpellRange(uint spellId)
        {
            SpellRecord r = Record(spellId);
            // 0 for an unknown id.
            return r == null ? 0 : r.Range;
        }

        private static List<uint> SpellBookIds()
        {
            if (!WowMemory.IsAttached)
                return new List<uint>();
            var m = WowMemory.Memory;
            // The book is read fresh on every call, 4 bytes per id; e.g. 12 entries are a 48-byte
            // read.
            int count = m.ReadInt32(Offsets.Client.SpellBookCount, true);
            byte[] b = m.ReadBytes(m.ReadUInt32(Offsets.Client.SpellBook, true), count * 4);
            return Enumerable.Range(0, count).Select(i => BitConverter.ToUInt32(b, i * 4)).ToList();
        }

        /// <summary>Every entry of the player's spell book, in book order (each rank is an entry).</summary>
        public static List<Spell> SpellBook()
        {
            // Builds a new Spell for each id on every call; nothing is cached.
            return SpellBookIds().Select(id => new Spell(id)).ToList();
        }

        public static bool KnownSpell(string spellName)
        {
            // Exact, case-sensitive name comparison; each book id is looked up in the records.
            return SpellBookIds().Any(id => GetSpellNameById(id) == spellName);
        }

        /// <summary>Known, the player alive with the power it costs, and neither its cooldown nor the global one running.</summary>
        public static bool SpellUsable(string spellName)
        {
            try
            {
                // The memory checks come first, so the Lua call runs only when they pass.
                if (!KnownSpell(spellName) || !ObjectManager.ObjectManager.Me.IsAlive)
                    return false;
                // Cost and power type come from the record GetSpellIdByName picks, the highest
                // known rank.
                SpellRecord r = Record(GetSpellIdByName(spellName));
                // An unknown record skips the cost check instead of failing.
                if (r != null && ObjectManager.ObjectManager.Me.GetPowerByPowerType(r.Power) < r.Cost)
                    return false;
                // Scans the Lua spell book until GetSpellName returns nil and keeps the last slot
                // with that name. A name not found returns false. The cooldown counts as over when
                // its duration is 0 or when start plus duration is not after GetTime.
                return Lua.LuaDoString<bool>("local n, i = " + Lua.ToLuaString(spellName) + ", 0 " +
                                             "for j = 1, MAX_SPELLS do local s = GetSpellName(j, 'spell') if not s then break end if s == n then i = j end end " +
                                             "if i == 0 then return false end local st, du = GetSpellCooldown(i, 'spell') return du == 0 or st + du <= GetTime()");
            }
            catch (Exception e)
            {
                Logging.WriteError("SpellManager > SpellUsable(): " + e, true);
                // Any failure counts as not usable.
                return false;
            }
        }

        public static void CastSpellByNameLUA(string spellName)
        {
            Lua.LuaDoString("CastSpellByName(" + Lua.ToLuaString(spellName) + ")");
        }

        /// <summary>Casts on the unit of that name: the player itself, else the unit targeted for the cast.</summary>
        public static void CastSpellByNameOn(string spellName, string unitName)
        {
            string spell = Lua.ToLuaString(spellName), unit = Lua.ToLuaString(unitName);
            // The player matches by its own name, compared case-insensitively, or by "player"; the
            // second argument 1 makes the game cast on self.
            if (string.Equals(unitName, ObjectManager.ObjectManager.Me.Name, StringComparison.OrdinalIgnoreCase) || unitName == "player")
                Lua.LuaDoString("CastSpellByName(" + spell + ", 1)");
            else
                Lua.LuaDoString("if UnitName('target') == " + unit + " then CastSpellByName(" + spell + ") else " +
                                "local had = UnitExists('target') TargetByName(" + unit + ") CastSpellByName(" + spell + ") " +
                                "if had then TargetLastTarget() else ClearTarget() end end");
        }

        /// <summary>Casts on the unit itself, where another of its name may be targeted: it is targeted for the cast, then the last target is taken back.</summary>
        public static void CastSpellByNameOn(string spellName, WoWUnit unit)
        {
            // Self and the current target go through the name path, which casts on them without
            // changing the target.
            if (unit.Guid == ObjectManager.ObjectManager.Me.Guid || unit.Guid == ObjectManager.ObjectManager.Target.Guid)
                CastSpellByNameOn(spellName, unit.Name);
            else
            {
                // This runs before the Lua chunk, so the cast lands on this unit and the same
                // chunk then takes back the previous target.
                Interact.InteractGameObject(unit.GetBaseAddress);
                Lua.LuaDoString("CastSpellByName(" + Lua.ToLuaString(spellName) + ") TargetLastTarget()");
            }
        }

        /// <summary>Casts a spell that asks for a place and puts it at the position.</summary>
        public static void CastSpellByIDAndPosition(uint spellId, Vector3 position)
        {
            try
            {
                SpellRecord r = Record(spellId);
                // An unknown id is logged and nothing is cast.
                if (r == null)
                {
                    Logging.WriteError("SpellManager > CastSpellByIDAndPosition(): unknown spell " + spellId, true);
                    return;
                }
                // A rank is appended so that exact rank is cast, e.g. rank 2 sends "Name(Rank 2)";
                // rank 0 sends the bare name.
                Lua.LuaDoString("CastSpellByName(" + Lua.ToLuaString(r.Rank > 0 ? r.Name + "(Rank " + r.Rank + ")" : r.Name) + ")");
                // Clicks the ground only while the game waits for a place, so a failed cast, or
                // one that needs no place, sends no click.
                if (Lua.LuaDoString<bool>("return SpellIsTargeting()"))
                    Hook.ClickTerrain(position);
            }
            catch (Exception e)
            {
                Logging.WriteError("SpellManager > CastSpellByIDAndPosition(): " + e, true);
            }
        }
    }
}
