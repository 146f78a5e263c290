using System;
using System.Collections.Generic;
using System.Linq;
using wManager.Wow.Enums;
using wManager.Wow.Memory;

namespace wManager.Wow.ObjectManager
{
    /// <summary>
    /// The game's object list, walked in memory from the object manager.
    /// </summary>
    public static class ObjectManager
    {
        private static readonly WoWLocalPlayer _me = new WoWLocalPlayer();

        public static WoWLocalPlayer Me
        {
            get { return _me; }
        }

        /// <summary>The player's target; an invalid unit when there is none.</summary>
        public static WoWUnit Target
        {
            get { return new WoWUnit(GetObjectByGuid(Me.Target).GetBaseAddress); }
        }

        public static WoWUnit Pet
        {
            get { return new WoWUnit(GetObjectByGuid(Me.PetGuid).GetBaseAddress); }
        }

        private static uint Manager
        {
            get { return WowMemory.IsAttached ? WowMemory.Memory.ReadUInt32(Offsets.Client.ObjectManager, true) : 0; }
        }

        internal static ulong LocalGuid
        {
            get { return BitConverter.ToUInt64(WoWObject.Read(Manager + Offsets.ObjectManager.LocalGuid, 8), 0); }
        }

        internal static List<ulong> PartyGuids()
        {
            byte[] b = WoWObject.Read(Manager + Offsets.ObjectManager.PartyGuids, 32);
            return Enumerable.Range(0, 4).Select(i => BitConverter.ToUInt64(b, i * 8)).Where(g => g != 0).ToList();
        }

        /// <summary>Base address, type and guid of every object in the list.</summary>
        private static List<Tuple<uint, WoWObjectType, ulong>> Objects()
        {
            var list = new List<Tuple<uint, WoWObjectType, ulong>>();
            uint manager = Manager;
            if (manager == 0)
                return list;
            uint address = BitConverter.ToUInt32(WoWObject.Read(manager + Offsets.ObjectManager.FirstObject, 4), 0);
            while (address != 0 && list.Count < 100000)
            {
                byte[] b = WoWObject.Read(address, 0x20);
                list.Add(Tuple.Create(address, (WoWObjectType)BitConverter.ToUInt32(b, (int)Offsets.Object.Type),
                    BitConverter.ToUInt64(b, (int)Offsets.Object.Guid)));
                address = BitConverter.ToUInt32(b, (int)Offsets.Object.Next);
            }
            return list;
        }

        private static List<T> Of<T>(Func<uint, T> create, params WoWObjectType[] types)
        {
            return Objects().Where(o => types.Contains(o.Item2)).Select(o => create(o.Item1)).ToList();
        }

        /// <summary>The object with that guid; an invalid object when there is none.</summary>
        public static WoWObject GetObjectByGuid(ulong guid)
        {
            var o = guid == 0 ? null : Objects().FirstOrDefault(x => x.Item3 == guid);
            return new WoWObject(o == null ? 0 : o.Item1);
        }

        public static List<WoWUnit> GetObjectWoWUnit()
        {
            return Of(a => new WoWUnit(a), WoWObjectType.Unit);
        }

        /// <summary>Other players (not the character itself).</summary>
        public static List<WoWPlayer> GetObjectWoWPlayer()
        {
            ulong me = LocalGuid;
            return Objects().Where(o => o.Item2 == WoWObjectType.Player && o.Item3 != me).Select(o => new WoWPlayer(o.Item1)).ToList();
        }

        /// <summary>Items and containers.</summary>
        public static List<WoWItem> GetObjectWoWItem()
        {
            return Of(a => new WoWItem(a), WoWObjectType.Item, WoWObjectType.Container);
        }

        public static List<WoWGameObject> GetObjectWoWGameObject()
        {
            return Of(a => new WoWGameObject(a), WoWObjectType.GameObject);
        }

        /// <summary>Living units in combat that target the player or the player's pet.</summary>
        public static List<WoWUnit> GetUnitAttackPlayer()
        {
            return GetObjectWoWUnit().Where(u => u.InCombatWithMe).ToList();
        }

        public static List<WoWUnit> GetWoWUnitByName(string name)
        {
            return GetObjectWoWUnit().Where(u => string.Equals(u.Name, name, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        public static List<WoWGameObject> GetWoWGameObjectByName(string name)
        {
            return GetObjectWoWGameObject().Where(o => string.Equals(o.Name, name, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        /// <summary>
        /// The nearest unit of the list; an invalid unit when none is left. Unless ignoreBlackList, units whose entry
        /// or place is blacklisted are skipped.
        /// </summary>
        public static WoWUnit GetNearestWoWUnit(List<WoWUnit> listWoWUnit, bool ignoreBlackList = false)
        {
            return listWoWUnit.Where(u => u.IsValid && (ignoreBlackList || !IsBlackListed(u.Entry, u)))
                       .OrderBy(u => u.GetDistance).FirstOrDefault() ?? new WoWUnit(0);
        }

        /// <summary>
        /// The nearest game object of the list; an invalid object when none is left. Blacklisted entries and
        /// blacklisted zones are skipped unless ignored.
        /// </summary>
        public static WoWGameObject GetNearestWoWGameObject(List<WoWGameObject> listWoWGameObject, bool ignoreBlackListEntry = false,
            bool ignoreBlackListZone = false)
        {
            return listWoWGameObject.Where(o => o.IsValid && (ignoreBlackListEntry || !wManagerSetting.IsBlackListedNpcEntry(o.Entry)) &&
                                                (ignoreBlackListZone || !wManagerSetting.IsBlackListedZone(o.Position)))
                       .OrderBy(o => o.GetDistance).FirstOrDefault() ?? new WoWGameObject(0);
        }

        private static bool IsBlackListed(int entry, WoWObject o)
        {
            return wManagerSetting.IsBlackListedNpcEntry(entry) || wManagerSetting.IsBlackListedZone(o.Position);
        }
    }
}
