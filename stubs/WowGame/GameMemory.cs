// Stand-in for the game client: its process memory, laid out from the world at each frame.
// Layout (absolute addresses; "relative" ones are offsets from ModuleBase 0x400000):
//   client block at rel 0x7C0000: +0x00 object manager ptr, +0x04 spell table ptr, +0x08 spell count, +0x0C spell book ptr
//     (uint spell ids), +0x10 book count, +0x14 in game (int), +0x18 map id, +0x1C map name ptr, +0x20 zone ptr,
//     +0x24 sub zone ptr, +0x28 realm ptr, +0x2C build, +0x30 latency ms, +0x34 frame locked, +0x38 game time (float s).
//   event table at rel 0x8EEF64: int count, then +4 ptr to 16-byte entries whose first field points to the event name.
//   object manager: +0x00 first object, +0x08 local player guid, +0x10 four party member guids.
//   spell record (0x20): id, name ptr, rank, cost, power type, range (float), cast ms, cooldown ms.
//   object (0x600 each, from 0x10000000, fixed per guid): +0x04 descriptors ptr, +0x08 type, +0x10 guid, +0x18 next object,
//     +0x1C name ptr, +0x20 x, +0x24 y, +0x28 z, +0x2C facing, +0x30 casting spell id, +0x38 movement flags,
//     +0x3C transport guid, +0x44 aura count, +0x48 auras (0x18 each: caster guid, spell id, flags 1=harmful, stacks,
//     dispel type), +0x4D0 combo points.
//   descriptors (+0x500): 0x00 guid, 0x0C entry, 0x10 scale; item: 0x18 owner, 0x20 contained, 0x38 stack count;
//     unit: 0x20 summon (pet), 0x30 summoned by, 0x40 target, 0x58 health, 0x5C 5 powers, 0x70 max health,
//     0x74 5 max powers, 0x88 level, 0x8C reaction, 0x90 race|class<<8|gender<<16|power type<<24, 0x94 mount display id,
//     0x98 area flags (1 = indoors), 0xB8 unit flags (0x2 not attackable, 0x40000 stunned, 0x80000 in combat).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MoonSharp.Interpreter;

namespace WowGame
{
    public sealed partial class Game
    {
        public const uint ModuleBase = 0x400000, ClientBlock = 0x7C0000, EventTable = 0x8EEF64;
        public const uint ObjectsBase = 0x10000000, DataBase = 0x20000000, ObjectSize = 0x600, Descriptors = 0x500;
        static readonly string[] Classes = { "", "WARRIOR", "PALADIN", "HUNTER", "ROGUE", "PRIEST", "", "SHAMAN", "MAGE", "WARLOCK", "", "DRUID" };
        static readonly string[] Races = { "", "Human", "Orc", "Dwarf", "NightElf", "Scourge", "Tauren", "Gnome", "Troll" };
        static readonly string[] Powers = { "mana", "rage", "focus", "energy", "happiness" };
        /// <summary>A spell record's power for a cost paid with health (-2).</summary>
        const uint HealthPower = 0xFFFFFFFE;
        readonly Dictionary<ulong, int> _slots = new Dictionary<ulong, int>();
        byte[] _client = new byte[0x40], _events = new byte[8], _objects = new byte[0], _data = new byte[0];
        bool _dirty = true;

        /// <summary>Reads process memory; unmapped bytes read as 0.</summary>
        public byte[] ReadMemory(uint address, int size)
        {
            lock (_lock)
            {
                if (!HasExited)
                    Frame();
                if (_dirty)
                    Build();
                var r = new byte[size];
                Copy(_client, ModuleBase + ClientBlock, address, r);
                Copy(_events, ModuleBase + EventTable, address, r);
                Copy(_objects, ObjectsBase, address, r);
                Copy(_data, DataBase, address, r);
                return r;
            }
        }

        static void Copy(byte[] region, uint start, uint address, byte[] r)
        {
            long from = Math.Max(start, address), to = Math.Min(start + (long)region.Length, address + (long)r.Length);
            if (from < to)
                Array.Copy(region, from - start, r, from - address, to - from);
        }

        sealed class Data
        {
            public readonly MemoryStream S = new MemoryStream();
            readonly Dictionary<string, uint> _strings = new Dictionary<string, uint>();

            public uint Alloc(int size)
            {
                uint at = DataBase + (uint)S.Length;
                S.SetLength(S.Length + size);
                return at;
            }

            public uint Str(string s)
            {
                if (s == null)
                    return 0;
                if (_strings.TryGetValue(s, out uint at))
                    return at;
                byte[] b = Encoding.UTF8.GetBytes(s + "\0");
                at = Alloc(b.Length);
                Put(at, b);
                return _strings[s] = at;
            }

            public void Put(uint at, byte[] b)
            {
                S.Position = at - DataBase;
                S.Write(b, 0, b.Length);
            }

            public void U32(uint at, uint v) => Put(at, BitConverter.GetBytes(v));
            public void U64(uint at, ulong v) => Put(at, BitConverter.GetBytes(v));
            public void F32(uint at, float v) => Put(at, BitConverter.GetBytes(v));
        }

