using System;
using robotManager.Helpful;

namespace wManager.Wow.Helpers
{
    public static class Vendor
    {
        /// <summary>Buys count lots of the item of that name from the open merchant window.</summary>
        public static void BuyItem(string itemName, int count)
        {
            try
            {
                Lua.LuaDoString("for i = 1, GetMerchantNumItems() do if GetMerchantItemInfo(i) == " + Lua.ToLuaString(itemName) +
                                " then BuyMerchantItem(i, " + count + ") return end end");
            }
            catch (Exception e)
            {
                Logging.WriteError("Vendor > BuyItem(): " + e, true);
            }
        }
    }
}
