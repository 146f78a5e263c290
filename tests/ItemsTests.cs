/*
 * Checks item info, bag helpers and Lua event counting against a world whose hunter carries 5 Test
 * Apples and 12 Test Cloth in the backpack, plus a Test Pouch as bag 1 holding a Test Quiver. Each
 * test starts the world itself. The event test also drives handlers while Products.IsStarted is
 * set, restoring it afterwards.
 */
using System;
using System.Diagnostics;
using System.Threading;
using robotManager.Products;
using wManager.Wow.Class;
using wManager.Wow.Enums;
using wManager.Wow.Helpers;
using Xunit;

namespace Tests
{
    public class ItemsTests
    {
        private const string World = @"return {
    realm = 'Testrealm',
    player = { guid = 16, name = 'Bagger', class = 'HUNTER', level = 20,
        bags = { [0] = { slots = 16, items = { [1] = { id = 90001, count = 5 }, [2] = { id = 90002, count = 12 } } },
                 [1] = { id = 90003, slots = 6, items = { [1] = { id = 90004 } } } } },
    items = { [90001] = { name = 'Test Apple', quality = 1, level = 5, minLevel = 1, type = 'Consumable', subType = 'Food', stack = 20,
                          sellPrice = 4, use = { heal = 60, cooldown = 30 } },
              [90002] = { name = 'Test Cloth', level = 10, type = 'Trade Goods', subType = 'Trade Goods', stack = 20, sellPrice = 13 },
              [90003] = { name = 'Test Pouch', type = 'Container', subType = 'Bag', equipLoc = 'INVTYPE_BAG' },
              [90004] = { name = 'Test Quiver', type = 'Quiver', subType = 'Quiver', equipLoc = 'INVTYPE_BAG' } },
    units = { { guid = 256, name = 'Mottled Boar', reaction = 'Hostile', x = 10 } } }";

        [Fact]
        public void ItemInfoByIdByNameAndFromItsCache()
        {
            GameCoreTests.StartWorld(World);
            var apple = new ItemInfo(90001);
            Assert.Equal("Test Apple", apple.ItemName);
            Assert.Contains("item:90001:", apple.ItemLink);
            // Rarity, level, minimum level, type, sub-type, stack size and sell price, in that
            // order, compared boxed.
            Assert.Equal(new object[] { 1, 5, 1, "Consumable", "Food", 20, 4 },
                new object[] { apple.ItemRarity, apple.ItemLevel, apple.ItemMinLevel, apple.ItemType, apple.ItemSubType, apple.ItemStackCount, apple.ItemSellPrice });
            var cloth = new ItemInfo("Test Cloth");
            Assert.Equal(10, cloth.ItemLevel);
            Assert.Equal(13, cloth.ItemSellPrice);
            GameCoreTests.StartWorld("return { player = { guid = 16, name = 'Other' } }");
            // The new world defines no items, yet id 90001 still names Test Apple, so ItemInfo
            // keeps what it read across worlds.
            Assert.Equal("Test Apple", new ItemInfo(90001).ItemName);
        }

        [Fact]
        public void BagJobsStoppedByHiddenStringsAndTheParserSlip()
        {
            GameCoreTests.StartWorld(World);
            // Free-slot queries send hidden-string Lua: the cache's first value, -1 per bag and 999 per type stay.
            Bag.ForceResetNumFreeSlotsCache();
            Assert.Equal(10, Bag.GetContainerNumFreeSlots);
            Assert.Equal(10, Bag.GetContainerNumFreeSlotsNormalType);
            Assert.Equal(-1, Bag.GetContainerNumFreeSlotsByBagID(0));
            Assert.Equal(999, Bag.GetContainerNumFreeSlotsByType(BagType.Unspecified));
            Assert.Equal(999, Bag.GetContainerNumFreeSlotsHerbBags);
            Assert.Equal(999, Bag.GetContainerNumFreeSlotsMiningBags);
            // None of these queries leaves the frame locked.
            Assert.False(wManager.Wow.Memory.WowMemory.FrameIsLocked);
            // Bag and slot: the hidden format text is no valid format string.
            Assert.Throws<FormatException>(() => Bag.GetItemContainerBagIdAndSlot(90001));
            Assert.Throws<FormatException>(() => Bag.PickupContainerItem("Test Apple"));
            Assert.Throws<FormatException>(() => Bag.GetContainerItemCooldown("Test Apple"));
            // Using the apple starts its 30-second cooldown, which raw Lua on bag 0, slot 1
            // reports; the Bag helper's own read of that slot gives 0.
            ItemsManager.UseItem(90001);
            Assert.Equal(30, Lua.LuaDoString<int>("local _, d = GetContainerItemCooldown(0, 1) return d"));
            Assert.Equal(0, Bag.GetContainerItemCooldown(0, 1));
            // Picking up from slot 1 leaves the slot's item link in place.
            Bag.PickupContainerItem(0, 1);
            Assert.True(Lua.LuaDoString<bool>("return GetContainerItemLink(0, 1) ~= nil"));
            // The quiver in bag 1 is never listed: the Lua compares GetItemInfo's seventh and eighth values (the sub-type
            // text and the stack size) with class numbers, so nothing matches and it returns an empty text.
            Assert.Empty(Bag.GetBagItem());
        }

        [Fact]
        public void EventsLuaCountsEventsRunsAttachedHandlersAndDumpsTheTable()
        {
            GameCoreTests.StartWorld(World);
            // Each dump line holds the event name, then index in code= and its number, then a new
            // line.
            Assert.Contains("GOSSIP_SHOW, index in code=" + (int)LuaEventsId.GOSSIP_SHOW + Environment.NewLine, EventsLua.DumpEventsId());
            // The lower-case name reads the same counter as the enum, and its value serves as the
            // baseline.
            int before = EventsLua.UsedCountByStringId("player_target_changed");
            // The sleeps around the Lua call leave time for the events to be counted.
            Thread.Sleep(40);
            Lua.LuaDoString("TargetByName('Mottled Boar') ClearTarget()");
            Thread.Sleep(40);
            // Targeting and then clearing fire PLAYER_TARGET_CHANGED twice; the enum and its
            // integer read the same counter.
            Assert.Equal(before + 2, EventsLua.UsedCountByLuaEventsId(LuaEventsId.PLAYER_TARGET_CHANGED));
            Assert.Equal(before + 2, EventsLua.UsedCountById((int)LuaEventsId.PLAYER_TARGET_CHANGED));
            // An unknown name counts 0.
            Assert.Equal(0, EventsLua.UsedCountByStringId("NOT_AN_EVENT"));

            var ran = new ManualResetEventSlim();
            Products.IsStarted = true;
            try
            {
                EventsLua.AttachEventLua(LuaEventsId.PLAYER_TARGET_CHANGED, context => ran.Set());
                // Attaching alone runs nothing, since no target change happens in these 400 ms.
                Thread.Sleep(400);
                Assert.False(ran.IsSet);
                Lua.LuaDoString("TargetByName('Mottled Boar')");
                // Retargeting the boar fires the event, and the handler must run within 3 seconds.
                Assert.True(ran.Wait(3000));
            }
            finally
            {
                Products.IsStarted = false;
            }
        }
    }
}
