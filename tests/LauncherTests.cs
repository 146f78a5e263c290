using System.Threading;
using Launcher;
using robotManager.Helpful;
using wManager;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;
using Xunit;
using Timer = robotManager.Helpful.Timer;

namespace Tests
{
    public class LauncherTests
    {
        [Fact]
        public void FightStateFightsTheAttackerToItsDeath()
        {
            GameCoreTests.StartWorld(@"return { map = { id = 1, name = 'Kalimdor' },
    player = { guid = 16, name = 'Fighter', class = 'WARRIOR', level = 10, health = 500, maxHealth = 500, x = 0, y = 0, z = 0,
        meleeDamage = 40, attackSpeed = 0.5 },
    units = { { guid = 256, entry = 3098, name = 'Mottled Boar', level = 8, health = 120, maxHealth = 120, reaction = 'Hostile',
        x = 15, y = 0, z = 0, target = 16, inCombat = true, damage = 1 } } }");
            wManagerSetting.CurrentSetting = new wManagerSetting { UsePathsFinder = false };
            Bot.Start();
            try
            {
                Timer timeOut = new Timer(20000);
                while (!timeOut.IsReady && !ObjectManager.GetWoWUnitByName("Mottled Boar")[0].IsDead)
                    Thread.Sleep(100);
                Assert.True(ObjectManager.GetWoWUnitByName("Mottled Boar")[0].IsDead);
            }
            finally
            {
                Bot.Stop();
                wManagerSetting.CurrentSetting = new wManagerSetting();
            }
            Assert.False(Fight.InFight);
            Assert.True(ObjectManager.Me.Position.DistanceTo(new Vector3(15, 0, 0)) < 6);
        }

        [Fact]
        public void ARangedFightClassTargetsTheAttackerAndFightsItFromWhereItStands()
        {
            GameCoreTests.StartWorld(@"return { map = { id = 1, name = 'Kalimdor' },
    player = { guid = 16, name = 'Caster', class = 'PRIEST', level = 10, health = 500, mana = 1000, x = 0, y = 0, z = 0,
        spells = { { id = 585, name = 'Smite', range = 30, damage = 40, gcd = false } } },
    units = { { guid = 256, entry = 3098, name = 'Mottled Boar', level = 8, health = 120, reaction = 'Hostile',
        x = 20, y = 0, z = 0, target = 16, inCombat = true, damage = 1 } } }");
            wManagerSetting.CurrentSetting = new wManagerSetting { UsePathsFinder = false, CustomClass = "Shadowpriest.dll" };
            Bot.Start();
            try
            {
                Timer timeOut = new Timer(20000);
                while (!timeOut.IsReady && !ObjectManager.GetWoWUnitByName("Mottled Boar")[0].IsDead)
                    Thread.Sleep(100);
                Assert.True(ObjectManager.GetWoWUnitByName("Mottled Boar")[0].IsDead);
            }
            finally
            {
                Bot.Stop();
                wManagerSetting.CurrentSetting = new wManagerSetting();
            }
            Assert.True(ObjectManager.Me.Position.DistanceTo(new Vector3(0, 0, 0)) < 1);
        }
    }
}
