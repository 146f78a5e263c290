using System;

namespace iBuy
{
    /// <summary>A vendor of one item, used from minLevel on.</summary>
    [Serializable]
    public class Vendors
    {
        public string vendorItem { get; set; }
        public int minLevel { get; set; }
        public int npcX { get; set; }
        public int npcY { get; set; }
        public int npcZ { get; set; }
        public int npcId { get; set; }
        public string npcName { get; set; }
    }
}
