/*
 * Checks the game core against a scripted world. StartWorld writes a Lua script to a uniquely
 * named file in the temp folder and attaches to it with WowMemory.AttachGame. From then on Lua
 * calls, the object manager, spells and map helpers read that world, and every other test class
 * starts its worlds through it; each call attaches a new world in place of the last. World here is
 * a druid at the origin at half health and 80% mana, with a hostile boar 10 yards away attacking
 * her, a party member and a copper vein.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using wManager.Wow.Class;
using wManager.Wow.Enums;
using wManager.Wow.Helpers;
using wManager.Wow.Memory;
using wManager.Wow.ObjectManager;
using Xunit;

namespace Tests
{
    public class GameCoreTests
    {
        /// <summary>
        /// These numbers feed the asserts: health 300 of 600 gives 50%, mana 400 of 500 gives 80%,
        /// and the friend at (3, 4) lies 5 yards away. Mark of the Wild has an expires value and
        /// Thorns has none, so only the first drops during the object test.
        /// </summary>
        private const string World = @"return {
    realm = 'Testrealm', latency = 30, map = { id = 1, name = 'Kalimdor', zone = 'Durotar', subzone = 'Razor Hill' },
    player = { guid = 16, name = 'Tester', class = 'DRUID', level = 20, health = 300, maxHealth = 600, mana = 400, maxMana = 500,
        x = 0, y = 0, z = 0, target = 256, party = { 32 },
        auras = { { id = 24858, name = 'Moonkin Form' } },
        spells = { { id = 8921, name = 'Moonfire', rank = 1, cost = 25, range = 30, damage = 40, cooldown = 6,
                     aura = { duration = 9, debuff = true, type = 'Magic' } },
                   { id = 5176, name = 'Wrath', rank = 1, cost = 20, range = 30, cast = 1.5, damage = 20 } } },
    units = { { guid = 256, entry = 3098, name = 'Mottled Boar', level = 19, health = 100, reaction = 'Hostile', x = 10, y = 0, z = 0,
                target = 16, inCombat = true, auras = { { id = 1126, name = 'Mark of the Wild', expires = 1000.5 }, { id = 467, name = 'Thorns' } } },
              { guid = 32, name = 'Friend', player = true, health = 50, maxHealth = 100, reaction = 'Friendly', x = 3, y = 4, z = 0 } },
    objects = { { guid = 768, entry = 1731, name = 'Copper Vein', x = 20, y = 0, z = 0 } } }";

        internal static void StartWorld(string lua)
        {
            // A new Guid in the name gives every world its own file. AttachGame must succeed or
            // the test fails here.
            string path = Path.Combine(Path.GetTempPath(), "world-" + System.Guid.NewGuid().ToString("N") + ".lua");
            File.WriteAllText(path, lua);
            Assert.True(WowMemory.AttachGame(path));
        }

        [Fact]
        public void LuaReadsGlobalsAndReturnValuesOfEachType()
        {
            StartWorld(World);
            // With a second argument the chunk runs and that global is read; with one argument the
            // chunk's return value is read.
            Assert.True(Lua.LuaDoString<bool>("b = UnitName('player') == 'Tester'", "b"));
            Assert.Equal(20, Lua.LuaDoString<int>("l = UnitLevel('player')", "l"));
            Assert.Equal(1.5f, Lua.LuaDoString<float>("return 3 / 2"));
            Assert.Equal("Testrealm", Lua.LuaDoString<string>("return GetRealmName()"));
            // A book slot beyond the two spells yields nil, which comes back as the text nil.
            Assert.Equal("nil", Lua.LuaDoString<string>("a = GetSpellName(3, 'spell')", "a"));
            // The parentheses cut the last GetSpellName call to its first return value, so the
            // table holds just the two names.
            Assert.Equal(new[] { "Moonfire", "Wrath" }, Lua.LuaDoString<string[]>("t = { GetSpellName(1, 'spell'), (GetSpellName(2, 'spell')) }", "t"));
            Assert.Equal(new List<int> { 2, 4 }, Lua.LuaDoString<List<int>>("return { 2, 4 }"));
            // A list of lines runs as one chunk; the loop returns true at i == 2.
            Assert.True(Lua.LuaDoString<bool>(new List<string> { "for i = 1, 3 do", "if i == 2 then return true end", "end", "return false" }));
            // A chunk that raises an error assigns nothing. Reading the unset global and returning
            // from a failing chunk both give an empty string.
            Lua.LuaDoString("x = 'broken' .. nil", true);
            Assert.Equal("", Lua.LuaDoString<string>("return x"));
            Assert.Equal("", Lua.LuaDoString<string>("return 'broken' .. nil"));
        }

        [Fact]
        public void ObjectManagerReadsThePlayerTargetAndObjectsFromMemory()
        {
            StartWorld(World);
            var me = ObjectManager.Me;
            Assert.Equal("Tester", me.Name);
            Assert.Equal(16UL, me.Guid);
            // The percentages come from current over maximum: 300 / 600 and 400 / 500.
            Assert.Equal(50, me.HealthPercent);
            Assert.Equal(80, me.ManaPercentage);
            Assert.Equal(WoWClass.Druid, me.WowClass);
            Assert.Contains("24858", me.GetAllBuff().Single().ToString());
            Assert.Equal(256UL, me.Target);
            WoWUnit target = ObjectManager.Target;
            Assert.True(target.IsValid && target.IsAttackable && target.IsTargetingMe && target.InCombatWithMe);
            Assert.Equal(Reaction.Hostile, target.Reaction);
            Assert.Equal(10f, target.GetDistance, 3);
            // The boar targets guid 16 and is in combat, so it is the one unit attacking the
            // player.
            Assert.Equal(target.Guid, ObjectManager.GetUnitAttackPlayer().Single().Guid);
            var friend = ObjectManager.GetObjectWoWPlayer().Single();
            Assert.True(friend.IsPartyMember && friend.IsPlayer());
            // The friend stands at (3, 4), so the distance is the 3-4-5 triangle's hypotenuse.
            Assert.Equal(5f, friend.GetDistance, 3);
            Assert.Equal(768UL, ObjectManager.GetNearestWoWGameObject(ObjectManager.GetWoWGameObjectByName("Copper Vein"), true, true).Guid);
            // A name with no unit gives an object whose IsValid is false, not a null.
            Assert.False(ObjectManager.GetNearestWoWUnit(ObjectManager.GetWoWUnitByName("Nobody"), true).IsValid);
            Assert.Equal("Razor Hill", Usefuls.SubMapZoneName);
            Assert.Equal(5875, Usefuls.WowVersion);
            Assert.True(Party.IsInGroup());
            // The expired aura leaves a hole in the boar's aura list: the memory view reads on.
            var timeOut = new robotManager.Helpful.Timer(5000);
            while (!timeOut.IsReady && target.HaveBuff("Mark of the Wild"))
                Thread.Sleep(50);
            Assert.True(!target.HaveBuff("Mark of the Wild") && target.HaveBuff("Thorns") && ObjectManager.Me.Name == "Tester");
        }

        [Fact]
        public void SpellCastChangesTheWorld()
        {
            StartWorld(World);
            var moonfire = new Spell("Moonfire");
            Assert.True(moonfire.KnownSpell && moonfire.IsSpellUsable);
            Assert.Equal(30f, moonfire.MaxRange);
            // Moonfire costs 25 and deals 40, so the boar drops from 100 to 60 and mana from 400
            // to 375. Its aura puts one Magic debuff on the boar, and that debuff's text carries
            // the caster's guid.
            moonfire.Launch();
            WoWUnit boar = ObjectManager.Target;
            Assert.Equal(60, boar.Health);
            Aura debuff = boar.GetAllBuff().Single(a => a.IsDebuff);
            Assert.True(boar.HaveDebuff("Moonfire") && boar.HasDebuffType("Magic") && debuff.ToString().Contains(ObjectManager.Me.Guid.ToString()));
            Assert.Equal(375, ObjectManager.Me.GetPowerByPowerType(PowerType.Mana));
            // Moonfire has a 6-second cooldown, so it stays unusable even after 1.6 seconds.
            Assert.False(moonfire.IsSpellUsable);
            Assert.Equal("Moonfire", SpellManager.SpellBook()[0].Name);
            Thread.Sleep(1600);
            Assert.False(moonfire.IsSpellUsable);
            // Wrath's 20 damage lands when its 1.5-second cast ends, so after 1.6 seconds the boar
            // is at 60 - 20 = 40.
            SpellManager.CastSpellByNameOn("Wrath", "Mottled Boar");
            Assert.True(ObjectManager.Me.IsCast);
            Thread.Sleep(1600);
            Assert.Equal(40, boar.Health);
        }
    }
}
