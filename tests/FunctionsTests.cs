/*
 * Exercises the static helpers of the fight-class assemblies, and their per-character settings, by
 * loading each DLL from the FightClass folder and calling its members through reflection. Every
 * test first starts a scripted world with GameCoreTests.StartWorld, so the helpers read the spell
 * book, talents, bags, auras and units declared in a Lua table. Load and Call look up the type by
 * name on every call. Assembly.LoadFrom hands back the assembly already loaded from the same path,
 * so static data such as a scanned spell book carries over between calls. Frame locks are taken
 * and released around checks that must see one frozen frame.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using robotManager.Helpful;
using wManager;
using wManager.Wow.Helpers;
using wManager.Wow.Memory;
using wManager.Wow.ObjectManager;
using Xunit;

namespace Tests
{
    /// <summary>The fight-class parts 002, 007, 008 and 009, loaded from FightClass/ as the program loads them.</summary>
    public class FunctionsTests
    {
        /// <summary>
        /// The shared world is a level-20 hunter. Her target, guid 256, is a boar with one buff and
        /// two debuffs, and her pet, guid 48, is a wolf with Bite and Growl. Bag 0 holds Rough
        /// Arrows in slots 1 and 3, so a count by name sums 200 + 57 = 257.
        /// </summary>
        private const string World = @"return {
    realm = 'Testrealm',
    player = { guid = 16, name = 'Huntress', class = 'HUNTER', level = 20, mana = 500, target = 256, pet = 48,
        spells = { { id = 75, name = 'Auto Shot', range = 35, damage = 5, autoRepeat = true, gcd = false },
                   { id = 1978, name = 'Serpent Sting', rank = 1, cost = 15, range = 35, damage = 5 },
                   { id = 13549, name = 'Serpent Sting', rank = 2, cost = 30, range = 35, damage = 10 },
                   { id = 3044, name = 'Arcane Shot', rank = 1, cost = 25, range = 35, damage = 15, cooldown = 6 },
                   { id = 1494, name = 'Track Beasts', self = true, aura = true },
                   { id = 19434, name = 'Aimed Shot', rank = 1, cost = 75, range = 35, cast = 3, damage = 30 } },
        talents = { { tab = 1, name = 'Improved Aspect of the Hawk' }, { tab = 2, name = 'Efficiency', rank = 1 } },
        bags = { [0] = { slots = 16, items = { [1] = { id = 2512, count = 200 }, [3] = { id = 2512, count = 57 } } } } },
    items = { [2512] = { name = 'Rough Arrow', type = 'Projectile', subType = 'Arrow', stack = 200 } },
    units = { { guid = 256, name = 'Mottled Boar', health = 1000, reaction = 'Hostile', x = 10,
                auras = { { id = 782, name = 'Thorns' }, { id = 172, name = 'Corruption', debuff = true },
                          { id = 980, name = 'Curse of Agony', debuff = true } } },
              { guid = 48, name = 'Wolf', reaction = 'Friendly', x = 2,
                spells = { { id = 17253, name = 'Bite', range = 5, damage = 10, cooldown = 10 }, { id = 2649, name = 'Growl', cooldown = 5 } } } } }";

        private static Assembly Load(string dll)
        {
            // Resolves the DLL inside FightClass under the startup path, the folder that fight
            // classes are loaded from.
            return Assembly.LoadFrom(Path.Combine(Application.StartupPath, "FightClass", dll));
        }

        private static object Call(string dll, string method, params object[] args)
        {
            // The invoke target is null because the methods are static. Value results come back
            // boxed, which is why callers cast to bool or go through Convert before comparing.
            return Load(dll).GetType("Functions").GetMethod(method).Invoke(null, args);
        }

        /// <summary>
        /// Runs once per fight class; globalCooldown is what GetGlobalCooldown must report once the
        /// 3-second Aimed Shot has started. The world here drops World's leading return and binds
        /// the table to local w. It also adds LearnFirst, which inserts a spell at index 1 of the
        /// book so every later spell moves up one slot.
        /// </summary>
        [Theory]
        [InlineData("iHunterPro.dll", 1.5f)]
        [InlineData("iWarlockPro.dll", 1.5f)]
        [InlineData("iMagePro.dll", 1.5f)]
        public void MainScansTheSpellBookAndFunctionsReadTheGame(string dll, float globalCooldown)
        {
            // The world's trainer puts a spell learned later at the front of the book.
            GameCoreTests.StartWorld("local w = " + World.Substring(World.IndexOf('{')) + " function LearnFirst(s) table.insert(w.player.spells, 1, s) end return w");
            // LoadCustomClass starts the class this setting names. The loop after it polls every
            // 50 ms, for at most 20 seconds, until KnownSpell sees Aimed Shot, the last spell of
            // the book, so the scan is complete before the checks run.
            wManagerSetting.CurrentSetting = new wManagerSetting { CustomClass = dll };
            Assert.True(CustomClass.LoadCustomClass());
            var watch = Stopwatch.StartNew();
            while (!(bool)Call(dll, "KnownSpell", "Aimed Shot") && watch.ElapsedMilliseconds < 20000)
                Thread.Sleep(50);
            Assert.Equal(30f, CustomClass.GetRange);
            Assert.True((bool)Call(dll, "KnownSpell", "Serpent Sting"));
            Assert.False((bool)Call(dll, "KnownSpell", "Multi-Shot"));
            // Serpent Sting appears twice, at ranks 1 and 2. The higher rank, 2, is returned boxed
            // as an int, so it is compared with an int literal.
            Assert.Equal(2, Call(dll, "GetSpellRank", "Serpent Sting"));
            // Efficiency sits in tab 2 with rank 1, so (2, 1) is true. The talent in tab 1 has no
            // rank, so (1, 1) is false.
            Assert.True((bool)Call(dll, "HasTalent", 2, 1));
            Assert.False((bool)Call(dll, "HasTalent", 1, 1));
            Assert.True((bool)Call(dll, "IsSpellUsable", "Arcane Shot"));
            // Auto Shot is flagged autoRepeat: IsRepeatAction gives 0 until CastSpellByName starts
            // it and 1 afterwards.
            Assert.Equal(0, Call(dll, "IsRepeatAction", "Auto Shot"));
            Lua.LuaDoString("CastSpellByName('Auto Shot')");
            Assert.Equal(1, Call(dll, "IsRepeatAction", "Auto Shot"));

            // With the frame locked and nothing cast yet, the global cooldown reads 0.
            WowMemory.LockFrame();
            Assert.Equal(0f, Convert.ToSingle(Call(dll, "GetGlobalCooldown")));
            // A spell learned after the scan moves the book's slots: the spell is found at its new one, its cooldown read.
            Lua.LuaDoString("LearnFirst({ id = 1462, name = 'Beast Lore' })");
            // Aimed Shot now sits one slot later than it did at the scan. Starting its 3-second
            // cast sets the global cooldown, and while that runs Arcane Shot, usable before, is
            // not.
            Lua.LuaDoString("CastSpellByName('Aimed Shot')");
            Assert.Equal(globalCooldown, Convert.ToSingle(Call(dll, "GetGlobalCooldown")));
            Assert.False((bool)Call(dll, "IsSpellUsable", "Arcane Shot"));
            Assert.True(ObjectManager.Me.IsCast);
            // StopCasting ends the cast inside the same locked frame, so IsCast turns false
            // without waiting out the cast time.
            Call(dll, "StopCasting");
            Assert.False(ObjectManager.Me.IsCast);
            WowMemory.UnlockFrame();

            // Disposing the class clears what the scan found: a spell the book still holds is no
            // longer known.
            CustomClass.DisposeCustomClass();
            Assert.False((bool)Call(dll, "KnownSpell", "Serpent Sting"));
        }

        [Fact]
        public void HunterCountsItemsAndReadsPetSpells()
        {
            GameCoreTests.StartWorld(World);
            // Items resolve by name through the world's items table; a name the table lacks counts
            // 0.
            Assert.Equal(257, Call("iHunterPro.dll", "GetItemCount", "Rough Arrow"));
            Assert.Equal(0, Call("iHunterPro.dll", "GetItemCount", "Heavy Shot"));
            Assert.True((bool)Call("iHunterPro.dll", "IsSpellUsablePet", "Growl"));
            // Growl is the wolf's second spell. Casting it starts its 5-second cooldown, so it
            // stops being usable.
            Lua.LuaDoString("CastSpell(2, 'pet')");
            Assert.False((bool)Call("iHunterPro.dll", "IsSpellUsablePet", "Growl"));
            // A spell missing from the book ends the search at once.
            Assert.False((bool)Call("iHunterPro.dll", "IsSpellUsablePet", "Claw"));
            // Multi-Shot is not in the book, so it gives 0.
            Assert.Equal(0, Call("iHunterPro.dll", "IsRepeatAction", "Multi-Shot"));
            // A second world replaces the first. It has one auto-repeat spell and a four-slot bag
            // whose only item, listed without an index, holds 3 mushrooms. With nothing cast, the
            // hunter's GetGlobalCooldown is 0.
            GameCoreTests.StartWorld("return { player = { guid = 16, name = 'Few', spells = { { id = 75, name = 'Auto Shot', autoRepeat = true } }, " +
                                     "bags = { [0] = { slots = 4, items = { { id = 4605, count = 3 } } } } }, items = { [4605] = { name = 'Red-speckled Mushroom' } } }");
            Assert.Equal(0f, Call("iHunterPro.dll", "GetGlobalCooldown"));
            Assert.Equal(3, Call("iHunterPro.dll", "GetItemCount", "Red-speckled Mushroom"));
        }

        [Fact]
        public void WarlockCountsDebuffsAndChecksBuffsUnderFrameLock()
        {
            GameCoreTests.StartWorld(World);
            // Corruption and Curse of Agony carry debuff = true and Thorns does not, so the target
            // counts 2. The player has no auras and counts 0.
            Assert.Equal(2, Call("iWarlockPro.dll", "DeBuffsCount", "target"));
            Assert.Equal(0, Call("iWarlockPro.dll", "DeBuffsCount", "player"));
            // In this world only the boar carries Thorns, and the check finds it. Called with no
            // lock held, it leaves the frame unlocked.
            Assert.True((bool)Call("iWarlockPro.dll", "CheckBuff", "Thorns"));
            Assert.False(WowMemory.FrameIsLocked);
            WowMemory.LockFrame();
            // This check runs inside a lock the test took, and looks for a buff nobody has.
            Assert.False((bool)Call("iWarlockPro.dll", "CheckBuff", "Frost Armor"));
            // A lock its caller holds stays held.
            Assert.True(WowMemory.FrameIsLocked);
            WowMemory.UnlockFrame();

            // A spell the book lacks is no repeat action, and a book of fewer than five spells gives its global cooldown.
            Assert.Equal(0, Call("iWarlockPro.dll", "IsRepeatAction", "Shoot"));
            // A one-spell book with a 2-second Shadow Bolt. Once it is cast in a locked frame, the
            // warlock's helper gives 1.5, boxed as a float.
            GameCoreTests.StartWorld("return { player = { guid = 16, name = 'Lock', spells = { { id = 686, name = 'Shadow Bolt', cast = 2 } } } }");
            WowMemory.LockFrame();
            Lua.LuaDoString("CastSpellByName('Shadow Bolt')");
            Assert.Equal(1.5f, Call("iWarlockPro.dll", "GetGlobalCooldown"));
            WowMemory.UnlockFrame();
        }

        /// <summary>
        /// Each case gives a fight class, its settings type, the key its file is stored under, a
        /// numeric property to change, and the Range a new Main should then report.
        /// </summary>
        [Theory]
        [InlineData("iHunterPro.dll", "iHunterProSettings", "iHunterPro-Mage", "Range", 25f)]
        [InlineData("iWarlockPro.dll", "iWarlockProSettings", "iWarlockPro-Mage", "Range", 25f)]
        [InlineData("iMagePro.dll", "iMageProSettings", "iMagePro-Mage", "Range", 25f)]
        [InlineData("FrostMage.dll", "FrostMageSetting", "FrostMageSettings", "KiteDistance", 30f)]
        public void PerCharacterSettingsSaveAndLoadForTheWorldsCharacter(string dll, string type, string key, string property, float range)
        {
            // Renaming the player makes the file name Keeper.Testrealm, the name and realm joined
            // by a dot. Deleting the file first means the first Load finds nothing and returns
            // false.
            GameCoreTests.StartWorld(World.Replace("'Huntress'", "'Keeper'"));
            Type settings = Load(dll).GetType(type);
            string file = Settings.AdviserFilePathAndName(key, "Keeper.Testrealm");
            File.Delete(file);
            Assert.False((bool)settings.GetMethod("Load", Type.EmptyTypes).Invoke(null, null));
            object current = settings.GetProperty("CurrentSetting").GetValue(null);
            PropertyInfo value = settings.GetProperty(property);
            // ChangeType turns the int 25 into the property's own numeric type before setting it.
            value.SetValue(current, Convert.ChangeType(25, value.PropertyType));
            Assert.True((bool)settings.GetMethod("Save", Type.EmptyTypes).Invoke(current, null));
            Assert.True(File.Exists(file));
            // Load after Save reads the file back into a new instance rather than keeping the old
            // one, and the property comes back as 25.
            Assert.True((bool)settings.GetMethod("Load", Type.EmptyTypes).Invoke(null, null));
            object loaded = settings.GetProperty("CurrentSetting").GetValue(null);
            Assert.NotSame(current, loaded);
            Assert.Equal(25.0, Convert.ToDouble(value.GetValue(loaded)));
            // A freshly made Main reads its range from the loaded settings: 25 for the three Pro
            // classes. FrostMage, whose changed property is KiteDistance, reports 30.
            Assert.Equal(range, ((ICustomClass)Activator.CreateInstance(Load(dll).GetType("Main"))).Range);
            File.Delete(file);
        }
    }
}
