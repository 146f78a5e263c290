/*
 * Runs the iBuy plugin against a shop world. Each test starts the world for a named character,
 * writes that character's iBuySettings XML, and enables iBuy as the only plugin with a mesh tile
 * for ShopMap. It then either runs the whole bot or loads the plugins and pulses an engine once.
 * Counts reads item totals in the order food, drink, ammo. The character starts at (-100, -100)
 * with 10000 money, 2 jerky, 1 water and 50 shot. The Grocer, 20 yards off along x, sells food and
 * drink; the Bowyer, 20 yards along y, sells ammo; the Baker, 40 yards along y, sells food.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Launcher;
using robotManager.FiniteStateMachine;
using wManager;
using wManager.Plugin;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;
using Xunit;

namespace Tests
{
    public class IBuyTests
    {
        /// <summary>
        /// A state that always wants to run and does nothing, giving the engine one state to pulse.
        /// </summary>
        private class Idle : State
        {
            public override string DisplayName { get { return "Idle"; } }
            public override bool NeedToRun { get { return true; } }
            public override void Run() { }
        }

        /// <summary>
        /// The name picks which settings file is used; inCombat puts both the player and the boar
        /// in combat.
        /// </summary>
        private static string World(string name, bool inCombat = false) { return @"return { realm = 'Testrealm', map = { id = 1, name = 'ShopMap' },
    player = { guid = 16, name = '" + name + @"', level = 10, money = 10000, x = -100, y = -100, z = 0, inCombat = " + (inCombat ? "true" : "false") + @",
        bags = { [0] = { slots = 16, items = { [1] = { id = 117, count = 2 }, [2] = { id = 159, count = 1 }, [3] = { id = 2516, count = 50 } } } } },
    items = { [117] = { name = 'Tough Jerky', stack = 20 }, [159] = { name = 'Refreshing Spring Water', stack = 20 }, [2516] = { name = 'Light Shot', stack = 200 } },
    units = { { guid = 256, entry = 3100, name = 'Grocer', reaction = 'Friendly', x = -80, y = -100, z = 0, gossip = { 'vendor' },
                merchant = { { id = 117, price = 25 }, { id = 159, price = 25 } } },
              { guid = 259, entry = 3102, name = 'Baker', reaction = 'Friendly', x = -100, y = -140, z = 0, merchant = { { id = 117, price = 25 } } },
              { guid = 257, entry = 3101, name = 'Bowyer', reaction = 'Friendly', x = -100, y = -80, z = 0, merchant = { { id = 2516, price = 10, count = 200 } } },
              { guid = 258, entry = 3098, name = 'Boar', reaction = 'Hostile', x = -60, y = -60, z = 0, target = 16, inCombat = " + (inCombat ? "true" : "false") + " } } }"; }

        // Each vendor: "item npcId x y minLevel".
        private static void Settings(string name, int minLevel, params string[] vendorList)
        {
            // Settings live per character under name.Testrealm; the directory is created in case
            // it does not exist yet.
            string path = robotManager.Helpful.Settings.AdviserFilePathAndName("iBuySettings", name + ".Testrealm");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // With no list given, the three default vendors are used, each with minLevel appended
            // as its last field.
            if (vendorList.Length == 0)
                vendorList = new[] { "Tough Jerky 3100 -80 -100 ", "Refreshing Spring Water 3100 -80 -100 ", "Light Shot 3101 -100 -80 " }.Select(v => v + minLevel).ToArray();
            string vendors = string.Concat(vendorList.Select(v =>
            {
                // The last four fields are npcId, x, y and minLevel, and everything before them is
                // the item name joined back with spaces. For example, "Light Shot 3101 -100 -80 5"
                // becomes item Light Shot, npc 3101 at (-100, -80), minLevel 5; z is always 0.
                string[] p = v.Split(' ');
                return "<Vendors><vendorItem>" + string.Join(" ", p.Take(p.Length - 4)) + "</vendorItem><minLevel>" + p[p.Length - 1] + "</minLevel><npcId>" + p[p.Length - 4] +
                       "</npcId><npcX>" + p[p.Length - 3] + "</npcX><npcY>" + p[p.Length - 2] + "</npcY><npcZ>0</npcZ></Vendors>";
            }));
            // Food and drink below 4 buy 5; ammo below 100 buys 1, which the Bowyer sells as 200
            // shot for 10. Starting from 2, 1 and 50, that ends at 7, 6 and 250.
            File.WriteAllText(path, "<iBuySettings><FoodName>Tough Jerky</FoodName><FoodCount>4</FoodCount><FoodBuyCount>5</FoodBuyCount>" +
                                    "<DrinkName>Refreshing Spring Water</DrinkName><DrinkCount>4</DrinkCount><DrinkBuyCount>5</DrinkBuyCount><AmmoName>Light Shot</AmmoName>" +
                                    "<AmmoCount>100</AmmoCount><AmmoBuyCount>1</AmmoBuyCount><_vendors>" + vendors + "</_vendors></iBuySettings>");
        }

        private static void Enable(bool enabled)
        {
            // Replaces the plugin list with iBuy.dll alone, active or not.
            wManagerSetting.CurrentSetting.PluginsSettings = new List<wManagerSetting.PluginSetting> { new wManagerSetting.PluginSetting { FileName = "iBuy.dll", Actif = enabled } };
            // A gzip tile named for ShopMap at 32_32 in the meshes folder, holding the 14 ASCII
            // bytes of its text.
            string tile = Application.StartupPath + Usefuls.MeshesFolder + @"\ShopMap_32_32" + Usefuls.ExtensionTileMeshAndJump;
            Directory.CreateDirectory(Path.GetDirectoryName(tile));
            using (var gz = new GZipStream(File.Create(tile), CompressionMode.Compress))
                gz.Write(Encoding.ASCII.GetBytes("RDTILE 32 32 0"), 0, 14);
        }

        private static void LoadIBuy(bool enabled)
        {
            // One pulse with only Idle. The tests check counts right after this call without
            // waiting, so any buying is done by the time it returns.
            Enable(enabled);
            PluginsManager.LoadPlugins();
            var engine = new Engine();
            engine.AddState(new Idle());
            engine.Pulse();
        }

        private static int[] Counts()
        {
            return new[] { "Tough Jerky", "Refreshing Spring Water", "Light Shot" }.Select(ItemsManager.GetItemCountByNameLUA).ToArray();
        }

        [Fact]
        public void EnabledIBuyWalksToTheVendorsBuysFoodDrinkAndAmmoAndKeepsThemFromSelling()
        {
            GameCoreTests.StartWorld(World("Buyer"));
            // Cleared so that the list read back at the end holds only what the plugin added.
            wManagerSetting.CurrentSetting.DoNotSellList.Clear();
            Settings("Buyer", 5);
            Enable(true);
            Bot.Start();
            try
            {
                var timeOut = new robotManager.Helpful.Timer(60000);
                // Waits up to 60 seconds for the shot count to reach 250, the result of the last
                // purchase.
                while (!timeOut.IsReady && Counts()[2] < 250)
                    Thread.Sleep(100);
            }
            finally
            {
                Bot.Stop();
            }
            Assert.Equal(new[] { 7, 6, 250 }, Counts());
            // Five jerky and five water at 25 each, plus one 10-priced ammo purchase: 10000 - 125
            // - 125 - 10 = 9740.
            Assert.Equal(10000 - 5 * 25 - 5 * 25 - 10, Lua.LuaDoString<int>("return GetMoney()"));
            // The character ends near the Bowyer, the last vendor visited.
            Assert.True(ObjectManager.Me.Position.DistanceTo(new robotManager.Helpful.Vector3(-100, -80, 0)) < 6);
            // Reloading from disk shows the plugin saved the three names in the do-not-sell list.
            wManagerSetting.Load();
            Assert.Equal(new[] { "Tough Jerky", "Refreshing Spring Water", "Light Shot" }, wManagerSetting.CurrentSetting.DoNotSellList);
            // Removes iBuy from the saved plugin list so later runs do not start with it.
            wManagerSetting.CurrentSetting.PluginsSettings.Clear();
            wManagerSetting.CurrentSetting.Save();
        }

        [Fact]
        public void NothingIsBoughtInCombatBelowAVendorsMinLevelOrWhenDisabled()
        {
            // Three cases buy nothing: the character in combat, a vendor minLevel of 11 above the
            // character's level 10, and the plugin disabled. In all three the character never
            // leaves (-100, -100).
            GameCoreTests.StartWorld(World("Fighter", true));
            Settings("Fighter", 5);
            LoadIBuy(true);
            Assert.Equal(new[] { 2, 1, 50 }, Counts());
            GameCoreTests.StartWorld(World("Novice"));
            Settings("Novice", 11);
            LoadIBuy(true);
            Assert.Equal(new[] { 2, 1, 50 }, Counts());
            Settings("Novice", 5);
            LoadIBuy(false);
            Assert.Equal(new[] { 2, 1, 50 }, Counts());
            Assert.Equal(0f, ObjectManager.Me.Position.DistanceTo(new robotManager.Helpful.Vector3(-100, -100, 0)), 3);
        }

        [Fact]
        public void TheNearestVendorAtOrBelowTheCharactersLevelIsChosen()
        {
            GameCoreTests.StartWorld(World("Picky"));
            // The Grocer, 20 yards away, needs level 20; the Baker, 40 yards away, needs level 1.
            // At level 10 only the Baker qualifies, and one purchase of 5 takes jerky from 2 to 7.
            Settings("Picky", 0, "Tough Jerky 3100 -80 -100 20", "Tough Jerky 3102 -100 -140 1");
            LoadIBuy(true);
            Assert.Equal(7, Counts()[0]);
            Assert.True(ObjectManager.Me.Position.DistanceTo(new robotManager.Helpful.Vector3(-100, -140, 0)) < 6);
        }

        [Fact]
        public void SettingsPluginOpensMainFormAndSavesWhatItEdits()
        {
            GameCoreTests.StartWorld(World("Editor"));
            string path = robotManager.Helpful.Settings.AdviserFilePathAndName("iBuySettings", "Editor.Testrealm");
            File.Delete(path);
            // Opens the plugin's settings form, which is found among the open forms by its type
            // name.
            PluginsManager.SettingsPlugin("iBuy.dll");
            Form form = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "MainForm");
            // Numeric fields take decimals because they are NumericUpDown values; the rest are set
            // as text.
            var edits = new Dictionary<string, object> { { "FoodName", "Roasted Quail" }, { "DrinkCount", 12m }, { "npcName", "Grocer" }, { "npcId", 3100m },
                                                         { "npcX", 20m }, { "minLevel", 5m }, { "ammoName", "Roasted Quail" } };
            foreach (var e in edits)
            {
                // Find searches child controls too and matches names regardless of case, so Single
                // keeps the one whose name matches exactly.
                Control c = form.Controls.Find(e.Key, true).Single(f => f.Name == e.Key);
                if (c is NumericUpDown n) n.Value = (decimal)e.Value; else c.Text = (string)e.Value;
            }
            ((Button)form.Controls.Find("Add", true).Single()).PerformClick();
            ((Button)form.Controls.Find("Save", true).Single()).PerformClick();
            // Add puts the npc fields into one vendor entry, and Save writes the file before the
            // form closes. The saved XML holds the food and drink fields at top level and the
            // entry under _vendors.
            form.Close();
            XElement saved = XElement.Load(path);
            Assert.Equal(new[] { "Roasted Quail", "12" }, new[] { (string)saved.Element("FoodName"), (string)saved.Element("DrinkCount") });
            XElement vendor = saved.Element("_vendors").Elements("Vendors").Single();
            // Vendor fields come back as XML text, so numbers compare as strings.
            Assert.Equal(new[] { "Roasted Quail", "Grocer", "3100", "20", "5" }, new[] { "vendorItem", "npcName", "npcId", "npcX", "minLevel" }.Select(k => (string)vendor.Element(k)));
        }
    }
}
