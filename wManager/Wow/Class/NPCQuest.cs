using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using robotManager.Helpful;

namespace wManager.Wow.Class
{
    /// <summary>
    /// A quest giver or receiver at a position, with the quest ids it offers and accepts.
    /// </summary>
    [Serializable]
    public class NPCQuest
    {
        [XmlAttribute("Id")]
        public int Id { get; set; }

        [XmlAttribute("Name")]
        public string Name { get; set; }

        public List<int> PickUpQuests { get; set; }

        public List<int> TurnInQuests { get; set; }

        public Vector3 Position { get; set; }

        /// <summary>
        /// When true, the quest code interacts with it as a game object instead of a character.
        /// </summary>
        [XmlAttribute("GameObject")]
        public bool GameObject { get; set; }

        [XmlIgnore]
        public float PosX { get { return Position.X; } set { Position.X = value; } }
        [XmlIgnore]
        public float PosY { get { return Position.Y; } set { Position.Y = value; } }
        [XmlIgnore]
        public float PosZ { get { return Position.Z; } set { Position.Z = value; } }
        [XmlIgnore]
        public bool CanFlyTo { get { return Position.IsFlying(); } set { Position.Type = value ? "Flying" : "Ground"; } }

        /// <summary>
        /// Needed by XmlSerializer. It sets non-null lists and Position so PosX and CanFlyTo can be
        /// used straight away.
        /// </summary>
        public NPCQuest()
        {
            GameObject = false;
            Id = 0;
            Name = "";
            PickUpQuests = new List<int>();
            TurnInQuests = new List<int>();
            Position = new Vector3();
        }

        /// <summary>
        /// The lists passed in are assigned as given, not copied, and null is not replaced.
        /// </summary>
        public NPCQuest(int id, Vector3 position, List<int> pickUpQuests, List<int> turnInQuests, bool gameObject = false, string name = "")
        {
            GameObject = gameObject;
            Id = id;
            Name = name;
            PickUpQuests = pickUpQuests;
            TurnInQuests = turnInQuests;
            Position = position;
        }

        public override string ToString()
        {
            return Id + " -- " + Name;
        }
    }
}
