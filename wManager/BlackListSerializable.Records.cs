/*
 * Defines XML-serializable blacklist records nested in BlackListSerializable: a spot given by
 * coordinates, radius and continent, an NPC type given by entry id and name, and a single NPC
 * given by a hexadecimal guid string and name. Each record stores its properties as XML attributes
 * and joins its fields with '|' in ToString. BlackNpc converts its guid between the stored hex
 * string and a ulong, where 0 stands for any guid that cannot be parsed.
 */
using System;
using robotManager.Helpful;
using wManager.Wow.Enums;
using System.Globalization;
using System.Xml.Serialization;

namespace wManager
{
    public partial class BlackListSerializable
    {
        /* Used for serialization */
        [Serializable]
        public class Blackspot
        {
            public Blackspot()
            {
                Radius = 0.0f;
                X = 0.0f;
                Y = 0.0f;
                Z = 0.0f;
                Continent = ContinentId.None;
            }
            [XmlAttribute("Radius")]
            public float Radius { get; set; }
            [XmlAttribute("X")]
            public float X { get; set; }
            [XmlAttribute("Y")]
            public float Y { get; set; }
            [XmlAttribute("Z")]
            public float Z { get; set; }
            [XmlAttribute("Continent")]
            public ContinentId Continent { get; set; }

            /// <summary>
            /// Built from X, Y and Z on every read and left out of the XML, so only the three
            /// coordinates are stored.
            /// </summary>
            [XmlIgnore]
            public Vector3 Position
            {
                get { return new Vector3(X, Y, Z, null); }
            }

            public override string ToString()
            {
                // The floats are formatted with the current culture, so the decimal separator
                // depends on the machine, and Continent prints as its enum name.
                return X + "|" + Y + "|" + Z + "|" + Continent + "|" + Radius;
            }
        }        
        [Serializable]
        public class BlackNpcType
        {
            public BlackNpcType()
            {
                EntryId = 0;
                NameNpc = "";
            }

            [XmlAttribute("TypeId")]
            public int EntryId { get; set; }
            [XmlAttribute("Name")]
            public String NameNpc { get; set; }

            public override string ToString()
            {
                // The name comes first, then the entry id, so id 42 with name N prints "N|42".
                return NameNpc + "|" + EntryId;
            }
        }
        [Serializable]
        public class BlackNpc
        {
            public BlackNpc()
            {
                GuidNpc = "";
                NameNpc = "";
            }

            [XmlAttribute("UniqueId")]
			public string GuidNpc { get; set; }
            [XmlAttribute("Name")]
            public String NameNpc { get; set; }

            /// <summary>
            /// Return the guid in a Ulong format
            /// </summary>
            /// <returns>Ulong Guid</returns>
            public ulong ToULong()
            {
                try
                {
                    // An empty, null or non-hex GuidNpc makes this return 0.
                    return ToULong(GuidNpc);
                }
                catch
                {
                    return 0;
                }
            }

            /// <summary>
            /// Convert a guid to ulong format
            /// </summary>
            /// <param name="guidNpc">Npc guid string</param>
            /// <returns>GUID in ulong format</returns>
            public static ulong ToULong(string guidNpc)
            {
                try
                {
                    // This parses plain hex with no 0x prefix, so "00000000000000FF" gives 255.
                    // Null, empty, non-hex or longer-than-ulong input throws and returns 0, so a
                    // real zero guid looks the same as a failure.
                    return ulong.Parse(guidNpc, NumberStyles.HexNumber);
                }
                catch
                {
                    return 0;
                }
            }

            /// <summary>
            /// Convert a ulong guid to the desired string
            /// </summary>
            /// <param name="guid">guid in ulong format to convert</param>
            /// <returns>true/false if the operation was successful</returns>
            public bool ToStringGuidFormat(ulong guid)
            {
                try
                {
                    GuidNpc = ToStringGuidFormatStatic(guid);
                    // A guid of 0 formats to sixteen zeros, which parse back to 0, so passing 0
                    // clears GuidNpc and returns false.
                    if (ToULong(GuidNpc) != 0) {
                        return true;
                    }
                }
                catch
                {

                }
                GuidNpc = string.Empty;
                return false;
            }

            /// <summary>
            /// Convert a ulong guid to the desired string
            /// </summary>
            /// <param name="guid">guid in ulong format to convert</param>
            /// <returns>format string of guid or "" if error</returns>
            public static string ToStringGuidFormatStatic(ulong guid)
            {
                try
                {
					// X16 gives uppercase hex padded to 16 digits, so 255 becomes
					// "00000000000000FF" and the result is never empty.
					string GUID = guid.ToString("X16");
						if (!String.IsNullOrWhiteSpace(GUID))
							return GUID.Trim();
				}
                catch
                {

                }
                return "";
            }
            public override string ToString()
            {
                return NameNpc + "|" + GuidNpc;
            }
        }
    }
}
