/*
 * Keeps one shared settings object for the program, loaded lazily from a file under the
 * application's startup folder and saved back to it through the Settings base class.
 * CurrentSetting calls Load on its first read. Load replaces the shared instance with the file's
 * contents or, when no file exists, with a fresh default object, and returns true only when a file
 * was read. Save and Load take the same lock, and failures in either are logged rather than
 * thrown.
 */
using System;
using System.IO;
using robotManager.Helpful;

namespace wManager
{
    [Serializable]
    public class wManagerGlobalSetting : Settings
    {
        private static wManagerGlobalSetting _currentSetting;
        public bool TopMost;
        public bool Remote;
        public bool ToTrayBar;
        public bool BlacklistShow;
        public bool NpcShow;
        public bool PlayersShow;
        public bool ObjectsShow;

        public static wManagerGlobalSetting CurrentSetting
        {
            get
            {
                // The lock keeps concurrent first reads from loading twice. The field is read
                // after leaving the lock, so a load that failed on first use still returns null.
                lock (_settingLock)
                {
                    if (_currentSetting == null)
                        Load();
                }
                return wManagerGlobalSetting._currentSetting;
            }
            // The setter skips the lock and replaces the instance directly.
            set { _currentSetting = value; }
        }

        public static string FilePath
        {
            get { return System.Windows.Forms.Application.StartupPath + BlackListSerializable.AfarahToumuir(); }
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
                    Logging.WriteError(BlackListSerializable.Ubaole() + e, true);
                    return false;
                }
            }
        }

        public static bool Load()
        {
            lock (_settingLock)
            {
                try
                {
                    if (File.Exists(FilePath))
                    {
                        _currentSetting = Load<wManagerGlobalSetting>(FilePath);
                        return true;
                    }
                    _currentSetting = new wManagerGlobalSetting();
                }
                catch (Exception e)
                {
                    Logging.WriteError(BlackListSerializable.Ututoa() + e, true);
                }
                return false;
            }
        }

        public string WRobotFileName = "";
        public string WowPath = BlackListSerializable.Ceboama();
        public int MaxFPS = 50;
        public int MaxLuaMemoryUsage = 37000;
        public bool UseShortcuts = true;
        public string WindowName = String.Empty;
        public double SizeWidth = 535;
        public double SizeHeight = 375.113;
        public bool MeShow = true;
        public bool TargetShow = true;
        public bool PathShow = true;
        public bool LowFps = true;
        public bool LowQuality = true;
        public String ByName = String.Empty;
        /// <summary>
        /// Shared by CurrentSetting, Save and Load so that loading and saving never overlap.
        /// </summary>
        private static object _settingLock = new object();
    }
}
