using System;
using System.Linq;
using robotManager.Helpful;

namespace wManager.Wow.Helpers
{
    public static class ItemsManager
    {
        /// <summary>The item id of that name: an item in the bags first (when lookInBagsFirst), else the game's item info; 0 when unknown.</summary>
        public static int GetIdByName(string name, bool lookInBagsFirst = true)
        {
            if (lookInBagsFirst)
            {
                var item = ObjectManager.ObjectManager.GetObjectWoWItem().FirstOrDefault(i => i.Name == name);
                if (item != null)
                    return item.Entry;
            }
            return Lua.LuaDoString<int>("local _, link = GetItemInfo(" + Lua.ToLuaString(name) + ") return link and tonumber(string.match(link, 'item:(%d+)')) or 0");
        }

        /// <summary>The item's name; "" when the game does not know the id.</summary>
        public static string GetNameById(int id)
        {
            return Lua.LuaDoString<string>("return GetItemInfo(" + id + ")");
        }

        /// <summary>How many of the item the bags hold, all stacks together.</summary>
        public static int GetItemCountByNameLUA(string itemName)
        {
            return Lua.LuaDoString<int>("local n, name = 0, '[' .. " + Lua.ToLuaString(itemName) + " .. ']' for b = 0, 4 do for s = 1, GetContainerNumSlots(b) do " +
                                        "local l = GetContainerItemLink(b, s) if l and string.find(l, name, 1, true) then local _, c = GetContainerItemInfo(b, s) n = n + c end end end return n");
        }

        /// <summary>Uses the first stack of the item found in the bags.</summary>
        public static void UseItem(uint itemId)
        {
            try
            {
                Lua.LuaDoString("for b = 0, 4 do for s = 1, GetContainerNumSlots(b) do local l = GetContainerItemLink(b, s) " +
                                "if l and string.find(l, 'item:" + itemId + ":', 1, true) then UseContainerItem(b, s) return end end end");
            }
            catch (Exception e)
            {
                Logging.WriteError("ItemsManager > UseItem(): " + e, true);
            }
        }
    }
}
