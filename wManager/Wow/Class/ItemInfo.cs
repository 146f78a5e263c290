using System;
using robotManager.Helpful;
using wManager.Wow.Helpers;

namespace wManager.Wow.Class
{
    /// <summary>
    /// Item details read from the game's GetItemInfo, with a per-process cache keyed by item id.
    /// </summary>
    public class ItemInfo
    {
        public string ItemEquipLoc { get; private set; }
        public int ItemLevel { get; private set; }

        public string ItemLink { get; private set; }
        public int ItemMinLevel { get; private set; }
        public string ItemName { get; private set; }
        public int ItemRarity { get; private set; }
        public int ItemSellPrice { get; private set; }
        public int ItemStackCount { get; private set; }
        public string ItemSubType { get; private set; }
        public string ItemTexture { get; private set; }
        public string ItemType { get; private set; }

        /// <summary>
        /// Taken around each Lua call and each use of the cache, so only one GetItemInfo query
        /// runs at a time and the cache is never read while another thread writes it.
        /// </summary>
        private static readonly object _lockItemInfo = new object();

        /// <summary>
        /// Shared by all instances. An instance with a usable name is stored and later lookups
        /// copy its fields.
        /// </summary>
        private static System.Collections.Generic.Dictionary<int, ItemInfo> _dictItemInfos = new System.Collections.Generic.Dictionary<int, ItemInfo>();

        /// <summary>
        /// Exceptions are logged rather than thrown, so a failed lookup still yields an object
        /// holding the defaults.
        /// </summary>
        public ItemInfo(int itemId)
        {
            try
            {
                BuildData(itemId);
            }
            catch (Exception exception)
            {
                Logging.WriteError("ItemInfo(itemId): " + exception, true);
            }
        }

        public ItemInfo(string nameItem)
        {
            try
            {
                // A non-positive id found for the name leaves every field at its default.
                BuildData(ItemsManager.GetIdByName(nameItem, true));
            }
            catch (Exception exception)
            {
                Logging.WriteError("ItemInfo(nameItem): " + exception, true);
            }
        }

        private void BuildData(int itemId)
        {
            try
            {
                // Reset first so an early return or a caught exception leaves "" for text and -1
                // for numbers.
                ItemName = "";
                ItemLink = "";
                ItemRarity = -1;
                ItemLevel = -1;
                ItemMinLevel = -1;
                ItemType = "";
                ItemSubType = "";
                ItemStackCount = -1;
                ItemEquipLoc = "";
                ItemTexture = "";
                ItemSellPrice = -1;
                // Zero and negative ids are never queried or cached.
                if (itemId <= 0)
                    return;

                // Check cache for item
                ItemInfo item;
                // A cache hit copies the cached fields into this instance and skips the game
                // query.
                lock (_lockItemInfo)
                {
                    _dictItemInfos.TryGetValue(itemId, out item);
                }
                if (item != null)
                {
                    ItemName = item.ItemName;
                    ItemLink = item.ItemLink;
                    ItemRarity = item.ItemRarity;
                    ItemLevel = item.ItemLevel;
                    ItemMinLevel = item.ItemMinLevel;
                    ItemType = item.ItemType;
                    ItemSubType = item.ItemSubType;
                    ItemStackCount = item.ItemStackCount;
                    ItemEquipLoc = item.ItemEquipLoc;
                    ItemTexture = item.ItemTexture;
                    ItemSellPrice = item.ItemSellPrice;
                    return;
                }

                string itemDescription;
                lock (_lockItemInfo)
                {
                    itemDescription = Lua.LuaDoString<string>(
                        string.Format(
                            "local itemName, itemLink, itemRarity, itemLevel, itemMinLevel, itemType, itemSubType, itemStackCount, itemEquipLoc, itemTexture, itemSellPrice = GetItemInfo({0}); return itemName .. '#$%' .. itemLink .. '#$%' .. tostring(itemRarity) .. '#$%' .. tostring(itemLevel) .. '#$%' .. tostring(itemMinLevel) .. '#$%' .. itemType .. '#$%' .. itemSubType .. '#$%' .. tostring(itemStackCount) .. '#$%' .. itemEquipLoc .. '#$%' .. itemTexture .. '#$%' .. tostring(itemSellPrice)", itemId));
                }
                // An empty or blank result leaves the defaults set above.
                if (string.IsNullOrWhiteSpace(itemDescription))
                    return;

                string[] itemDescriptions = itemDescription.Split(new[] { "#$%" }, StringSplitOptions.None);
                ItemName = itemDescriptions[0];
                ItemLink = itemDescriptions[1];
                ItemRarity = Others.ParseInt(itemDescriptions[2]);
                ItemLevel = Others.ParseInt(itemDescriptions[3]);
                ItemMinLevel = Others.ParseInt(itemDescriptions[4]);
                ItemType = itemDescriptions[5];
                ItemSubType = itemDescriptions[6];
                ItemStackCount = Others.ParseInt(itemDescriptions[7]);
                ItemEquipLoc = itemDescriptions[8];
                ItemTexture = itemDescriptions[9];
                ItemSellPrice = Others.ParseInt(itemDescriptions[10]);

                // Blank or "N/A" names are not cached, so those ids are queried again on the next
                // lookup.
                if (!string.IsNullOrWhiteSpace(ItemName) && ItemName != "N/A")
                {
                    lock (_lockItemInfo)
                    {
                        _dictItemInfos[itemId] = this;
                    }
                }
            }
            catch (Exception exception)
            {
                Logging.WriteError("BuildData(itemId): " + exception, true);
            }
        }
    }
}
