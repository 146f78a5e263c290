/*
 * Holds the bot's shared settings as one lazily created instance, read from and written to an XML
 * file in a Settings folder beside the executable. The first read of CurrentSetting calls Load,
 * which falls back to a fresh default instance when the file is absent or reading throws, so
 * callers always get an object. Save, Load and the getter share one lock, and the blacklist
 * helpers query the NPC and zone lists of the current instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using robotManager.Helpful;
using wManager.Wow.Enums;
using wManager.Wow.Helpers;

namespace wManager
{
    [Serializable]
    public class wManagerSetting : Settings
    {
        private static wManagerSetting _currentSetting;
        private static readonly object _settingLock = new object();

        public static wManagerSetting CurrentSetting
        {
            get
            {
                // Load takes this same lock again, and C# locks are reentrant on the same thread,
                // so the nested call does not deadlock.
                lock (_settingLock)
                {
                    if (_currentSetting == null)
                        Load();
                }
                return _currentSetting;
            }
            set { _currentSetting = value; }
        }

        public static string FilePath
        {
            get { return Path.Combine(System.Windows.Forms.Application.StartupPath, "Settings", "wManagerSetting.xml"); }
        }

        public bool Save()
        {
            lock (_settingLock)
            {
                try
                {
                    return base.Save(FilePath);
                }
                catch (Exception e)
                {
                    Logging.WriteError("wManagerSetting > Save(): " + e, true);
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns true only when the file existed and was read. A missing file yields defaults and
        /// false. A failed read keeps any earlier instance, or creates defaults if there was none,
        /// and also returns false.
        /// </summary>
        public static bool Load()
        {
            lock (_settingLock)
            {
                try
                {
                    if (File.Exists(FilePath))
                    {
                        _currentSetting = Load<wManagerSetting>(FilePath);
                        return true;
                    }
                    _currentSetting = new wManagerSetting();
                }
                catch (Exception e)
                {
                    Logging.WriteError("wManagerSetting > Load(): " + e, true);
                    if (_currentSetting == null)
                        _currentSetting = new wManagerSetting();
                }
                return false;
            }
        }

        public static bool IsBlackListedNpcEntry(int entry)
        {
            // Duplicate entries for the same id do no harm, since the first match ends the search.
            return CurrentSetting.BlackListNpcEntry.Any(n => n.EntryId == entry);
        }

        public static bool IsBlackListedZone(Vector3 position)
        {
            // A zone whose Continent is None matches every continent; any other zone must equal
            // the current continent id. The radius test is inclusive, so with Radius 10 a point
            // exactly 10 away counts as blacklisted.
            return CurrentSetting.BlackListZone.Any(b => (b.Continent == ContinentId.None || (int)b.Continent == Usefuls.ContinentId) &&
                                                         b.Position.DistanceTo(position) <= b.Radius);
        }

        [Serializable]
        public class PluginSetting
        {
            public string FileName { get; set; } = "";
            public bool Actif { get; set; }
        }

        [Serializable]
        public class MyMacro
        {
            public string Name { get; set; } = "";
            public string Macro { get; set; } = "";
        }

        public string CustomClass = "";
        public List<PluginSetting> PluginsSettings = new List<PluginSetting>();
        public List<string> DoNotSellList = new List<string>();
        public List<BlackListSerializable.BlackNpcType> BlackListNpcEntry = new List<BlackListSerializable.BlackNpcType>();
        public List<BlackListSerializable.Blackspot> BlackListZone = new List<BlackListSerializable.Blackspot>();
        public bool UseLuaToMove;
        public bool UsePathsFinder = true;
        public float WallDistancePathFinder = 1.5f;
        public float OffMeshConnectionsSearchDistance = 30f;
        public float PathFinderPostionOffset;
        public bool BlackListIfNotCompletePath = true;
        public bool RandomJumping;
    }
}
