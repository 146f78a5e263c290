/*
 * Each test starts a scripted Lua world, loads a fight class through CustomClass, and replaces the
 * world's CastSpellByName with a wrapper that records every successful cast in a Lua table. It
 * then sets Fight.InFight and polls with Until, checking buffs, debuffs, positions and the order
 * of casts. Settings for a class are written first through its own settings type's Save, passed to
 * Run as the prepare step, so they are on disk before the class loads. Run always disposes the
 * class and clears the InFight and IsStarted flags, so one run can follow another in the same
 * process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using robotManager.Helpful;
using robotManager.Products;
using wManager;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each fight class loaded by the program's loader against a world of its own; the test plays FightBG's part
    /// (Fight.InFight) and reads the world, and the casts the game took (its CastSpellByName, logged in casts).
    /// </summary>
    public class FightClassTests
    {
        /// <summary>
        /// Covers private and static members, so reflection can reach fields such as _instance,
        /// _hookKeybindingsSpells and _spellsActivated.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;

        /// <summary>The second attacker, of the target's name (guid 257).</summary>
        private static WoWUnit Add()
        {
            // Single throws unless exactly one unit has guid 257; each world that calls this
            // defines one.
            return ObjectManager.GetObjectWoWUnit().Single(u => u.Guid == 257);
        }

        /// <summary>
        /// Returns names in the order they were cast, so the tests compare positions with IndexOf;
        /// the list is read fresh from Lua on every call.
        /// </summary>
        private static List<string> Casts()
        {
            return Lua.LuaDoString<string[]>("return casts").ToList();
        }

        /// <summary>
        /// Polls every 50 ms until the condition holds or ms runs out, then asserts it once more,
        /// so a late success still passes. The condition is evaluated one extra time, which matters
        /// for stateful conditions like the quiet counter below.
        /// </summary>
        internal static void Until(Func<bool> condition, int ms = 4000)
        {
            var sw = Stopwatch.StartNew();
            while (!condition() && sw.ElapsedMilliseconds < ms)
                Thread.Sleep(50);
            Assert.True(condition());
        }

        /// <summary>
        /// Order matters: the world must exist before its CastSpellByName is wrapped, and prepare
        /// runs after CustomClass is set and before the class is loaded.
        /// </summary>
        private static void Run(string fightClass, string world, Action<Func<object>> test, Action prepare = null)
        {
            GameCoreTests.StartWorld(world);
            // The original function is kept as a local and the name is logged only when it returns
            // a true value. The logged name is exactly the one passed, so ranked casts appear as,
            // for example, "Faerie Fire (Feral)(Rank 2)".
            Lua.LuaDoString("casts = {} local cast = CastSpellByName " +
                            "function CastSpellByName(n, s) local ok = cast(n, s) if ok then casts[#casts + 1] = n end return ok end");
            wManagerSetting.CurrentSetting.CustomClass = fightClass;
            prepare?.Invoke();
            // The product counts as started but out of combat, so the out-of-combat phase (buffs,
            // pets, stones) is seen before a test sets InFight itself.
            Products.IsStarted = true;
            Fight.InFight = false;
            try
            {
                Assert.True(CustomClass.LoadCustomClass());
                // The test receives a function rather than the value, so the private static
                // instance is read only when it is needed.
                test(() => typeof(CustomClass).GetField("_instance", Any).GetValue(null));
            }
            finally
            {
                // Runs even when an assert fails, so the next Run starts with no class loaded and
                // both flags false.
                CustomClass.DisposeCustomClass();
                Fight.InFight = false;
                Products.IsStarted = false;
            }
        }

        /// <summary>The character's settings file, written by the fight class's own Save with the changes ("Name=value;...").</summary>
        private static Action Saved(string type, string changes)
        {
            // The returned action runs later as Run's prepare step.
            return () =>
            {
                // Loads the fight class assembly and finds the settings type by its name. A fresh
                // instance starts from that type's defaults, so properties not named in changes
                // keep their default values.
                Type setting = Assembly.LoadFrom(CustomClass.FightClassPath).GetType(type);
                object s = Activator.CreateInstance(setting);
                // Pairs are split on ';' and then on '='. For example
                // "FirstSkill=Bite;RaceSkill=Berserking" sets two properties; a value may contain
                // spaces ("Tough Jerky") but not ';' or '='.
                foreach (string change in changes.Split(';'))
                {
                    PropertyInfo p = setting.GetProperty(change.Split('=')[0]);
                    // Convert.ChangeType turns the text into the property's type, so "True"
                    // becomes a bool and "15" a number.
                    p.SetValue(s, Convert.ChangeType(change.Split('=')[1], p.PropertyType));
                }
                // The settings type's own Save must report success, or the test fails before the
                // class loads.
                Assert.True((bool)setting.GetMethod("Save", Type.EmptyTypes).Invoke(s, null));
            };
        }

        [Fact]
        public void BoomkinTakesItsFormThenKeepsDotsAndChoosesBySurroundingsPowerAndHealth()
        {
            // The boss at x = 8 hits the player, who is at half health. Four 40-health Adds stand
            // around x = 20, inside Starfall's radius of 20, and Starfall deals 50 damage.
            const string world = @"return { realm = 'Testrealm',
    player = { guid = 16, name = 'Boomkin', class = 'DRUID', level = 60, health = 1000, maxHealth = 2000, mana = 5000, astral = 70,
        target = 256, party = { 32 }, spells = {
        { id = 102560, name = 'Incarnation: Chosen of Elune', self = true, gcd = false, aura = true },
        { id = 24858, name = 'Moonkin Form', self = true, aura = true, gcd = false },
        { id = 8921, name = 'Moonfire', range = 40, damage = 1, gcd = false, aura = { debuff = true, duration = 60 } },
        { id = 93402, name = 'Sunfire', range = 40, gcd = false, aura = { debuff = true, duration = 60 } },
        { id = 78674, name = 'Starsurge', range = 40, damage = 1, gcd = false },
        { id = 191034, name = 'Starfall', ground = true, radius = 20, damage = 50, gcd = false },
        { id = 202771, name = 'Full Moon', range = 40, damage = 1, gcd = false },
        { id = 202768, name = 'Half Moon', range = 40, damage = 1, gcd = false },
        { id = 202767, name = 'New Moon', range = 40, damage = 1, gcd = false },
        { id = 190984, name = 'Solar Wrath', range = 40, damage = 1, gcd = false },
        { id = 22812, name = 'Barkskin', self = true, cooldown = 60, gcd = false, aura = true },
        { id = 108238, name = 'Renewal', self = true, cooldown = 90, gcd = false, heal = 600 } } },
    units = { { guid = 256, name = 'Boss Boar', health = 3000, reaction = 'Hostile', x = 8, target = 16, damage = 100, range = 10, attackSpeed = 0.3 },
        { guid = 257, name = 'Add', health = 40, reaction = 'Hostile', x = 20, target = 16 },
        { guid = 258, name = 'Add', health = 40, reaction = 'Hostile', x = 20, y = 5, target = 16 },
        { guid = 259, name = 'Add', health = 40, reaction = 'Hostile', x = 20, y = -5, target = 16 },
        { guid = 260, name = 'Add', health = 40, reaction = 'Hostile', x = 24, target = 16 },
        { guid = 32, name = 'Healer', player = true, reaction = 'Friendly', x = -3 } } }";
            Run("Boomkin.dll", world, instance =>
            {
                // Out of combat only the form is expected; the short sleep gives any further cast
                // time to show.
                Until(() => ObjectManager.Me.HaveBuff("Moonkin Form"));
                Thread.Sleep(200);
                Assert.Equal(new[] { "Moonkin Form" }, Casts());

                // Combat lasts until Renewal, whose 600 heal is the answer to the player's 1000 of
                // 2000 health.
                Fight.InFight = true;
                Until(() => Casts().Contains("Renewal"));
                List<string> casts = Casts();
                WoWUnit boss = ObjectManager.Target;
                Assert.True(boss.HaveDebuff("Moonfire") && boss.HaveDebuff("Sunfire"));
                Assert.True(casts.IndexOf("Starfall") < casts.IndexOf("Starsurge"));
                // One Starfall hit of 50 kills every 40-health Add.
                Assert.Equal(4, ObjectManager.GetObjectWoWUnit().Count(u => u.Name == "Add" && u.IsDead));
                Assert.Equal(70, ObjectManager.Me.AstralPower);
                Assert.True(casts.Contains("Half Moon") && casts.Contains("New Moon") && !casts.Contains("Full Moon") && casts.Contains("Solar Wrath"));
                // Moonfire and Barkskin must both come before the heal.
                Assert.True(casts.IndexOf("Moonfire") < casts.IndexOf("Renewal") && casts.IndexOf("Barkskin") < casts.IndexOf("Renewal"));
                // In a group a boss has ten times the character's health: the boar is none.
                Assert.DoesNotContain("Incarnation: Chosen of Elune", casts);

                // The system hot key can't be pressed here (no user32): the handler is reached through the hook's event.
                object main = instance();
                // A field-like event is stored in a private field of the same name, so reading
                // KeyPressed gives the delegate the fight class subscribed.
                object hook = main.GetType().GetField("_hookKeybindingsSpells", Any).GetValue(main);
                var pressed = (EventHandler<KeyPressedEventArgs>)hook.GetType().GetField("KeyPressed", Any).GetValue(hook);
                // Console output is captured to read the log line and restored in finally, so
                // later output is never left redirected.
                TextWriter console = Console.Out;
                var log = new StringWriter();
                Console.SetOut(log);
                try
                {
                    pressed(hook, new KeyPressedEventArgs(ModifierKeys.Alt, Keys.Q));
                }
                finally
                {
                    Console.SetOut(console);
                }
                Assert.False((bool)main.GetType().GetField("_spellsActivated", Any).GetValue(main));
                Assert.Contains("[CombatRoutine] Spells is desactivated.", log.ToString());
                // The pass that was running may still cast (Solar Wrath comes every pass): wait until the casts rest.
                int seen = Casts().Count;
                Stopwatch quiet = Stopwatch.StartNew();
                // quiet restarts whenever the count changes, so this returns true only after 1000
                // ms with no new cast, within a 15 s limit.
                Until(() =>
                {
                    int now = Casts().Count;
                    if (now != seen)
                        quiet.Restart();
                    seen = now;
                    return quiet.ElapsedMilliseconds >= 1000;
                }, 15000);
                // A further half second with no cast confirms that casting has stopped.
                Thread.Sleep(500);
                Assert.Equal(seen, Casts().Count);
            });
        }

        /// <summary>
        /// CAT is a placeholder, replaced either by nothing or by a Cat Form entry, so one world
        /// serves both rotations. The talent teaches rank 3 of Faerie Fire (Feral); the book itself
        /// holds ranks 1 and 2.
        /// </summary>
        private const string FeralWorld = @"return { realm = 'Testrealm',
    player = { guid = 16, name = 'Feraltest', class = 'DRUID', level = 30, health = 1000, mana = 1000, rage = 100, energy = 100, speed = 30,
        target = 256, talentPoints = 1, talents = { { tab = 2, name = 'Feral Instinct', maxRank = 1,
            teaches = { id = 17392, name = 'Faerie Fire (Feral)', rank = 3, range = 10, gcd = false, aura = { debuff = true, duration = 40 } } } },
        spells = { { id = 1126, name = 'Mark of the Wild', range = 30, gcd = false, aura = true },
        { id = 467, name = 'Thorns', range = 30, gcd = false, aura = true },
        { id = 16864, name = 'Omen of Clarity', self = true, gcd = false, aura = true },
        { id = 5487, name = 'Bear Form', self = true, gcd = false, aura = true }, CAT
        { id = 6807, name = 'Maul', power = 'RAGE', cost = 5, range = 10, damage = 5, gcd = false },
        { id = 779, name = 'Swipe', power = 'RAGE', cost = 5, range = 10, damage = 5, gcd = false },
        { id = 1822, name = 'Rake', power = 'ENERGY', cost = 35, range = 10, combo = 1, gcd = false, aura = { debuff = true, duration = 9 } },
        { id = 1082, name = 'Claw', power = 'ENERGY', cost = 40, range = 10, damage = 5, combo = 1, gcd = false },
        { id = 16857, name = 'Faerie Fire (Feral)', rank = 1, range = 10, gcd = false, aura = { debuff = true, duration = 40 } },
        { id = 17390, name = 'Faerie Fire (Feral)', rank = 2, range = 10, gcd = false, aura = { debuff = true, duration = 40 } } } },
    units = { { guid = 256, name = 'Mottled Boar', health = 1000, reaction = 'Hostile', x = 7 },
        { guid = 257, name = 'Prowler', health = 1000, reaction = 'Hostile', x = 14, y = 1 },
        { guid = 258, name = 'Prowler', health = 1000, reaction = 'Hostile', x = 14, y = -1 } } }";

        [Fact]
        public void FeralBuffsFindsRanksAndPicksBearOrCatRotation()
        {
            // Without Cat Form in the book, the class is expected to use Bear Form.
            Run("Feral.dll", FeralWorld.Replace("CAT", ""), instance =>
            {
                Until(() => new[] { "Mark of the Wild", "Thorns", "Omen of Clarity" }.All(ObjectManager.Me.HaveBuff));
                // FaerieFire is a static field of the loaded class type; its Rank is read again on
                // every call, so a change after the talent is learned shows up.
                object faerieFire = instance().GetType().GetField("FaerieFire", Any).GetValue(null);
                Func<int> rank = () => (int)faerieFire.GetType().GetProperty("Rank").GetValue(faerieFire);
                // Rank 2 is the highest in the book until LearnTalent(2, 1) adds rank 3.
                Assert.Equal(2, rank());
                Lua.LuaDoString("LearnTalent(2, 1)");
                Until(() => rank() == 3);

                Fight.InFight = true;
                Until(() => Casts().Contains("Maul"));
                Assert.True(Casts().Contains("Bear Form") && !Casts().Contains("Cat Form") && ObjectManager.Me.HaveBuff("Bear Form"));
            });

            // A fresh world, so the talent is not learned here and rank 2 is cast.
            Run("Feral.dll", FeralWorld.Replace("CAT", "{ id = 768, name = 'Cat Form', self = true, gcd = false, aura = true },"), instance =>
            {
                Fight.InFight = true;
                Until(() => Casts().Contains("Faerie Fire (Feral)(Rank 2)"));
                List<string> cat = Casts();
                Assert.True(cat.IndexOf("Cat Form") < cat.IndexOf("Rake") && cat.Contains("Claw") && !cat.Contains("Bear Form"));

                // Standing at x >= 9 puts both Prowlers (14, ±1) within about 5 yards, since √(25
                // + 1) ≈ 5.1.
                Lua.LuaDoString("MoveForwardStart()");
                Until(() => ObjectManager.Me.Position.X >= 9);
                Lua.LuaDoString("MoveForwardStop()");
                Until(() => Casts().Contains("Swipe"));
                Assert.True(Casts().IndexOf("Bear Form") < Casts().IndexOf("Swipe"));

                // Back at x <= 2, the boar at x = 7 is 5 yards away and the Prowlers more than 12.
                Lua.LuaDoString("MoveBackwardStart()");
                Until(() => ObjectManager.Me.Position.X <= 2);
                Lua.LuaDoString("MoveBackwardStop()");
                // Only casts made after the retreat are searched for the new Maul.
                int away = Casts().Count;
                Until(() => Casts().Skip(away).Contains("Maul"));
                // From the first Bear Form onward, the class must not return to Cat Form.
                Assert.DoesNotContain("Cat Form", Casts().Skip(Casts().IndexOf("Bear Form")));
            });
        }

        [Fact]
        public void ShadowpriestBuffsRaisesAndFightsWithItsLevelList()
        {
            // Fallen is dead with 0 of 500 health and Resurrect restores 200. Mind Flay's range of
            // 20 is the shortest in the book.
            const string world = @"return { realm = 'Testrealm',
    player = { guid = 16, name = 'Shadowtest', class = 'PRIEST', level = 25, health = 800, mana = 1000, target = 256, spells = {
        { id = 1243, name = 'Power Word: Fortitude', rank = 1, range = 30, gcd = false, aura = true },
        { id = 1244, name = 'Power Word: Fortitude', rank = 2, range = 30, gcd = false, aura = true },
        { id = 588, name = 'Inner Fire', self = true, gcd = false, aura = true },
        { id = 17, name = 'Power Word: Shield', range = 40, gcd = false, aura = true },
        { id = 2006, name = 'Resurrect', range = 30, gcd = false, resurrect = 200 },
        { id = 14914, name = 'Holy Fire', range = 30, damage = 30, gcd = false },
        { id = 589, name = 'Shadow Word: Pain', range = 30, gcd = false, aura = { debuff = true, duration = 18 } },
        { id = 15407, name = 'Mind Flay', range = 20, damage = 10, gcd = false } } },
    units = { { guid = 256, name = 'Mottled Boar', health = 2000, reaction = 'Hostile', x = 15 },
        { guid = 32, name = 'Friend', player = true, health = 500, reaction = 'Friendly', x = 5 },
        { guid = 33, name = 'Fallen', player = true, health = 0, maxHealth = 500, reaction = 'Friendly', y = 10 } } }";
            Run("Shadowpriest.dll", world, instance =>
            {
                WoWUnit fallen = ObjectManager.GetObjectWoWPlayer().Single(p => p.Name == "Fallen");
                // Raising and buffing another player happen out of combat, under the
                // BuffFriendly=True setting written by Saved.
                Until(() => fallen.IsAlive && fallen.HaveBuff("Power Word: Fortitude"));
                Assert.True(new[] { "Power Word: Fortitude", "Inner Fire", "Power Word: Shield" }.All(ObjectManager.Me.HaveBuff));
                Assert.True(ObjectManager.GetObjectWoWPlayer().Single(p => p.Name == "Friend").HaveBuff("Power Word: Fortitude"));
                // The range reported to the bot equals Mind Flay's 20.
                Assert.Equal(20f, CustomClass.GetRange);

                Fight.InFight = true;
                Until(() => Casts().Contains("Mind Flay"));
                List<string> casts = Casts();
                // Holy Fire opens before Shadow Word: Pain.
                Assert.True(casts.IndexOf("Holy Fire") < casts.IndexOf("Shadow Word: Pain") && ObjectManager.Target.HaveDebuff("Shadow Word: Pain"));
            }, Saved("ShadowpriestSetting", "BuffFriendly=True"));
        }

        /// <summary>
        /// The Wolf starts at 40 of 100 health and happiness 1. Bag 0 slot 2 holds 5 Tough Jerky,
        /// and Feed Pet applies aura 1539, named Feed Pet Effect.
        /// </summary>
        private const string HunterWorld = @"return { realm = 'Testrealm',
    player = { guid = 16, name = 'Hunttest', class = 'HUNTER', level = 20, mana = 500, target = 256, pet = 48, speed = 14,
        spells = { { id = 75, name = 'Auto Shot', range = 35, damage = 20, autoRepeat = true, interval = 0.5, gcd = false },
            { id = 1130, name = ""Hunter's Mark"", rank = 1, range = 100, gcd = false, aura = { debuff = true, duration = 120 } },
            { id = 14323, name = ""Hunter's Mark"", rank = 2, range = 100, gcd = false, aura = { debuff = true, duration = 120 } },
            { id = 3044, name = 'Arcane Shot', rank = 1, cost = 25, range = 35, damage = 15, cooldown = 6, gcd = false },
            { id = 14281, name = 'Arcane Shot', rank = 2, cost = 40, range = 35, damage = 30, cooldown = 6, gcd = false },
            { id = 136, name = 'Mend Pet', cost = 40, pet = true, cast = 0.3, heal = 30, gcd = false },
            { id = 6991, name = 'Feed Pet', feed = true, gcd = false, aura = { id = 1539, duration = 10 } },
            { id = 26297, name = 'Berserking', self = true, aura = true, cooldown = 180, gcd = false } },
        bags = { [0] = { slots = 16, items = { [2] = { id = 117, count = 5 } } } } },
    spells = { { id = 1539, name = 'Feed Pet Effect' } },
    items = { [117] = { name = 'Tough Jerky', type = 'Consumable', stack = 20 } },
    units = { { guid = 48, name = 'Wolf', reaction = 'Friendly', x = 2, health = 40, maxHealth = 100, happiness = 1,
            spells = { { id = 17253, name = 'Bite', damage = 10, harmful = true, cooldown = 10, gcd = false } } },
        { guid = 256, name = 'Mottled Boar', health = 200, reaction = 'Hostile', x = 10 } } }";

        [Fact]
        public void HunterMendsAndFeedsItsPetThenKitesPullsAndShootsAsItsSettingsSay()
        {
            // Both functions read fresh state on each call. bite is the cooldown duration of pet
            // spell slot 1 (Bite), so a value above 0 means the pet has used it.
            Func<WoWUnit> boar = () => ObjectManager.GetObjectWoWUnit().Single(u => u.Name == "Mottled Boar");
            Func<float> bite = () => Lua.LuaDoString<float>("local _, d = GetSpellCooldown(1, 'pet') return d");
            Run("iHunterPro.dll", HunterWorld, instance =>
            {
                // Mend Pet must lift the pet above 50% and Feed Pet must use one of the 5 jerky,
                // leaving 4.
                Until(() => ObjectManager.Pet.HaveBuff("Feed Pet Effect") && ObjectManager.Pet.HealthPercent > 50);
                Assert.Equal(new[] { "Mend Pet", "Feed Pet" }, Casts());
                Assert.Equal(4, Lua.LuaDoString<int>("return GetItemCount('Tough Jerky')"));

                Fight.InFight = true;
                Until(() => Casts().Contains("Arcane Shot") && !ObjectManager.Me.GetMove);
                // The boar is kept 20 or more yards away while it attacks the pet, which has
                // bitten.
                Assert.True(boar().GetDistance >= 20 && bite() > 0 && boar().Target == ObjectManager.Pet.Guid);
                // Skip(2) drops Mend Pet and Feed Pet from the out-of-combat phase.
                Assert.Equal(new[] { "Hunter's Mark", "Auto Shot", "Berserking", "Arcane Shot" }, Casts().Skip(2));
                Assert.True(boar().HaveDebuff("Hunter's Mark") && ObjectManager.Me.HaveBuff("Berserking"));
            }, Saved("iHunterProSettings", "FirstSkill=Bite;RaceSkill=Berserking;PetFood=Tough Jerky"));

            // Mend Pet can't be paid for: it is passed over.
            Run("iHunterPro.dll", HunterWorld.Replace("mana = 500", "mana = 30"), instance =>
            {
                // With 30 mana, Mend Pet's cost of 40 can't be met.
                Fight.InFight = true;
                Until(() => boar().IsDead, 8000);
                Assert.Equal(new[] { "Auto Shot" }, Casts());
                // X stays at 0, so there was no kiting under KiteRange=5.
                Assert.Equal(0f, ObjectManager.Me.Position.X);
                // A cooldown of 0 shows the pet never cast Bite under FirstSkill=Claw.
                Assert.Equal(0f, bite());
            }, Saved("iHunterProSettings", "FirstSkill=Claw;HuntersMark=False;UseAS=False;KiteRange=5"));
        }

        [Fact]
        public void WarlockRestsItsPetMakesAStoneThenDotsAndFillsAsItsSettingsSay()
        {
            // Mana starts at 10 of 1000. Life Tap turns 20 health into 150 mana. The Voidwalker's
            // 20 mana is below Consume Shadows' cost of 50, and Health Funnel's 200 takes it from
            // 200 to 400 of 500, which is 80%. The only Soul Shard is the reagent for the
            // Healthstone. Both boars share a name and fight the player.
            const string world = @"return { realm = 'Testrealm',
    player = { guid = 16, name = 'Locktest', class = 'WARLOCK', level = 30, health = 1000, mana = 10, maxMana = 1000, target = 256, pet = 48,
        spells = { { id = 686, name = 'Shadow Bolt', cost = 20, range = 30, damage = 5 },
        { id = 172, name = 'Corruption', cost = 20, range = 30, aura = { debuff = true, duration = 60 } },
        { id = 980, name = 'Curse of Agony', cost = 2000, range = 30, aura = { debuff = true, duration = 60 } },
        { id = 348, name = 'Immolate', cost = 20, range = 30, aura = { debuff = true, duration = 60 } },
        { id = 1454, name = 'Life Tap', power = 'HEALTH', cost = 20, self = true, mana = 150, gcd = false },
        { id = 755, name = 'Health Funnel', cost = 30, range = 20, heal = 200 },
        { id = 5782, name = 'Fear', cost = 20, range = 20, aura = { debuff = true, duration = 60 } },
        { id = 6201, name = 'Create Healthstone (Minor)', self = true, reagent = 6265, creates = 5512 },
        { id = 5019, name = 'Shoot', range = 30, damage = 1, autoRepeat = true, gcd = false } },
        bags = { [0] = { slots = 16, items = { [1] = { id = 6265 } } } } },
    items = { [6265] = { name = 'Soul Shard' }, [5512] = { name = 'Minor Healthstone', use = { heal = 100 } } },
    units = { { guid = 48, name = 'Voidwalker', reaction = 'Friendly', x = 2, health = 200, maxHealth = 500, mana = 20,
            spells = { { id = 17767, name = 'Consume Shadows', cost = 50, self = true, heal = 200 } } },
        { guid = 256, name = 'Mottled Boar', health = 5000, reaction = 'Hostile', x = 10, target = 16, inCombat = true },
        { guid = 257, name = 'Mottled Boar', health = 5000, reaction = 'Hostile', x = 12, y = 3, target = 16, inCombat = true } } }";
            // Upkeep casts are removed, so order checks apply to combat spells only.
            Func<List<string>> fight = () => Casts().Where(c => !new[] { "Life Tap", "Create Healthstone (Minor)", "Health Funnel" }.Contains(c)).ToList();
            // The prepare step deletes the stored settings, so this run uses the defaults.
            Run("iWarlockPro.dll", world, instance =>
            {
                // Life Tap is paid with health, below its cost in mana; the Voidwalker can't pay for Consume Shadows: it gets Health Funnel.
                Until(() => ObjectManager.Pet.HealthPercent == 80 && ItemsManager.GetItemCountByNameLUA("Minor Healthstone") == 1, 8000);
                // The single shard was used up to make the stone.
                Assert.Equal(0, ItemsManager.GetItemCountByNameLUA("Soul Shard"));
                // 75% of the 1000 maximum is 750 mana, out of a starting 10.
                Assert.True(ObjectManager.Me.ManaPercentage >= 75 && Casts().Contains("Life Tap") && Casts().Contains("Health Funnel"));

                Fight.InFight = true;
                Until(() => Casts().Contains("Shoot"), 15000);
                List<string> casts = fight();
                // The other boar of that name is feared, not the target.
                Assert.Equal("Fear", casts[0]);
                Assert.True(Add().HaveDebuff("Fear") && !ObjectManager.Target.HaveDebuff("Fear") && casts.Count(c => c == "Fear") == 1);
                // Curse of Agony costs more than the warlock has: it is passed over.
                Assert.True(casts.IndexOf("Corruption") < casts.IndexOf("Immolate") && casts.IndexOf("Immolate") < casts.IndexOf("Shoot") &&
                            !casts.Contains("Curse of Agony") && !casts.Contains("Shadow Bolt"));
            }, () => File.Delete(Settings.AdviserFilePathAndName("iWarlockPro-Mage", "Locktest.Testrealm")));

            // Pull with Immolate (the add is feared first), Shadow Bolt once the DoTs are up.
            Run("iWarlockPro.dll", world, instance =>
            {
                Fight.InFight = true;
                Until(() => Casts().Contains("Shadow Bolt"), 15000);
                // Fear is also removed, so the pull spell comes first in the list.
                List<string> casts = fight().Where(c => c != "Fear").ToList();
                Assert.Equal("Immolate", casts[0]);
                Assert.True(casts.IndexOf("Corruption") < casts.IndexOf("Shadow Bolt") && !casts.Contains("Shoot"));
            }, Saved("iWarlockProSettings", "ImmoPull=True;AlwaysShadowbolt=True"));
        }

        /// <summary>
        /// MANA and ADD are placeholders, so each run sets the player's mana and whether the second
        /// miner joins the fight. The player starts rooted by Entangling Roots, and Blink carries
        /// the player 20 yards.
        /// </summary>
        private const string MageWorld = @"return { realm = 'Testrealm',
    player = { guid = 16, name = 'Frosty', class = 'MAGE', level = 20, health = 800, maxMana = 1500, mana = MANA, target = 256,
        auras = { { id = 339, name = 'Entangling Roots', debuff = true, root = true } }, spells = {
        { id = 116, name = 'Frostbolt', rank = 1, cost = 25, range = 30, cast = 1.5, damage = 20, aura = { debuff = true, duration = 5, slow = 0.4 } },
        { id = 205, name = 'Frostbolt', rank = 2, cost = 35, range = 30, cast = 1.8, damage = 35, aura = { debuff = true, duration = 6, slow = 0.4 } },
        { id = 2136, name = 'Fire Blast', rank = 1, cost = 40, range = 20, cooldown = 8, damage = 25 },
        { id = 120, name = 'Cone of Cold', rank = 1, cost = 100, self = true, radius = 10, cooldown = 10, damage = 30,
            aura = { debuff = true, duration = 8, slow = 0.5 } },
        { id = 1463, name = 'Mana Shield', rank = 1, cost = 90, self = true, aura = { duration = 60 } },
        { id = 1953, name = 'Blink', cost = 50, self = true, cooldown = 15, blink = 20 },
        { id = 118, name = 'Polymorph', rank = 1, cost = 60, range = 30, cast = 1.5, aura = { debuff = true, duration = 20, stun = true } },
        { id = 5019, name = 'Shoot', range = 30, damage = 12, autoRepeat = true, interval = 1.5, gcd = false } } },
    units = { { guid = 256, name = 'Kobold Miner', health = 1000, reaction = 'Hostile', x = 12, target = 16, inCombat = true, damage = 25, speed = 6 },
        { guid = 257, name = 'Kobold Miner', health = 300, reaction = 'Hostile', x = -24, y = 3, ADD damage = 15, speed = 5 } } }";

        [Fact]
        public void MageBlinksOutOfARootKitesAndCastsWhatItsSettingsAskFor()
        {
            // The same settings file is deleted before the first run and after the test, so that
            // run and later tests start from defaults.
            string file = Settings.AdviserFilePathAndName("iMagePro-Mage", "Frosty.Testrealm");
            Run("iMagePro.dll", MageWorld.Replace("MANA", "1500").Replace("ADD", ""), instance =>
            {
                Fight.InFight = true;
                Until(() => Casts().Contains("Frostbolt"), 8000);
                // Blink must come first and must clear the root.
                Assert.Equal("Blink", Casts()[0]);
                Assert.False(ObjectManager.Me.Rooted);
                // Blinked 20 yards away from the miner, then kited the slowed miner 20 yards further.
                Until(() => ObjectManager.Me.Position.X < -25, 15000);
                Assert.True(Casts().Contains("Fire Blast") && !new[] { "Cone of Cold", "Polymorph", "Mana Shield", "Shoot" }.Any(Casts().Contains));
            }, () => File.Delete(file));

            // 400 mana, and the add now targets the player and is in combat.
            Run("iMagePro.dll", MageWorld.Replace("MANA", "400").Replace("ADD", "target = 16, inCombat = true,"), instance =>
            {
                Fight.InFight = true;
                // Rooted, without Blink: no run.
                Until(() => Casts().Contains("Shoot") && Casts().Contains("Cone of Cold") || MovementManager.InMovement, 8000);
                Assert.False(MovementManager.InMovement);
                // Only the add may be polymorphed, never the current target.
                Assert.True(Add().HaveDebuff("Polymorph") && !ObjectManager.Target.HaveDebuff("Polymorph") && ObjectManager.Me.HaveBuff("Mana Shield"));
                Assert.True(ObjectManager.Me.Rooted && !new[] { "Blink", "Fire Blast", "Frostbolt" }.Any(Casts().Contains));
            }, Saved("iMageProSettings", "UseCoC=True;UsePoly=True;UseWand=True;UseManaShield=True;UseBlink=False;UseFireBlast=False"));
            File.Delete(file);
        }

        [Fact]
        public void MageFunctionsStopAtTheEndOfAShortBook()
        {
            GameCoreTests.StartWorld(@"return { player = { guid = 16, name = 'Frosty', target = 256, spells = {
        { id = 5019, name = 'Shoot', range = 30, damage = 1, autoRepeat = true, gcd = false },
        { id = 116, name = 'Frostbolt', range = 30, damage = 1 } } },
    units = { { guid = 256, name = 'Kobold Miner', health = 1000, reaction = 'Hostile', x = 12 } } }");
            // Loads the class's Functions type straight from the FightClass folder and calls its
            // static methods by reflection, without CustomClass.
            Type functions = Assembly.LoadFrom(Path.Combine(Application.StartupPath, "FightClass", "iMagePro.dll")).GetType("Functions");
            Func<string, object[], object> call = (name, args) => functions.GetMethod(name).Invoke(null, args);
            Lua.LuaDoString("CastSpellByName('Shoot')");
            // 1 once the auto-repeating Shoot is active; 0 for Fireball, which is not in this
            // book.
            Assert.Equal(1, call("IsRepeatAction", new object[] { "Shoot" }));
            Assert.Equal(0, call("IsRepeatAction", new object[] { "Fireball" }));
            // Unlocked in finally, so a failed assert doesn't leave the frame locked.
            wManager.Wow.Memory.WowMemory.LockFrame();
            try
            {
                Assert.Equal(0f, call("GetGlobalCooldown", new object[0]));
                Lua.LuaDoString("CastSpellByName('Frostbolt')");
                // Shoot is marked gcd = false and leaves 0; Frostbolt has no such mark and yields
                // 1.5.
                Assert.Equal(1.5f, call("GetGlobalCooldown", new object[0]));
            }
            finally
            {
                wManager.Wow.Memory.WowMemory.UnlockFrame();
            }
        }

        /// <summary>
        /// The target at x = 8 is inside Frost Nova's radius of 10, and the add at (-20, 5) is also
        /// in combat. Healbot is the only other player, a party member.
        /// </summary>
        private const string FrostMageWorld = @"return { realm = 'Testrealm',
    player = { guid = 16, name = 'Frosty', class = 'MAGE', level = 20, health = 800, mana = 1500, target = 256, party = { 32 }, spells = {
        { id = 116, name = 'Frostbolt', rank = 1, cost = 25, range = 30, cast = 1.5, damage = 20, aura = { debuff = true, duration = 5, slow = 0.4 } },
        { id = 205, name = 'Frostbolt', rank = 2, cost = 35, range = 30, cast = 1.8, damage = 35, aura = { debuff = true, duration = 6, slow = 0.4 } },
        { id = 122, name = 'Frost Nova', rank = 1, cost = 55, self = true, radius = 10, cooldown = 25, damage = 10,
            aura = { debuff = true, duration = 3, root = true } },
        { id = 120, name = 'Cone of Cold', rank = 1, cost = 100, self = true, radius = 10, cooldown = 10, damage = 30,
            aura = { debuff = true, duration = 8, slow = 0.5 } },
        { id = 1463, name = 'Mana Shield', rank = 1, cost = 90, self = true, aura = { duration = 60 } },
        { id = 1953, name = 'Blink', cost = 50, self = true, cooldown = 15, blink = 20 },
        { id = 118, name = 'Polymorph', rank = 1, cost = 60, range = 30, cast = 1.5, aura = { debuff = true, duration = 20, stun = true } },
        { id = 1459, name = 'Arcane Intellect', rank = 1, cost = 60, range = 30, aura = { duration = 1800 } },
        { id = 5019, name = 'Shoot', range = 30, damage = 12, autoRepeat = true, interval = 1.5, gcd = false } } },
    units = { { guid = 32, name = 'Healbot', player = true, health = 500, reaction = 'Friendly', x = -3, y = 2 },
        { guid = 256, name = 'Kobold Miner', health = 1000, reaction = 'Hostile', x = 8, target = 16, inCombat = true, damage = 25, speed = 7 },
        { guid = 257, name = 'Kobold Miner', health = 300, reaction = 'Hostile', x = -20, y = 5, target = 16, inCombat = true, damage = 15 } } }";

        [Fact]
        public void FrostMageNovasGetsAwayAndCastsWhatItsSettingsAskFor()
        {
            string file = Settings.AdviserFilePathAndName("FrostMageSettings", "Frosty.Testrealm");
            Run("FrostMage.dll", FrostMageWorld, instance =>
            {
                Fight.InFight = true;
                Until(() => Casts().Contains("Cone of Cold"), 15000);
                List<string> casts = Casts();
                // Expected order: polymorph the add, then Frost Nova, Blink and Frostbolt.
                Assert.True(casts.IndexOf("Polymorph") < casts.IndexOf("Frost Nova") && casts.IndexOf("Frost Nova") < casts.IndexOf("Blink") &&
                            casts.IndexOf("Blink") < casts.IndexOf("Frostbolt"));
                // Only the add may be polymorphed, never the target.
                Assert.True(Add().HaveDebuff("Polymorph") && !ObjectManager.Target.HaveDebuff("Polymorph"));
                Assert.False(new[] { "Arcane Intellect", "Mana Shield", "Shoot" }.Any(casts.Contains));
            }, () => File.Delete(file));

            Run("FrostMage.dll", FrostMageWorld, instance =>
            {
                // Out of combat, Arcane Intellect goes on Healbot and Mana Shield on the player.
                // Single relies on Healbot being the only other player.
                Until(() => ObjectManager.GetObjectWoWPlayer().Single().HaveBuff("Arcane Intellect") && ObjectManager.Me.HaveBuff("Mana Shield"));
                Fight.InFight = true;
                // Ran 15 yards further from the rooted miner, then the wand joins Frostbolt.
                Until(() => Casts().Contains("Shoot"), 15000);
                // Frost Nova comes before Frostbolt here.
                Assert.True(ObjectManager.Me.Position.X < -12 && Casts().IndexOf("Frost Nova") < Casts().IndexOf("Frostbolt"));
                Assert.False(new[] { "Polymorph", "Blink", "Cone of Cold" }.Any(Casts().Contains));
            }, Saved("FrostMageSetting", "BuffFriendly=True;AlwaysManaShield=True;GoodWand=True;PolyEnemies=False;Cone=False;Blink=False;FrameLock=False;KiteDistance=15"));
            // The settings file is removed so later tests start from defaults.
            File.Delete(file);
        }
    }
}
