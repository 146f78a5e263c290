/*
 * Reports on the player's bags by running Lua through Lua.LuaDoString and converting the value it
 * returns; GetBagItem also reads item descriptors from process memory through the ObjectManager.
 * The general free-slot count is cached behind a lock and a timer, so reads that come before the
 * timer is ready return the last stored value and run no Lua. The per-type and per-bag queries
 * hold Memory.WowMemory.LockFrame while they work and release it in finally blocks. Item lookups
 * by id turn the id into a name, then into a bag and slot pair, which the pickup and cooldown
 * overloads accept only when it has exactly two entries. Failures are logged and replaced by
 * fallback values, which are 0, -1, 50 or 999 depending on the member.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using robotManager.Helpful;
using wManager.Wow.Enums;
using wManager.Wow.ObjectManager;

namespace wManager.Wow.Helpers
{
    public class Bag
    {
        /// <summary>
        /// Inserted into the Lua command text of the free-slot queries, then subtracted from the
        /// integer that comes back. A returned 3012 becomes 12. Any returned value below 3000 gives
        /// a negative result, which the callers reject.
        /// </summary>
        private const int _luaValueOffset = 3000;

        /// <summary>
        /// Get bag items
        /// </summary>
        public static List<WoWItem> GetBagItem()
        {
            try
            {
                // Collects the matched WoWItem objects. It stays empty unless the memory scan
                // below finds a match.
                List<WoWItem> listBagSlot = new List<WoWItem>();

                // Walks containers 0 to NUM_BAG_FRAMES and every slot in each. Among other class
                // and subclass tests, it keeps items in containers above 0 whose class is 11 and
                // subclass is 1, 2 or 3. Each kept entry is the numeric id taken from the item
                // link, a ';', and the container number, and the entries are joined with a
                // trailing ';'. Two matches would give text such as "6101;1;6102;2;".
                const string lua =
                @"local arowBag={}
                    for Container=0,NUM_BAG_FRAMES do
                        for Slot=0,GetContainerNumSlots(Container) do
                            local item = GetContainerItemLink(Container,Slot)
                            if(item) then
                            local _,Count=GetContainerItemInfo(Container,Slot);
                            local _,_,_,_,_,_,ClassId,SubClassId=GetItemInfo(item)
                            if((Container==-2 and ClassId==6 and SubClassId==2) or (Container>0 and ClassId==11 and (SubClassId==1 or SubClassId==2 or SubClassId==3)))then
                                table.insert(arowBag,item:match('item:(%d+)')..';'..Container)
                            end
                            end
                        end
                    end

                    local text = '';
      
                    for k,v in pairs(arowBag) do
                        text = text..v..';';
                    end
                    return text";

                // Holds the joined entry text from the Lua chunk above, converted to a C# string.
                string result = Lua.LuaDoString<string>(lua);

                // Returns an empty list before any parsing when the text is null, blank, or equal
                // (after ToLower) to the fixed string built from the byte array.
                if (string.IsNullOrWhiteSpace(result) || result.ToLower() == Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 110, 105, 108 })))return new List<WoWItem>();

                string separator = Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 105, 116, 101, 109, 58 }));

                // Text that lacks the separator string built on the line above counts as having no
                // entries.
                if (!result.Contains(separator)) return new List<WoWItem>();

                // Ids parsed from the Lua text. The memory scan checks each item's descriptor
                // entry against this list.
                List<uint> listBagId = new List<uint>();
                // Splits the text on a single-character delimiter. The trailing delimiter leaves
                // an empty last token, which the check below skips.
                foreach (string bagToken in result.Split(new char[] { Convert.ToChar(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 59 }))) }))
                {
                    if (bagToken != "")
                    {
                        // Each token gets its own try, so one malformed token is logged and the
                        // remaining tokens are still parsed. For example, a token with no second
                        // piece makes index [1] throw.
                        try
                        {
                            uint bagId;
                            // Splits the token on a second single-character delimiter and parses
                            // the piece at index 1. The id is added only when Others.ParseUInt
                            // reports success.
                            if (Others.ParseUInt(bagToken.Split(new char[] { Convert.ToChar(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 45 }))) })[1], out bagId))listBagId.Add(bagId);
                        }
                        catch (Exception exception)
                        {
                            Logging.WriteError(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 36, 33, 105, 111, 112, 102, 107, 38, 32, 58, 32, 70, 97, 101, 102, 97, 103, 97, 109 })) + exception);
                        }
                    }
                }
                // Skips the memory scan entirely when no id was parsed, and returns the
                // still-empty list.
                if (listBagId.Count > 0)
                {
                    List<WoWItem> bags = ObjectManager.ObjectManager.GetObjectWoWItem();

                    // Entries already added, so each entry value appears at most once in the
                    // result even when several items share it.
                    List<int> bagItemId = new List<int>();
                    foreach (WoWItem item in bags)
                    {
                        // A failed memory read on one object is logged and the scan moves on to
                        // the next object.
                        try
                        {
                            if (item.Type == WoWObjectType.Item)
                            {
                                // Reads the entry id and the owner GUID from the item's descriptor
                                // fields at its base address.
                                uint itemId = Memory.WowMemory.Memory.ReadUInt32(ObjectManager.ObjectManager.Me.GetDescriptorAddress(item.GetBaseAddress, Memory.Offsets.Descriptor.Entry));
                                ulong guidOwner = Memory.WowMemory.Memory.ReadUInt64(ObjectManager.ObjectManager.Me.GetDescriptorAddress(item.GetBaseAddress, Memory.Offsets.Descriptor.ItemOwner));
                                // The item must match three tests. Its descriptor id must be one
                                // of the parsed ids, and its owner must equal the player's Guid,
                                // so an item with the same id that is owned by someone else is
                                // skipped. Its Entry must also not be in the list yet.
                                if (
                            listBagId.Contains(itemId) &&
                            guidOwner == ObjectManager.ObjectManager.Me.Guid &&
                            !bagItemId.Contains(item.Entry))
                                {
                                    listBagSlot.Add(item);
                                    bagItemId.Add(item.Entry);
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            Logging.WriteError(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 41, 34, 105, 44, 44, 107, 123, 55, 32, 58, 32, 120, 110, 61, 58 })) + exception);
                        }
                    }
                }
                return listBagSlot;
            }
            catch (Exception exception)
            {
                // Any failure outside the per-token and per-item handlers ends up here, and the
                // method returns an empty list.
                Logging.WriteError(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 33, 35, 39, 119, 53, 85, 108, 108, 116, 114 })) + exception);
            }
            return new List<WoWItem>();
        }

        /// <summary>
        /// Open all bags
        /// </summary>
        public static void OpenAllBags()
        {
            try
            {
                // Runs a fixed Lua command with no arguments. An exception is logged and not
                // rethrown, so the caller gets no signal that the call failed.
                Lua.LuaDoString(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 70, 111, 70, 87, 106, 93, 64, 70, 101, 103, 125, 87, 64, 106, 92, 69, 68, 73, 69, 108, 104, 92, 69, 69, 60, 71, 74, 89, 67, 87, 74, 106, 108, 72, 106, 64, 75, 61, 117, 127, 65, 119, 108, 72, 67, 64, 120, 58, 55, 40, 76, 62, 69, 108, 60, 59, 60 })));
            }
            catch (Exception exception )
            {
                Logging.WriteError(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 111, 94, 78, 92, 107, 68, 94, 34, 33, 110, 99, 116, 104, 88, 126, 105, 116, 124 })) + exception);
            }
        }

        /// <summary>
        /// Close all bags
        /// </summary>
        public static void CloseAllBags()
        {
            try
            {
                // A fixed Lua command with no arguments. As in OpenAllBags, failures are only
                // logged.
                Lua.LuaDoString(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 114, 73, 97, 96, 73, 100, 94, 97, 36, 100, 121, 100, 116, 77, 75, 104, 123, 89, 121, 71, 63, 102, 72, 101, 66, 112, 99, 77, 108, 60, 67, 102, 74, 64, 109, 78, 60, 127, 55, 120, 91, 92, 119, 111, 104, 92 })));
            }
            catch (Exception exception)
            {
                Logging.WriteError(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 118, 65, 70, 119, 89, 57, 65, 39, 38, 120, 116, 87, 100, 89, 110 })) + exception);
            }
        }

        /// <summary>
        /// Guards both the timer and the cached count, so ForceResetNumFreeSlotsCache and the
        /// getter cannot interleave.
        /// </summary>
        private static readonly object LockGetContainerNumFreeSlots = new object();
        /// <summary>
        /// The value returned until the first successful query stores a real count.
        /// </summary>
        private static int _lastFreeSlotCount = 10;
        private static Timer _getContainerNumFreeSlotTimer = new Timer(-1);
        /// <summary>
        /// Marks the timer ready under the lock. The next read of GetContainerNumFreeSlots then
        /// runs the Lua query instead of returning the cached count.
        /// </summary>
        public static void ForceResetNumFreeSlotsCache()
        {
            lock (LockGetContainerNumFreeSlots)
            {
                _getContainerNumFreeSlotTimer.ForceReady();
            }
        }
        /// <summary>
        /// Returns the cached count while the timer is not ready or the client is not
        /// InGameAndConnected. Otherwise it queries Lua and stores the result only when the result
        /// is not negative. An exception returns 50 and leaves the cache unchanged.
        /// </summary>
        public static int GetContainerNumFreeSlots
        {
            get
            {
                try
                {
                    lock (LockGetContainerNumFreeSlots)
                    {
                        if (!_getContainerNumFreeSlotTimer.IsReady || !Conditions.InGameAndConnected)
                            return _lastFreeSlotCount;
                        
                        // The timer is replaced before the Lua call. A query that throws or
                        // returns a negative value is therefore not retried until the new
                        // Timer(800) becomes ready.
                        _getContainerNumFreeSlotTimer = new Timer(800);
                        // return number of open slots
                        int result = Lua.LuaDoString<int>(
                        Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 123, 101, 107, 114, 124, 121, 43, 41, 103, 121, 99, 38, 64, 50, 42, 49, 64, 127, 110, 112, 45, 73, 49, 101, 66, 61, 37, 110, 34 })) + _luaValueOffset + Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 84, 45, 56, 59, 110, 25, 73, 107, 115, 37, 117, 58, 46, 41, 45, 28, 107, 119, 33, 29, 62 }))) - _luaValueOffset;
                        // A Lua value of 3007 stores and returns 7. A value below 3000 gives a
                        // negative result, and the previously cached count is returned instead.
                        if(result >= 0)
                            _lastFreeSlotCount = result;
                        return _lastFreeSlotCount;
                    }
                }
                catch (Exception exception)
                {
                    Logging.WriteError(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 103, 60, 43, 40, 53, 117, 44, 103, 46, 35, 55, 34, 102, 34, 33, 41, 99, 120, 106, 120, 47, 30, 118, 117, 47, 109, 93, 73, 120, 127, 102, 121, 125, 111, 120, 94, 34, 125, 122 })) + exception);
                    return 50;//default slot free 
                }
            }
        }

        /// <summary>
        /// Returns exactly what GetContainerNumFreeSlots returns, including its caching and its
        /// fallback of 50.
        /// </summary>
        public static int GetContainerNumFreeSlotsNormalType
        {
            get
            {
                return GetContainerNumFreeSlots;   
            }
        }

        /// <summary>
        /// Returns 999 on an exception. GetContainerNumFreeSlotsByType also returns 999 when no bag
        /// matches, so the two cases give the same value.
        /// </summary>
        public static int GetContainerNumFreeSlotsHerbBags
        {
            get
            {
                try
                {
                    return GetContainerNumFreeSlotsByType(BagType.Herb);
                }
                catch (Exception exception)
                {
                    Logging.WriteError(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 70, 120, 59, 101, 72, 105, 122, 64, 125, 38, 115, 114, 39, 109, 69, 100, 107, 76, 57, 33, 112, 44, 45, 121, 36, 120, 76, 100, 111, 123, 74, 48 })) + exception);
                }
                return 999;
            }
        }

        /// <summary>
        /// Same pattern as the herb property, using BagType.Mining and 999 as the fallback.
        /// </summary>
        public static int GetContainerNumFreeSlotsMiningBags
        {
            get
            {
                try
                {
                    return GetContainerNumFreeSlotsByType(BagType.Mining);
                }
                catch (Exception exception)
                {
                    Logging.WriteError(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 70, 121, 110, 121, 100, 57, 42, 97, 36, 41, 121, 100, 108, 37, 103, 95, 102, 114, 44, 120, 81, 121, 34, 122, 70, 102, 102, 37, 100, 121, 99, 107, 63, 80, 121, 111, 102, 60, 34 })) + exception);
                }
                return 999;
            }
        }

        /// <summary>
        /// Holds the frame lock across all five per-bag calls, and each of those calls takes the
        /// lock again. The loop stops early once the client is no longer InGameAndConnected. The
        /// value 999 means no bag matched. For example, bag 1 matching with 3 free slots and bag 3
        /// matching with 0 free slots gives 999 changed to 0, then 0 + 3 + 0 = 3.
        /// </summary>
        public static int GetContainerNumFreeSlotsByType(BagType bagType)
        {
            try
            {
                Memory.WowMemory.LockFrame();
                int freeSlots = 999;

                for (int BagID = 0; BagID <= 4 && Conditions.InGameAndConnected; BagID++)
                {
                    BagType typeOfBag;
                    // Both the free count and the bag type come from the two-argument overload for
                    // this bag id.
                    int bagFreeSlots = GetContainerNumFreeSlotsByBagID(BagID, out typeOfBag);
                    // Only -1 is excluded here, so a matching bag with zero free slots turns the
                    // 999 into 0.
                    if (bagFreeSlots >= 0 && typeOfBag == bagType)
                    {
                        if (freeSlots == 999)
                            freeSlots = 0;
                        freeSlots += bagFreeSlots;
                    }
                }

                // If the connection dropped during the loop, any sum that was built is discarded
                // and the method falls through to return 999.
                if (Conditions.InGameAndConnected)
                    return freeSlots;
            }
            catch (Exception exception)
            {
                Logging.WriteError(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 68, 108, 115, 100, 126, 102, 35, 60, 117, 52, 124, 111, 101, 115, 114, 33, 114, 106, 39, 32, 119, 127, 110, 68, 57, 44, 127, 63, 93, 73, 116, 116, 119, 100, 121, 105, 103, 101, 98, 95, 100, 126, 64, 124, 107 })) + exception);
            }
            finally
            {
                Memory.WowMemory.UnlockFrame();
            }
            return 999;
        }


        /// <summary>
        /// Passes on -1 for an invalid id or a failed query. 0 is also returned when this wrapper
        /// itself catches an exception.
        /// </summary>
        public static int GetContainerNumFreeSlotsByBagID(int bagID)
        {
            try
            {
                BagType bagType;
                // The bag type is discarded; only the free-slot count is passed on.
                return GetContainerNumFreeSlotsByBagID(bagID, out bagType);
            }
            catch (Exception exception)
            {
                Logging.WriteError(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 92, 82, 80, 101, 77, 47, 91, 72, 35, 70, 71, 84, 69 })) + exception);
            }
            return 0;
        }

        /// <summary>
        /// Valid bag ids are 0 to 4. The result is -1 for any other id or for a failed query.
        /// </summary>
        public static int GetContainerNumFreeSlotsByBagID(int bagID, out BagType bagType)
        {
            // Set before the try, so the out value is assigned on the early return and on any
            // exception.
            bagType = BagType.Unspecified;

            try
            {
                // The range check below runs after this lock, and the finally block still unlocks
                // when that early return is taken.
                Memory.WowMemory.LockFrame();
                // Fix por si eligen un bolso superior a 4
                if (bagID < 0 || bagID > 4)
                    return -1;
                // The bag id goes between two fixed Lua fragments, followed by the offset. For bag
                // 2, a Lua value of 3004 returns 4. A value below 3000 falls through to -1.
                int result = Lua.LuaDoString<int>(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 111, 103, 125, 101, 107, 114, 40, 123, 32, 34, 100, 38, 122, 69, 104, 95, 103, 103, 114, 100, 17, 103, 119, 90, 100 })) + bagID + Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 62, 55, 44, 103, 55, 94, 122, 127, 124, 41, 127, 102, 119, 122, 118, 109, 119, 62, 50, 87, 15, 110, 40, 99, 89, 74, 44, 67, 72, 50, 37, 39, 109, 71, 37, 97, 82, 88, 115, 120, 100, 79, 45, 25, 73, 107, 119, 58, 47, 110, 60, 56, 118, 63, 45, 110, 101, 108, 113, 49, 0, 51, 36, 48, 20, 126, 29 })) + _luaValueOffset) - _luaValueOffset;
                if (result >= 0) // we added _luaValueOffset to not have an invalid value in lua 
                    return result;
            }
            catch (Exception exception)
            {
                Logging.WriteError(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 124, 111, 108, 103, 120, 88, 126, 109, 102, 94, 39, 87, 36, 38, 75, 108, 118, 124, 112, 112, 105, 112, 116, 119, 126, 54, 81, 100, 124, 108, 121, 97, 114, 64, 76, 38, 118, 45, 50, 91, 89, 57, 57, 82, 61, 60, 89, 91, 94, 35, 126, 60, 54, 50, 126, 121, 112, 53, 98, 110 })) + exception);
            }
            finally
            {
                Memory.WowMemory.UnlockFrame();
            }
            return -1;
        }

        /// <summary>
        /// Returns items found in any bag by Item ID.
        /// </summary>
        /// <param name="itemId">id of the item</param>
        /// <returns>the bag and slot of the item</returns>
        public static List<int> GetItemContainerBagIdAndSlot(int itemId)
        {
            // The id is first turned into a name with ItemsManager.GetNameById, so the lookup is
            // by name. A blank name gives an empty list.
            return GetItemContainerBagIdAndSlot(ItemsManager.GetNameById(itemId));
        }

        /// <summary>
        /// Returns items found in any bag by Item Name.
        /// </summary>
        /// <param name="itemName">the name of the item</param>
        /// <returns>the bag and slot of the item</returns>
        public static List<int> GetItemContainerBagIdAndSlot(string itemName)
        {
            if (string.IsNullOrWhiteSpace(itemName))
                return new List<int>();

            // Fills the two placeholders of a fixed Lua format string. The first is the name with
            // one single-character string replaced by a three-character one, and the second is a
            // fixed fragment. The pickup and cooldown overloads read index 0 as the bag and index
            // 1 as the slot.
            return Lua.LuaDoString<List<int>>(String.Format(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 51, 110, 44, 33, 49, 49, 100, 112, 66, 97, 60, 94, 97, 120, 91, 70, 104, 88, 119, 61, 97, 46, 60, 109, 106, 123, 46, 99, 46, 105, 55, 53, 100, 51, 98, 54, 61, 61, 54, 95, 118, 65, 50, 57, 43, 97, 70, 60, 59, 101, 93, 74, 120, 103, 49, 37, 74, 118, 108, 94, 123, 111, 97, 105, 111, 114, 45, 120, 100, 106, 48, 93, 121, 113, 54, 59, 118, 116, 62, 118, 49, 118, 85, 89, 37, 54, 125, 125, 123, 127, 96, 11, 107, 126, 48, 15, 33, 99, 39, 122, 32, 45, 121, 123, 122, 50, 35, 20, 118, 103 })), itemName.Replace(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 90 })), Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 92, 32, 42 }))), Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 112, 108, 119, 101, 126, 100, 101, 37, 41, 41, 111, 38, 38, 55, 40, 67, 98, 115, 49, 49, 92, 36, 104, 108, 123, 39, 107, 48, 112, 104, 65, 36, 44, 100, 76, 114, 103, 120, 76, 54, 93, 90, 97, 108, 124, 91, 118, 119, 97, 94, 33, 112, 50, 115, 120, 115, 89, 118 }))));
        }

        /// <summary>
        /// Put selected item in open bag
        /// </summary>
        public static void PutSelectedItemInBag()
        {
            // A fixed Lua command with no arguments and no error handling, so an exception from
            // the Lua call reaches the caller.
            Lua.LuaDoString(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 92, 43, 107, 95, 96, 119, 88, 43, 110, 107, 117, 78, 120, 110, 121, 30, 120, 117, 122, 40, 114, 116, 105, 85, 119, 107, 121, 117, 118, 36, 122, 122, 120, 108, 55, 111, 94, 125, 123 })));
        }

        /// <summary>
        /// Pickup container item
        /// </summary>
        public static void PickupContainerItem(int itemId)
        {
            // An item that is not found gives an empty list, which the List overload ignores.
            PickupContainerItem(GetItemContainerBagIdAndSlot(itemId));
        }

        /// <summary>
        /// Pickup container item
        /// </summary>
        public static void PickupContainerItem(string itemName)
        {
            PickupContainerItem(GetItemContainerBagIdAndSlot(itemName));
        }

        /// <summary>
        /// Pickup container item
        /// </summary>
        public static void PickupContainerItem(List<int> bagAndSlot)
        {
            // Anything other than exactly two entries, including null or an empty list, does
            // nothing.
            if (bagAndSlot != null && bagAndSlot.Count == 2)
            {
                PickupContainerItem(bagAndSlot[0], bagAndSlot[1]);
            }
        }

        /// <summary>
        /// PickupContainerItem(containerIndex, slotIndex)
        /// </summary>
        public static void PickupContainerItem(int bagId, int slotId)
        {
            // Runs only when bagId is 0 or more and slotId is 1 or more. Slot 0 is rejected, so
            // slot numbers start at 1 here.
            if (bagId >= 0 && slotId > 0)
                Lua.LuaDoString(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 105, 105, 87, 51, 85, 70, 101, 93, 153, 63, 92, 78, 119, 62, 100, 108, 124, 47, 90, 95, 59, 100, 92, 67, 70, 102, 37, 95, 83, 75, 90, 82, 126, 73, 113, 56, 121, 34, 115, 79, 40, 86, 127, 64, 20, 96, 76, 112, 122, 58, 65, 110, 65, 42, 105, 37, 30, 80, 120, 66, 50, 82, 115, 52, 124, 54, 102, 43, 107, 30, 61, 83, 107, 122, 117, 29, 117, 59 })));
        }

        /// <summary>
        /// Get item container cooldown
        /// </summary>
        public static int GetContainerItemCooldown(int itemId)
        {
            // Resolves the item to a bag and slot through the name lookup before reading the
            // cooldown.
            return GetContainerItemCooldown(GetItemContainerBagIdAndSlot(itemId));
        }

        /// <summary>
        /// Get item container cooldown
        /// </summary>
        public static int GetContainerItemCooldown(string itemName)
        {
            return GetContainerItemCooldown(GetItemContainerBagIdAndSlot(itemName));
        }

        /// <summary>
        /// Get item container cooldown
        /// </summary>
        public static int GetContainerItemCooldown(List<int> bagAndSlot)
        {
            // Returns 0 when the item is not found, which is the same value as an item with no
            // cooldown.
            if (bagAndSlot != null && bagAndSlot.Count == 2)
            {
                return GetContainerItemCooldown(bagAndSlot[0], bagAndSlot[1]);
            }
            return 0;
        }

        /// <summary>
        /// GetContainerItemCooldown(containerIndex, slotIndex)
        /// </summary>
        public static int GetContainerItemCooldown(int bagId, int slotId)
        {
            // Stays 0 when the bag or slot fails the same guard used by PickupContainerItem.
            int result = 0;
            if (bagId >= 0 && slotId > 0)
                result = Lua.LuaDoString<int>(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 68, 69, 89, 56, 98, 105, 57, 111, 64, 105, 72, 88, 118, 96, 87, 35, 79, 125, 105, 98, 53, 76, 80, 69, 85, 61, 127, 109, 119, 114, 126, 103, 113, 47, 116, 111, 41, 51, 91, 32, 120, 72, 97, 66, 72, 113, 105, 58, 69, 60, 66, 50, 118, 33, 116, 104, 39, 72, 70, 89, 32, 123, 38, 92, 72, 59, 127, 53, 92, 34, 71, 39, 46, 80, 31, 120, 57, 68, 127, 52, 36, 114, 44, 95, 92, 72, 115, 43, 121, 33, 107, 75, 118, 33, 27, 84, 31, 33, 36, 45, 90, 40, 123, 81, 122, 55, 118, 50, 51, 121 })).Replace(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 60, 38, 124, 126, 81, 53, 94, 60, 126, 27, 119, 109, 24, 58, 67, 45, 108, 20, 44, 45, 118, 26 })), bagId.ToString(CultureInfo.InvariantCulture)).Replace(Convert.ToString(System.Text.Encoding.ASCII.GetString(new byte[] { 85, 42, 92, 71, 17, 52, 106, 36, 90, 14, 71, 40 })), slotId.ToString(CultureInfo.InvariantCulture)));
            // A negative result is raised to 0, so callers never see a value below zero.
            if (result < 0)
                result = 0;
            return result;
        }
    }
}
