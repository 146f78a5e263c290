/*
 * Tests how settings are kept on disk and used. wManagerSetting is saved and loaded again, its NPC
 * and zone blacklists feed Npc.IsBlackListedOrDisabled, and a file that can't be read falls back
 * to defaults. wManagerGlobalSetting can neither save nor load. Both classes keep a static
 * CurrentSetting shared by the whole process. The first test therefore installs its own settings
 * and puts a fresh default object back at the end, so its blacklists do not reach other tests.
 */
using System.IO;
using robotManager.Helpful;
using wManager;
using wManager.Wow.Class;
using wManager.Wow.Enums;
using Xunit;

namespace Tests
{
    public class SettingsTests
    {
        [Fact]
        public void WManagerSettingSavedLoadedAndBlackListsRead()
        {
            // This replaces the settings object for the whole process. The blacklist checks below
            // read the entries added to this object.
            wManagerSetting.CurrentSetting = new wManagerSetting { CustomClass = "Boomkin.dll", UseLuaToMove = true };
            wManagerSetting.CurrentSetting.BlackListNpcEntry.Add(new BlackListSerializable.BlackNpcType { EntryId = 42, NameNpc = "Bob" });
            // A zone 5 across its radius around (10, 10). Later the Npc is moved into and out of
            // it.
            wManagerSetting.CurrentSetting.BlackListZone.Add(new BlackListSerializable.Blackspot { X = 10, Y = 10, Z = 0, Radius = 5 });
            // Save writes to wManagerSetting.FilePath; clearing CurrentSetting afterwards means
            // Load has to rebuild every value from that file.
            Assert.True(wManagerSetting.CurrentSetting.Save());
            wManagerSetting.CurrentSetting = null;
            Assert.True(wManagerSetting.Load());
            Assert.Equal("Boomkin.dll", wManagerSetting.CurrentSetting.CustomClass);
            Assert.True(wManagerSetting.CurrentSetting.UseLuaToMove);

            // Entry 42 is on the NPC entry blacklist, so the Npc counts as blacklisted even at
            // (50, 50), far outside the 5-yard zone around (10, 10).
            var npc = new Npc { Entry = 42, Type = Npc.NpcType.Vendor, Position = new Vector3(50, 50, 0) };
            Assert.True(npc.IsBlackListedOrDisabled());
            // Entry 43 is not on the list, and (50, 50) is outside the zone, so nothing blacklists
            // it.
            npc.Entry = 43;
            Assert.False(npc.IsBlackListedOrDisabled());
            // (12, 11) is sqrt(2² + 1²) ≈ 2.24 from (10, 10), inside radius 5, so the zone
            // blacklists it even though entry 43 is not listed.
            npc.Position = new Vector3(12, 11, 0);
            Assert.True(npc.IsBlackListedOrDisabled());
            // A blackspot of another map than the game's counts nowhere else.
            GameCoreTests.StartWorld("return { map = { id = 1, name = 'Kalimdor' }, player = { guid = 16, name = 'Me' } }");
            // This second zone, at index 1, is tied to Azeroth, while StartWorld has put the game
            // on map 1, Kalimdor.
            wManagerSetting.CurrentSetting.BlackListZone.Add(new BlackListSerializable.Blackspot { X = 80, Y = 80, Radius = 5, Continent = ContinentId.Azeroth });
            // (81, 80) is 1 from the zone centre (80, 80), well inside radius 5, so only the
            // continent mismatch keeps the next check false.
            npc.Position = new Vector3(81, 80, 0);
            Assert.False(npc.IsBlackListedOrDisabled());
            // Moving the zone to Kalimdor matches the game's map, so the same position now counts
            // as blacklisted.
            wManagerSetting.CurrentSetting.BlackListZone[1].Continent = ContinentId.Kalimdor;
            Assert.True(npc.IsBlackListedOrDisabled());

            // A file that can't be read: the first load goes on with default settings.
            File.WriteAllText(wManagerSetting.FilePath, File.ReadAllText(wManagerSetting.FilePath).Replace("Radius=\"5\"", "Radius=\"ten\""));
            // The edited file now holds "ten" where the number 5 was, so the load cannot parse it.
            wManagerSetting.CurrentSetting = null;
            // Load returns false, yet CurrentSetting is not left null: it holds a new default
            // object, so reading CustomClass works and shows the default instead of "Boomkin.dll".
            Assert.False(wManagerSetting.Load());
            Assert.Equal("", wManagerSetting.CurrentSetting.CustomClass);
            // The settings file is deleted and fresh defaults put in place, so later tests start
            // with no saved file and none of the blacklists added here.
            File.Delete(wManagerSetting.FilePath);
            wManagerSetting.CurrentSetting = new wManagerSetting();
        }

        [Fact]
        public void GlobalSettingFileNameIsHiddenSoItNeitherSavesNorLoads()
        {
            // FilePath is the program folder plus a hidden (empty) name: a folder, not a file.
            Assert.Equal(System.Windows.Forms.Application.StartupPath, wManagerGlobalSetting.FilePath);
            // Save fails and returns false instead of throwing, since the path names a folder.
            Assert.False(wManagerGlobalSetting.CurrentSetting.Save());
            // Load fails the same way and returns false.
            Assert.False(wManagerGlobalSetting.Load());
            // After the failed load, CurrentSetting still holds default values; MaxFPS shows the
            // default 50.
            Assert.Equal(50, wManagerGlobalSetting.CurrentSetting.MaxFPS);
        }
    }
}
