/*
 * Unit view on top of WoWObject. Health, power, level, reaction, class and state flags come from
 * descriptor fields, while facing, casting, movement flags and auras come from the object itself.
 * Relationship checks compare guids with ObjectManager.Me, its pet and the party guid list, all
 * re-read on every call. Auras are read in one block and named through SpellManager, and each buff
 * check reads the whole aura list again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using wManager.Wow.Class;
using wManager.Wow.Enums;
using wManager.Wow.Helpers;
using wManager.Wow.Memory;

namespace wManager.Wow.ObjectManager
{
    public class WoWUnit : WoWObject
    {
        /// <summary>
        /// Indexed by the aura's dispel value; 0 and values past the end mean no type.
        /// </summary>
        private static readonly string[] DispelTypes = { "", "Magic", "Curse", "Disease", "Poison" };

        public WoWUnit(uint baseAddress) : base(baseAddress)
        {
        }

        /// <summary>The guid of the unit's target.</summary>
        public ulong Target
        {
            get { return Descriptor64(Offsets.Descriptor.Target); }
        }

        internal ulong PetGuid
        {
            // The Summon descriptor holds the guid of the unit's summoned pet.
            get { return Descriptor64(Offsets.Descriptor.Summon); }
        }

        public int Health
        {
            get { return (int)Descriptor(Offsets.Descriptor.Health); }
        }

        public int MaxHealth
        {
            get { return (int)Descriptor(Offsets.Descriptor.MaxHealth); }
        }

        public double HealthPercent
        {
            get
            {
                int max = MaxHealth;
                // 0 when max health is 0, e.g. for an unread unit; 750 of 1000 gives 75.
                return max > 0 ? Health * 100.0 / max : 0;
            }
        }

        public double ManaPercentage
        {
            get
            {
                int max = (int)Descriptor(Offsets.Descriptor.MaxPower);
                // Reads current mana through GetPowerByPowerType and divides by the single
                // MaxPower field.
                return max > 0 ? GetPowerByPowerType(PowerType.Mana) * 100.0 / max : 0;
            }
        }

        /// <summary>The unit's power of that type (its health for Health); 0 for a type this client has no slot for.</summary>
        public int GetPowerByPowerType(PowerType powerType)
        {
            if (powerType == PowerType.Health)
                return Health;
            // Power values sit in consecutive 4-byte fields after Power, and only types 0 to 4
            // have one; e.g. type 3 reads Power + 12.
            return (int)powerType < 5 ? (int)Descriptor(Offsets.Descriptor.Power + 4 * (uint)powerType) : 0;
        }

        public int Level
        {
            get { return (int)Descriptor(Offsets.Descriptor.Level); }
        }

        public Reaction Reaction
        {
            get { return (Reaction)Descriptor(Offsets.Descriptor.Reaction); }
        }

        public WoWClass WowClass
        {
            // The class is the second byte of Bytes0; e.g. 0x00000400 gives 4.
            get { return (WoWClass)((Descriptor(Offsets.Descriptor.Bytes0) >> 8) & 0xFF); }
        }

        public bool IsAlive
        {
            // IsAlive and IsDead both require a valid object, so an invalid one is neither.
            get { return IsValid && Health > 0; }
        }

        public bool IsDead
        {
            get { return IsValid && Health == 0; }
        }

        public float Rotation
        {
            get { return ReadFloat(Offsets.Object.Facing); }
        }

        public uint CastingSpellId
        {
            // Cast and channel slots are both read and the larger id wins, so a channel also
            // counts as casting.
            get { return Math.Max(ReadUInt32(Offsets.Object.Casting), ReadUInt32(Offsets.Object.Channel)); }
        }

        public bool IsCast
        {
            get { return CastingSpellId != 0; }
        }

        public Spell CastingSpell
        {
            get { return new Spell(CastingSpellId); }
        }

        public bool IsMounted
        {
            get { return Descriptor(Offsets.Descriptor.MountDisplayId) != 0; }
        }

        public bool IsStunned
        {
            get { return (Descriptor(Offsets.Descriptor.UnitFlags) & Offsets.Flags.Stunned) != 0; }
        }

        public bool Rooted
        {
            get { return (ReadUInt32(Offsets.Object.MovementFlags) & Offsets.Flags.Rooted) != 0; }
        }

        public bool InCombatFlagOnly
        {
            get { return (Descriptor(Offsets.Descriptor.UnitFlags) & Offsets.Flags.InCombat) != 0; }
        }

        public bool InCombat
        {
            get { return IsAlive && InCombatFlagOnly; }
        }

        public bool IsTargetingMe
        {
            get { return Target != 0 && Target == ObjectManager.Me.Guid; }
        }

        private bool IsTargetingMyPet
        {
            get
            {
                ulong pet = ObjectManager.Me.PetGuid;
                return pet != 0 && Target == pet;
            }
        }

        public bool IsTargetingMeOrMyPetOrPartyMember
        {
            get
            {
                ulong target = Target;
                // A zero target never matches, even where a party list entry is 0.
                return target != 0 && (IsTargetingMe || IsTargetingMyPet || ObjectManager.PartyGuids().Contains(target));
            }
        }

        public bool InCombatWithMe
        {
            // Requires a live unit with the combat flag; a unit fighting only a party member does
            // not count.
            get { return InCombat && (IsTargetingMe || IsTargetingMyPet); }
        }

        public bool IsMyTarget
        {
            get { return IsValid && ObjectManager.Me.Target == Guid; }
        }

        public bool IsPartyMember
        {
            get { return IsValid && ObjectManager.PartyGuids().Contains(Guid); }
        }

        public bool IsPet
        {
            get { return Descriptor64(Offsets.Descriptor.SummonedBy) != 0; }
        }

        public bool IsAttackable
        {
            get
            {
                // Only reactions ordered at or below Neutral in the Reaction enum pass, and the
                // player itself is excluded.
                return IsAlive && Reaction <= Reaction.Neutral && Guid != ObjectManager.Me.Guid &&
                       (Descriptor(Offsets.Descriptor.UnitFlags) & Offsets.Flags.NotAttackable) == 0;
            }
        }

        public bool IsOutdoors
        {
            // A clear Indoors bit means outdoors; an invalid unit reads false.
            get { return IsValid && (Descriptor(Offsets.Descriptor.AreaFlags) & Offsets.Flags.Indoors) == 0; }
        }

        /// <summary>True when the player stands in the half circle the unit faces.</summary>
        public bool MyCharacterInFrontHim
        {
            get
            {
                var me = ObjectManager.Me.Position;
                var pos = Position;
                // Bearing from the unit to the player minus the unit's facing; IEEERemainder folds
                // it into -π to π. E.g. bearing 0.1 and facing 6.2 give -6.1, which folds to about
                // 0.18, so the player is in front.
                double diff = Math.Atan2(me.Y - pos.Y, me.X - pos.X) - Rotation;
                diff = Math.IEEERemainder(diff, 2 * Math.PI);
                // Within 90 degrees on either side of the facing.
                return Math.Abs(diff) < Math.PI / 2;
            }
        }

        /// <summary>Every aura on the unit, buffs and debuffs.</summary>
        public List<Aura> GetAllBuff()
        {
            var auras = new List<Aura>();
            // The count is capped at 48, so a bad count cannot force a huge read.
            uint count = Math.Min(ReadUInt32(Offsets.Object.AuraCount), 48);
            if (count == 0)
                return auras;
            // One read covers all used slots, count times AuraSize.
            byte[] b = Read(GetBaseAddress + Offsets.Object.Auras, (int)(count * Offsets.Object.AuraSize));
            for (int i = 0; i < count; i++)
            {
                int at = i * (int)Offsets.Object.AuraSize;
                uint spellId = BitConverter.ToUInt32(b, at + (int)Offsets.Aura.SpellId);
                uint dispel = BitConverter.ToUInt32(b, at + (int)Offsets.Aura.DispelType);
                // Names come from the spell records, so an unknown spell id gets "".
                auras.Add(new Aura
                {
                    SpellId = spellId,
                    Name = SpellManager.GetSpellNameById(spellId),
                    CasterGuid = BitConverter.ToUInt64(b, at + (int)Offsets.Aura.Caster),
                    IsDebuff = (BitConverter.ToUInt32(b, at + (int)Offsets.Aura.Flags) & Offsets.Flags.Harmful) != 0,
                    Stacks = BitConverter.ToUInt32(b, at + (int)Offsets.Aura.Stacks),
                    DebuffType = dispel < DispelTypes.Length ? DispelTypes[dispel] : ""
                });
            }
            return auras;
        }

        /// <summary>True when the unit has an aura (buff or debuff) of that name.</summary>
        public bool HaveBuff(string name)
        {
            // Exact, case-sensitive name match over buffs and debuffs alike.
            return GetAllBuff().Any(a => a.Name == name);
        }

        public bool HaveDebuff(string name)
        {
            return GetAllBuff().Any(a => a.IsDebuff && a.Name == name);
        }

        public bool HasDebuffType(string debuffType)
        {
            // Compared case-insensitively, e.g. "magic" matches "Magic"; an aura with no type
            // carries "", which never matches a nonempty query.
            return GetAllBuff().Any(a => a.IsDebuff && string.Equals(a.DebuffType, debuffType, StringComparison.OrdinalIgnoreCase));
        }
    }
}