        static void U32(byte[] b, long at, uint v) => BitConverter.GetBytes(v).CopyTo(b, at);
        static void U64(byte[] b, long at, ulong v) => BitConverter.GetBytes(v).CopyTo(b, at);
        static void F32(byte[] b, long at, float v) => BitConverter.GetBytes(v).CopyTo(b, at);
        static double N(Table t, string key) => t?.Get(key).CastToNumber() ?? 0;
        static string S(Table t, string key) => t?.Get(key).CastToString();
        static ulong G(Table t, string key) => (ulong)N(t, key);
        // Lua leaves removed entries (table.remove, t[k] = nil) behind as nil values.
        static IEnumerable<Table> Tables(Table t) => t.Values.Where(v => v.Type == DataType.Table).Select(v => v.Table);
        static uint Index(string[] names, string name) => (uint)Math.Max(0, Array.FindIndex(names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)));

        void Build()
        {
            _dirty = false;
            var d = new Data();
            Table player = _world.Get("player").Table, map = _world.Get("map").Table;
            var list = new List<KeyValuePair<int, Table>> { new KeyValuePair<int, Table>(player.Get("isPlayer").CastToBool() ? 4 : 3, player) };
            foreach (Table u in Tables(_world.Get("units").Table))
                list.Add(new KeyValuePair<int, Table>(u.Get("player").CastToBool() ? 4 : 3, u));
            foreach (Table o in Tables(_world.Get("objects").Table))
                list.Add(new KeyValuePair<int, Table>(5, o));
            Table bags = player.Get("bags").Table;
            foreach (TablePair bag in bags.Pairs)
            {
                if (N(bag.Value.Table, "guid") > 0)
                    list.Add(new KeyValuePair<int, Table>(2, bag.Value.Table));
                foreach (Table it in Tables(bag.Value.Table.Get("items").Table))
                    list.Add(new KeyValuePair<int, Table>(1, it));
            }
            ulong me = G(player, "guid");
            foreach (var o in list)
                if (!_slots.ContainsKey(G(o.Value, "guid")))
                    _slots.Add(G(o.Value, "guid"), _slots.Count);
            var objects = new byte[_slots.Count * ObjectSize];
            for (int i = 0; i < list.Count; i++)
            {
                Table t = list[i].Value;
                long at = _slots[G(t, "guid")] * ObjectSize;
                uint b = ObjectsBase + (uint)at;
                U32(objects, at + 0x04, b + Descriptors);
                U32(objects, at + 0x08, (uint)list[i].Key);
                U64(objects, at + 0x10, G(t, "guid"));
                U32(objects, at + 0x18, i + 1 < list.Count ? ObjectsBase + (uint)_slots[G(list[i + 1].Value, "guid")] * ObjectSize : 0);
                long de = at + Descriptors;
                U64(objects, de, G(t, "guid"));
                F32(objects, de + 0x10, 1f);
                if (list[i].Key == 1 || list[i].Key == 2)
                {
                    int id = (int)N(t, "id");
                    Table tpl = _world.Get("items").Table.Get(id).Table;
                    U32(objects, at + 0x1C, d.Str(S(tpl, "name")));
                    U32(objects, de + 0x0C, (uint)id);
                    U64(objects, de + 0x18, me);
                    U64(objects, de + 0x20, list[i].Key == 2 ? me : ContainerOf(bags, t, me));
                    U32(objects, de + 0x38, list[i].Key == 2 ? 1 : (uint)N(t, "count"));
                    continue;
                }
                U32(objects, at + 0x1C, d.Str(S(t, "name")));
                U32(objects, de + 0x0C, (uint)N(t, "entry"));
                F32(objects, at + 0x20, (float)N(t, "x"));
                F32(objects, at + 0x24, (float)N(t, "y"));
                F32(objects, at + 0x28, (float)N(t, "z"));
                F32(objects, at + 0x2C, (float)N(t, "facing"));
                if (list[i].Key == 5)
                    continue;
                U32(objects, at + 0x30, (uint)Call("Game_CastingOf", t).Number);
                if (t == player)
                {
                    U32(objects, at + 0x38, (uint)Call("Game_MoveFlags").Number);
                    U32(objects, at + 0x4D0, (uint)N(t, "combo"));
                }
                U64(objects, at + 0x3C, G(t, "transport"));
                int n = 0;
                foreach (Table a in Tables(t.Get("auras").Table))
                {
                    if (n == 48)
                        break;
                    long aa = at + 0x48 + n++ * 0x18;
                    U64(objects, aa, G(a, "caster"));
                    U32(objects, aa + 8, (uint)N(a, "id"));
                    U32(objects, aa + 12, a.Get("debuff").CastToBool() ? 1u : 0u);
                    U32(objects, aa + 16, (uint)Math.Max(1, N(a, "stacks")));
                    U32(objects, aa + 20, (uint)Call("Game_Dispel", a.Get("type")).Number);
                }
                U32(objects, at + 0x44, (uint)n);
                U64(objects, de + 0x20, t == player ? G(t, "pet") : 0);
                U64(objects, de + 0x30, G(t, "summonedBy"));
                U64(objects, de + 0x40, G(t, "target"));
                U32(objects, de + 0x58, (uint)N(t, "health"));
                U32(objects, de + 0x70, (uint)N(t, "maxHealth"));
                for (int p = 0; p < Powers.Length; p++)
                {
                    U32(objects, de + 0x5C + p * 4, (uint)N(t, Powers[p]));
                    U32(objects, de + 0x74 + p * 4, (uint)N(t, "max" + char.ToUpper(Powers[p][0]) + Powers[p].Substring(1)));
                }
                U32(objects, de + 0x88, (uint)N(t, "level"));
                U32(objects, de + 0x8C, (uint)N(t, "reaction"));
                U32(objects, de + 0x90, Index(Races, S(t, "race")) | Index(Classes, S(t, "class") ?? "WARRIOR") << 8
                                        | (uint)N(t, "gender") << 16 | Index(Powers, S(t, "powerType")) << 24);
                U32(objects, de + 0x94, (uint)N(t, "mount"));
                U32(objects, de + 0x98, t.Get("indoors").CastToBool() ? 1u : 0u);
                bool alive = N(t, "health") > 0;
                U32(objects, de + 0xB8, (t.Get("notAttackable").CastToBool() ? 0x2u : 0) | (alive && t.Get("inCombat").CastToBool() ? 0x80000u : 0)
                                        | (t.Get("stunned").CastToBool() ? 0x40000u : 0));
            }

            uint om = d.Alloc(0x30);
            d.U32(om, list.Count > 0 ? ObjectsBase + (uint)_slots[me] * ObjectSize : 0);
            d.U64(om + 8, me);
            Table party = player.Get("party").Table;
            for (int i = 0; i < 4; i++)
                d.U64(om + 0x10 + (uint)i * 8, (ulong)(party.Get(i + 1).CastToNumber() ?? 0));

            var spells = new List<Table>();
            foreach (TablePair s in _world.Get("spelldb").Table.Pairs)
                spells.Add(s.Value.Table);
            uint st = d.Alloc(spells.Count * 0x20);
            for (int i = 0; i < spells.Count; i++)
            {
                Table s = spells[i];
                uint r = st + (uint)i * 0x20;
                d.U32(r, (uint)N(s, "id"));
                d.U32(r + 4, d.Str(S(s, "name")));
                d.U32(r + 8, (uint)N(s, "rank"));
                d.U32(r + 12, (uint)N(s, "cost"));
                d.U32(r + 16, string.Equals(S(s, "power"), "health", StringComparison.OrdinalIgnoreCase) ? HealthPower : Index(Powers, S(s, "power") ?? "mana"));
                d.F32(r + 20, (float)N(s, "range"));
                d.U32(r + 24, (uint)(N(s, "cast") * 1000));
                d.U32(r + 28, (uint)(N(s, "cooldown") * 1000));
            }
            Table book = player.Get("spells").Table;
            uint sb = d.Alloc(book.Length * 4);
            for (int i = 0; i < book.Length; i++)
                d.U32(sb + (uint)i * 4, (uint)N(book.Get(i + 1).Table, "id"));

            Table events = _lua.Globals.Get("Game_Events").Table;
            uint et = d.Alloc(events.Length * 16);
            for (int i = 0; i < events.Length; i++)
                d.U32(et + (uint)i * 16, d.Str(events.Get(i + 1).String));
            U32(_events, 0, (uint)events.Length);
            U32(_events, 4, et);

            U32(_client, 0x00, om);
            U32(_client, 0x04, st);
            U32(_client, 0x08, (uint)spells.Count);
            U32(_client, 0x0C, sb);
            U32(_client, 0x10, (uint)book.Length);
            U32(_client, 0x14, HasExited ? 0u : (uint)N(_world, "inGame"));
            U32(_client, 0x18, (uint)N(map, "id"));
            U32(_client, 0x1C, d.Str(S(map, "name")));
            U32(_client, 0x20, d.Str(S(map, "zone")));
            U32(_client, 0x24, d.Str(S(map, "subzone")));
            U32(_client, 0x28, d.Str(S(_world, "realm")));
            U32(_client, 0x2C, (uint)(N(_world, "build") > 0 ? N(_world, "build") : 5875));
            U32(_client, 0x30, (uint)N(_world, "latency"));
            U32(_client, 0x34, _frameLocked ? 1u : 0u);
            F32(_client, 0x38, (float)_now);
            _objects = objects;
            _data = d.S.ToArray();
        }

        static ulong ContainerOf(Table bags, Table item, ulong me)
        {
            foreach (TablePair bag in bags.Pairs)
                foreach (Table it in Tables(bag.Value.Table.Get("items").Table))
                    if (it == item)
                        return bag.Key.Number == 0 ? me : G(bag.Value.Table, "guid");
            return me;
        }
    }
}
