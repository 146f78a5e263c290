/*
 * Base class for game objects: it stores a base address and reads fields at fixed offsets from it,
 * either directly or through the descriptor pointer. Every read goes through Read, which returns
 * zeroed bytes when the address is 0 or no process is attached. A missing object therefore yields
 * 0, empty names and a zero position instead of exceptions. Subclasses can override GetBaseAddress
 * to find their address on every read, and values are read live on each access rather than cached.
 */
using System;
using robotManager.Helpful;
using wManager.Wow.Enums;
using wManager.Wow.Memory;

namespace wManager.Wow.ObjectManager
{
    /// <summary>
    /// An object of the game's object list, read from the game's memory at its base address.
    /// </summary>
    public class WoWObject
    {
        private readonly uint _baseAddress;

        public WoWObject(uint baseAddress)
        {
            _baseAddress = baseAddress;
        }

        public virtual uint GetBaseAddress
        {
            get { return _baseAddress; }
        }

        internal static byte[] Read(uint address, int size)
        {
            // A zeroed buffer of the requested size keeps the BitConverter calls that follow
            // valid.
            return address == 0 || !WowMemory.IsAttached ? new byte[size] : WowMemory.Memory.ReadBytes(address, size);
        }

        protected uint ReadUInt32(uint offset)
        {
            // A null object reads 0 without touching memory.
            return GetBaseAddress == 0 ? 0 : BitConverter.ToUInt32(Read(GetBaseAddress + offset, 4), 0);
        }

        protected ulong ReadUInt64(uint offset)
        {
            return GetBaseAddress == 0 ? 0 : BitConverter.ToUInt64(Read(GetBaseAddress + offset, 8), 0);
        }

        protected float ReadFloat(uint offset)
        {
            return GetBaseAddress == 0 ? 0 : BitConverter.ToSingle(Read(GetBaseAddress + offset, 4), 0);
        }

        public uint GetDescriptorAddress(uint objectBase, uint offset)
        {
            // Reads the descriptor pointer stored in the object and adds the field offset;
            // objectBase is passed in, so any address works.
            return BitConverter.ToUInt32(Read(objectBase + Offsets.Object.Descriptors, 4), 0) + offset;
        }

        protected uint Descriptor(uint offset)
        {
            // Two reads: the descriptor pointer, then the field it points to.
            return GetBaseAddress == 0 ? 0 : BitConverter.ToUInt32(Read(GetDescriptorAddress(GetBaseAddress, offset), 4), 0);
        }

        protected ulong Descriptor64(uint offset)
        {
            return GetBaseAddress == 0 ? 0 : BitConverter.ToUInt64(Read(GetDescriptorAddress(GetBaseAddress, offset), 8), 0);
        }

        internal static string ReadString(uint address)
        {
            // UTF-8, at most 256 bytes; a 0 address or no attached process gives "".
            return address == 0 || !WowMemory.IsAttached ? "" : WowMemory.Memory.ReadStringUTF8(address, 256);
        }

        public ulong Guid
        {
            get { return ReadUInt64(Offsets.Object.Guid); }
        }

        public WoWObjectType Type
        {
            get { return (WoWObjectType)ReadUInt32(Offsets.Object.Type); }
        }

        public bool IsValid
        {
            // A nonzero address holding a zero guid counts as no object.
            get { return GetBaseAddress != 0 && Guid != 0; }
        }

        public int Entry
        {
            get { return (int)Descriptor(Offsets.Descriptor.Entry); }
        }

        public string Name
        {
            // The name field is a pointer to the text, and a 0 pointer gives "".
            get { return ReadString(ReadUInt32(Offsets.Object.Name)); }
        }

        public Vector3 Position
        {
            get
            {
                // X, Y and Z are three consecutive floats, read in one 12-byte block.
                byte[] b = GetBaseAddress == 0 ? new byte[12] : Read(GetBaseAddress + Offsets.Object.X, 12);
                return new Vector3(BitConverter.ToSingle(b, 0), BitConverter.ToSingle(b, 4), BitConverter.ToSingle(b, 8));
            }
        }

        public float GetDistance
        {
            // 3D distance to the player's character; both positions are read again on each call.
            get { return Position.DistanceTo(ObjectManager.Me.Position); }
        }

        public float GetDistance2D
        {
            // Same distance without height (Z).
            get { return Position.DistanceTo2D(ObjectManager.Me.Position); }
        }

        public bool IsPlayer()
        {
            return Type == WoWObjectType.Player;
        }
    }
}
