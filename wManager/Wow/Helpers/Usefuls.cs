using System.Diagnostics;
using wManager.Wow.Memory;

namespace wManager.Wow.Helpers
{
    /// <summary>
    /// What the game client says about itself and where the player is.
    /// </summary>
    public static partial class Usefuls
    {
        private static int ReadInt(uint address)
        {
            return WowMemory.IsAttached ? WowMemory.Memory.ReadInt32(address, true) : 0;
        }

        private static string ReadString(uint address)
        {
            return WowMemory.IsAttached ? ObjectManager.WoWObject.ReadString(WowMemory.Memory.ReadUInt32(address, true)) : "";
        }

        public static string RealmName
        {
            get { return ReadString(Offsets.Client.RealmName); }
        }

        /// <summary>The latency (ms) the client reports.</summary>
        public static int Latency
        {
            get { return ReadInt(Offsets.Client.Latency); }
        }

        /// <summary>The reported latency plus the time (ms) one call into the game takes now.</summary>
        public static int LatencyReal
        {
            get
            {
                var sw = Stopwatch.StartNew();
                Lua.LuaDoString<string>("return GetTime()");
                return Latency + (int)sw.ElapsedMilliseconds;
            }
        }

        /// <summary>The client's build number.</summary>
        public static int WowVersion
        {
            get { return ReadInt(Offsets.Client.Build); }
        }

        public static int ContinentId
        {
            get { return ReadInt(Offsets.Client.MapId); }
        }

        /// <summary>The map's folder name in the game data (e.g. "Kalimdor").</summary>
        public static string ContinentNameMpq
        {
            get { return ReadString(Offsets.Client.MapName); }
        }

        public static string SubMapZoneName
        {
            get { return ReadString(Offsets.Client.SubZoneName); }
        }
    }
}
