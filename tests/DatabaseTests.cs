/*
 * Round-trips one NPC through NpcDB: delete the file, reload into an empty list, add a repair NPC,
 * save, reload, and compare name, type, Y and continent. Setting ListNpc to null before each read
 * makes the asserts depend on what the file holds.
 */
using System.Collections.Generic;
using System.IO;
using robotManager.Helpful;
using wManager.Wow.Class;
using wManager.Wow.Enums;
using wManager.Wow.Helpers;
using wManager.Wow.Helpers.Taxi;
using Xunit;

namespace Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void NpcDBSavesAndLoadsBack()
        {
            File.Delete(NpcDB.FilePath);
            NpcDB.ListNpc = null;
            Assert.Empty(NpcDB.ListNpc);
            NpcDB.ListNpc.Add(new Npc { Entry = 7, Name = "Smith", Type = Npc.NpcType.Repair, Position = new Vector3(1, 2, 3), ContinentId = ContinentId.Kalimdor });
            NpcDB.Save();
            NpcDB.ListNpc = null;
            Npc npc = Assert.Single(NpcDB.ListNpc);
            Assert.Equal(("Smith", Npc.NpcType.Repair, 2f, ContinentId.Kalimdor), (npc.Name, npc.Type, npc.Position.Y, npc.ContinentId));
            File.Delete(NpcDB.FilePath);
        }
    }
}
