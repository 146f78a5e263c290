using System;
using System.Xml.Serialization;

namespace wManager.Wow.Class
{
    /// <summary>
    /// Area to avoid around X, Y, Z with Radius. All values are XML attributes and default to zero.
    /// </summary>
    [Serializable]
    public class Blackspot
    {
        public Blackspot()
        {
            X = 0.0F;
            Y = 0.0F;
            Z = 0.0F;
            Radius = 0.0F;
        }

        [XmlAttribute("X")]
        public float X { get; set; }

        [XmlAttribute("Y")]
        public float Y { get; set; }

        [XmlAttribute("Z")]
        public float Z { get; set; }

        [XmlAttribute("Radius")]
        public float Radius { get; set; }

        /// <summary>
        /// Example: Radius 5 at (1,2,3) gives "5y: (X:1 Y:2 Z:3)".
        /// </summary>
        public override string ToString()
        {
            return Radius + "y: (X:" + X + " Y:" + Y + " Z:" + Z + ")";
        }
    }
}
