/*
 * Fixed memory layout the readers use: client globals, object list fields, spell and aura record
 * fields, descriptor fields and flag bits. Client values are read as module-relative addresses.
 * Object and Descriptor values are added to an object's base address or to its descriptor address.
 * Spell and Aura offsets index into byte blocks read in one piece, and Flags are masks tested with
 * a bitwise and.
 */
namespace wManager.Wow.Memory
{
    /// <summary>
    /// Where the game (build 5875 stand-in) keeps what the bot reads. Client addresses are module-relative.
    /// </summary>
    internal static class Offsets
    {
        internal static class Client
        {
            public const uint ObjectManager = 0x7C0000, SpellTable = 0x7C0004, SpellCount = 0x7C0008, SpellBook = 0x7C000C,
                SpellBookCount = 0x7C0010, InGame = 0x7C0014, MapId = 0x7C0018, MapName = 0x7C001C, SubZoneName = 0x7C0024,
                RealmName = 0x7C0028, Build = 0x7C002C, Latency = 0x7C0030, FrameLocked = 0x7C0034;
        }

        internal static class ObjectManager
        {
            public const uint FirstObject = 0x0, LocalGuid = 0x8, PartyGuids = 0x10;
        }

        internal static class Spell
        {
            /// <summary>
            /// Size is the stride between records, so every field offset must stay below it.
            /// </summary>
            public const uint Size = 0x20, Id = 0x0, Name = 0x4, Rank = 0x8, Cost = 0xC, PowerType = 0x10, Range = 0x14;
        }

        internal static class Object
        {
            /// <summary>
            /// AuraSize is the stride of the aura array that starts at Auras, and AuraCount holds
            /// how many slots are used.
            /// </summary>
            public const uint Descriptors = 0x4, Type = 0x8, Guid = 0x10, Next = 0x18, Name = 0x1C, X = 0x20, Y = 0x24, Z = 0x28,
                Facing = 0x2C, Casting = 0x30, Channel = 0x34, MovementFlags = 0x38, Transport = 0x3C, AuraCount = 0x44,
                Auras = 0x48, AuraSize = 0x18, ComboPoints = 0x4D0;
        }

        internal static class Aura
        {
            public const uint Caster = 0x0, SpellId = 0x8, Flags = 0xC, Stacks = 0x10, DispelType = 0x14;
        }

        /// <summary>Descriptor fields, from the object's descriptor address.</summary>
        internal static class Descriptor
        {
            /// <summary>
            /// Summon shares its value with ItemContained: unit and item descriptors are read with
            /// different fields.
            /// </summary>
            public const uint Guid = 0x0, Entry = 0xC, ItemOwner = 0x18, ItemContained = 0x20, ItemStackCount = 0x38,
                Summon = 0x20, SummonedBy = 0x30, Target = 0x40, Health = 0x58, Power = 0x5C, MaxHealth = 0x70, MaxPower = 0x74,
                Level = 0x88, Reaction = 0x8C, Bytes0 = 0x90, MountDisplayId = 0x94, AreaFlags = 0x98, UnitFlags = 0xB8;
        }

        internal static class Flags
        {
            /// <summary>
            /// Equal values such as Indoors and Harmful are tested against different words, area
            /// flags and aura flags; Moving spans several bits, and any one of them set counts as
            /// moving.
            /// </summary>
            public const uint NotAttackable = 0x2, InCombat = 0x80000, Indoors = 0x1, Moving = 0xF, Flying = 0x1000000,
                Harmful = 0x1, Rooted = 0x1000, Stunned = 0x40000;
        }
    }
}
