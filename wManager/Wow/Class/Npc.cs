using System;
using System.Xml.Serialization;
using robotManager.Helpful;
using wManager.Wow.Enums;

namespace wManager.Wow.Class
{
    /// <summary>
    /// Stored with XmlSerializer. Members marked XmlIgnore are not written.
    /// </summary>
    [Serializable]
    public class Npc
    {
        /// <summary>
        /// Role of the character, used by IsValid. None makes a record invalid.
        /// </summary>
        [Serializable]
        public enum NpcType
        {
            None,
            Vendor,
            Repair,
            Mailbox,
            MiningTrainer,
            HerbalismTrainer,
            FishingTrainer,
            ResurrectBattlePets,
            Smelting,
            ArchaeologyTrainers,
            AuctionHouse,
            Battlemaster,
            DruidTrainer,
            RogueTrainer,
            WarriorTrainer,
            PaladinTrainer,
            HunterTrainer,
            PriestTrainer,
            DeathKnightTrainer,
            ShamanTrainer,
            MageTrainer,
            WarlockTrainer,
            AlchemyTrainer,
            BlacksmithingTrainer,
            EnchantingTrainer,
            EngineeringTrainer,
            InscriptionTrainer,
            JewelcraftingTrainer,
            LeatherworkingTrainer,
            TailoringTrainer,
            SkinningTrainer,
            CookingTrainer,
            FirstAidTrainer,
            RidingTrainer,
            MonkTrainer
        }

        [Serializable]
        public enum FactionType
        {
            Neutral,
            Horde,
            Alliance
        }

        private int _entry;
        public int Entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        private string _name = "";
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// -1 is the default when no gossip option is set.
        /// </summary>
        private int _gossipOption = -1;
        public int GossipOption
        {
            get { return _gossipOption; }
            set { _gossipOption = value; }
        }
        public Vector3 Position = new Vector3();

        /// <summary>
        /// PosX, PosY and PosZ are views on Position. They are ignored so the coordinates are
        /// written only once.
        /// </summary>
        [XmlIgnore]
        public float PosX { get { return Position.X; } set { Position.X = value; } }
        [XmlIgnore]
        public float PosY { get { return Position.Y; } set { Position.Y = value; } }
        [XmlIgnore]
        public float PosZ { get { return Position.Z; } set { Position.Z = value; } }
        /// <summary>
        /// Setting this overwrites Position.Type with "Flying" or "Ground".
        /// </summary>
        [XmlIgnore]
        public bool CanFlyTo { get { return Position.IsFlying(); } set { Position.Type = value ? "Flying" : "Ground"; } }

        /// <summary>
        /// Runtime-only flag. It defaults to true and is not kept in the file.
        /// </summary>
        private bool _save = true;
        [XmlIgnore]
        public bool Save { get { return _save; } set { _save = value; } }

        /// <summary>
        /// Runtime-only flag marking records from the current profile. It defaults to true.
        /// </summary>
        private bool _isLoaded = true;
        [XmlIgnore]
        public bool CurrentProfileNpc { get { return _isLoaded; } set { _isLoaded = value; } }

        /// <summary>
        /// Saved. When false, IsBlackListedOrDisabled reports true.
        /// </summary>
        private bool _active = true;
        public bool Active { get { return _active; } set { _active = value; } }

        private FactionType _faction = FactionType.Neutral;
        public FactionType Faction
        {
            get { return _faction; }
            set { _faction = value; }
        }
        private NpcType _type = NpcType.None;
        public NpcType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        private ContinentId _continentId = ContinentId.None;
        public ContinentId ContinentId
        {
            get { return _continentId; }
            set { _continentId = value; }
        }

        /// <summary>
        /// Replaced by BlackList. While it is not ready, the record counts as blacklisted.
        /// </summary>
        internal Timer _blacklistTimer = new Timer(-1);

        /// <summary>
        /// A record is valid only with a type other than None, a position more than 0.1 from the
        /// origin, and a positive Entry. Any exception gives false.
        /// </summary>
        public bool IsValid()
        {
            try
            {
                return _type != NpcType.None && Position.DistanceTo(Vector3.Zero) > 0.1 && Entry > 0;
            }
            catch (Exception)
            { }
            return false;
        }

        public override string ToString()
        {
            return Type + " -- " + Name;
        }

        /// <summary>
        /// Starts a new blacklist period of timeMs, replacing any earlier one.
        /// </summary>
        public void BlackList(int timeMs)
        {
            try
            {
                _blacklistTimer = new Timer(timeMs);
            }
            catch {}
        }

        /// <summary>
        /// True when the record is inactive, blacklisted by timer, or its entry or position is
        /// blacklisted in settings. An exception gives false, so the record counts as usable.
        /// </summary>
        public bool IsBlackListedOrDisabled()
        {
            try
            {
                return !Active || !_blacklistTimer.IsReady || 
                    wManagerSetting.IsBlackListedNpcEntry(Entry) || 
                    wManagerSetting.IsBlackListedZone(Position);
            }
            catch {}
            return false;
        }
    }
}
