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

        [Fact]
        public void TaxiListSavesAndLoadsBack()
        {
            TaxiList.Nodes = new List<TaxiNode> { new TaxiNode { Name = "Crossroads", Position = new Vector3(-441, -2596, 96), ContinentId = ContinentId.Kalimdor } };
            TaxiList.Save();
            TaxiList.Nodes = null;
            TaxiNode node = Assert.Single(TaxiList.Nodes);
            Assert.Equal(("Crossroads", -2596f, ContinentId.Kalimdor), (node.Name, node.Position.Y, node.ContinentId));
            File.Delete(TaxiList.FilePath);
        }
    }
}
