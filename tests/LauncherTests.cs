/*
 * Runs the bot's fight logic against a single boar. FightTheBoar starts a world where a level-8
 * boar with 120 health attacks the player, installs the given setting with path finding off, and
 * starts the bot. It then waits up to 20 seconds for the boar to die, and always stops the bot and
 * resets the setting. The Game_OnLoad hook keeps the world table in _W, so a test can change the
 * boar from Lua mid-fight. The boar sits on the positive x axis, so the frost-mage tests read a
 * retreat as the character's x going negative.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Launcher;
using robotManager.Helpful;
using robotManager.Products;
using wManager;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;
using Xunit;
using Timer = robotManager.Helpful.Timer;

namespace Tests
{
    public class LauncherTests
    {
        /// <summary>
        /// Frost Nova is self-cast with a 10-yard radius, a 3-second rooting debuff and a 25-second
        /// cooldown. Three 40-damage Frostbolts kill the 120-health boar.
        /// </summary>
        private const string Kiter = "name = 'Kiter', class = 'MAGE', spells = { { id = 122, name = 'Frost Nova', self = true, radius = 10, cooldown = 25, " +
                                     "aura = { debuff = true, duration = 3, root = true } }, { id = 116, name = 'Frostbolt', range = 30, cast = 1.5, damage = 40 } }";

        // Runs the bot with the settings until the boar that attacks the character dies; during runs once the bot is started.
        private static void FightTheBoar(string player, float boarX, wManagerSetting setting, Action during = null)
        {
            // The boar deals 1 damage against 500 health, so the player outlasts any fight these
            // tests need.
            GameCoreTests.StartWorld(@"Game_OnLoad(function(w) _W = w end) return { map = { id = 1, name = 'Kalimdor' },
    player = { guid = 16, level = 10, health = 500, maxHealth = 500, mana = 1000, x = 0, y = 0, z = 0, " + player + @" },
    units = { { guid = 256, entry = 3098, name = 'Mottled Boar', level = 8, health = 120, maxHealth = 120, reaction = 'Hostile',
        x = " + boarX + @", y = 0, z = 0, target = 16, inCombat = true, damage = 1 } } }");
            setting.UsePathsFinder = false;
            wManagerSetting.CurrentSetting = setting;
            Bot.Start();
            try
            {
                // The during action runs on the test thread after the bot starts, so whatever it
                // waits for happens before the death check begins.
                during?.Invoke();
                Timer timeOut = new Timer(20000);
                // The boar is the world's only unit, so index 0 is always it.
                while (!timeOut.IsReady && !ObjectManager.GetWoWUnitByName("Mottled Boar")[0].IsDead)
                    Thread.Sleep(100);
                Assert.True(ObjectManager.GetWoWUnitByName("Mottled Boar")[0].IsDead);
            }
            finally
            {
                Bot.Stop();
                wManagerSetting.CurrentSetting = new wManagerSetting();
            }
        }

        [Fact]
        public void FightStateFightsTheAttackerToItsDeath()
        {
            // The warrior deals 40 every half second in melee, and the boar starts 15 yards off,
            // so he has to walk to it. He ends within 6 yards of its spot and out of the fight.
            FightTheBoar("name = 'Fighter', class = 'WARRIOR', meleeDamage = 40, attackSpeed = 0.5", 15, new wManagerSetting());
            Assert.False(Fight.InFight);
            Assert.True(ObjectManager.Me.Position.DistanceTo(new Vector3(15, 0, 0)) < 6);
        }

        [Fact]
        public void StartFightWithoutAGuidFightsTheCurrentTarget()
        {
            GameCoreTests.StartWorld(@"return { map = { id = 1, name = 'Kalimdor' },
    player = { guid = 16, name = 'Caster', class = 'PRIEST', level = 10, health = 500, mana = 1000, target = 256,
        spells = { { id = 585, name = 'Smite', range = 30, damage = 40, gcd = false } } },
    units = { { guid = 256, name = 'Mottled Boar', level = 8, health = 120, maxHealth = 120, reaction = 'Hostile', x = 20 } } }");
            // The world sets target 256 from the start, and StartFight is given no guid. It runs
            // on a task that must finish within 20 seconds, and three 40-damage Smites are enough
            // to kill the boar.
            wManagerSetting.CurrentSetting = new wManagerSetting { CustomClass = "Shadowpriest.dll", UsePathsFinder = false };
            // IsStarted is reset in finally so later tests see no started product.
            Products.IsStarted = true;
            try
            {
                Assert.True(CustomClass.LoadCustomClass());
                Task<ulong> fight = Task.Run(() => FightBG.StartFight());
                Assert.True(fight.Wait(20000));
                Assert.True(ObjectManager.GetWoWUnitByName("Mottled Boar")[0].IsDead);
            }
            finally
            {
                Products.IsStarted = false;
                CustomClass.DisposeCustomClass();
                wManagerSetting.CurrentSetting = new wManagerSetting();
            }
        }

        [Fact]
        public void ARangedFightClassTargetsTheAttackerAndFightsItFromWhereItStands()
        {
            // The boar at 20 yards is inside Smite's 30-yard range, so the priest casts without
            // moving and stays within 1 yard of the origin.
            FightTheBoar("name = 'Caster', class = 'PRIEST', spells = { { id = 585, name = 'Smite', range = 30, damage = 40, gcd = false } }", 20,
                new wManagerSetting { CustomClass = "Shadowpriest.dll" });
            Assert.True(ObjectManager.Me.Position.DistanceTo(new Vector3(0, 0, 0)) < 1);
        }

        [Fact]
        public void AFightClassRunGoesItsDistanceUnderTheFightLoop()
        {
            // Frost Nova roots the boar, then the frost mage runs KiteDistance (40) yards from it, beyond her range: the fight
            // loop stops only its own approach, and its approach waits for the run.
            string file = Settings.AdviserFilePathAndName("FrostMageSettings", "Kiter.");
            File.WriteAllText(file, "<FrostMageSetting><KiteDistance>40</KiteDistance></FrostMageSetting>");
            try
            {
                // The condition waits up to 15 seconds for x to drop below -35, which only the
                // 40-yard run from the boar at 5 reaches.
                FightTheBoar(Kiter, 5, new wManagerSetting { CustomClass = "FrostMage.dll" },
                    () => FightClassTests.Until(() => ObjectManager.Me.Position.X < -35, 15000));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AFightClassRunEndsWithItsFight()
        {
            // The boar dies as the frost mage starts her run of 12 yards: she stops there.
            FightTheBoar(Kiter, 5, new wManagerSetting { CustomClass = "FrostMage.dll" }, () =>
            {
                // Once she has passed x = -2, the boar is killed from Lua: health 0, no target, no
                // auras.
                FightClassTests.Until(() => ObjectManager.Me.Position.X < -2, 10000);
                Lua.LuaDoString("local u = _W.units[1] u.health, u.target, u.auras = 0, 0, {}");
            });
            // Her x stays above -8, well short of the full run.
            Assert.True(ObjectManager.Me.Position.X > -8);
        }
    }
}
