/*
 * Player object types. WoWLocalPlayer has no fixed address: it finds its base from the local guid
 * each time, reusing the last address while the guid stored there still matches, so every
 * inherited read follows the character. WoWItem and WoWGameObject add nothing beyond the base
 * reads. Movement states come from memory flags, while pet battles and astral power are asked
 * through Lua.
 */
using wManager.Wow.Enums;
using wManager.Wow.Helpers;
using wManager.Wow.Memory;

namespace wManager.Wow.ObjectManager
{
    public class WoWPlayer : WoWUnit
    {
        public WoWPlayer(uint baseAddress) : base(baseAddress)
        {
        }
    }

    /// <summary>
    /// The player's own character. One instance follows the character through the object list, so a reference kept
    /// across reads stays current.
    /// </summary>
    public class WoWLocalPlayer : WoWPlayer
    {
        private uint _baseAddress;

        /// <summary>
        /// The base address 0 passed here is never used, because GetBaseAddress is overridden.
        /// </summary>
        public WoWLocalPlayer() : base(0)
        {
        }

        public override uint GetBaseAddress
        {
            get
            {
                ulong guid = ObjectManager.LocalGuid;
                // With no character known this returns 0, so every read yields zeros.
                if (guid == 0)
                    return 0;
                uint cached = _baseAddress;
                // Checking the guid at the cached address catches an address that now holds
                // another object.
                if (cached != 0 && GuidAt(cached) == guid)
                    return cached;
                // On a miss, searches the object list by guid and caches whatever address comes
                // back.
                return _baseAddress = ObjectManager.GetObjectByGuid(guid).GetBaseAddress;
            }
        }

        private static ulong GuidAt(uint address)
        {
            // Reads the guid directly from the address instead of through GetBaseAddress, so the
            // check cannot recurse.
            return System.BitConverter.ToUInt64(Read(address + Offsets.Object.Guid, 8), 0);
        }

        public int ComboPoint
        {
            get { return (int)ReadUInt32(Offsets.Object.ComboPoints); }
        }

        /// <summary>The later clients' astral power (no memory slot here): their UnitPower, 0 where the game has none.</summary>
        public int AstralPower
        {
            // The and/or guard gives 0 where UnitPower is not defined.
            get { return Lua.LuaDoString<int>("return UnitPower and UnitPower('player', 8) or 0"); }
        }

        public bool GetMove
        {
            // Any bit of the Moving mask counts as moving.
            get { return (ReadUInt32(Offsets.Object.MovementFlags) & Offsets.Flags.Moving) != 0; }
        }

        public bool IsFlying
        {
            get { return (ReadUInt32(Offsets.Object.MovementFlags) & Offsets.Flags.Flying) != 0; }
        }

        public bool InTransport
        {
            get { return ReadUInt64(Offsets.Object.Transport) != 0; }
        }

        public bool IsInPetBattle
        {
            // Guarded on C_PetBattles existing, so clients without it read false.
            get { return Lua.LuaDoString<bool>("return C_PetBattles ~= nil and C_PetBattles.IsInBattle()"); }
        }
    }

    public class WoWItem : WoWObject
    {
        public WoWItem(uint baseAddress) : base(baseAddress)
        {
        }
    }

    public class WoWGameObject : WoWObject
    {
        public WoWGameObject(uint baseAddress) : base(baseAddress)
        {
        }
    }
}
