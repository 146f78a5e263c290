using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using robotManager.Helpful;
using wManager.Wow.Class;

namespace wManager.Wow.Helpers
{
    /// <summary>
    /// The NPC database: Data/NpcDB.xml in the program folder, read on first use.
    /// </summary>
    public static class NpcDB
    {
        private static List<Npc> _listNpc;
        private static readonly object _lock = new object();

        public static string FilePath
        {
            get { return Path.Combine(Application.StartupPath, "Data", "NpcDB.xml"); }
        }

        public static List<Npc> ListNpc
        {
            get
            {
                lock (_lock)
                {
                    if (_listNpc == null)
                    {
                        _listNpc = new List<Npc>();
                        try
                        {
                            if (File.Exists(FilePath))
                                _listNpc = XmlSerializer.Deserialize<List<Npc>>(FilePath);
                        }
                        catch (Exception e)
                        {
                            Logging.WriteError("NpcDB > ListNpc: " + e, true);
                        }
                    }
                    return _listNpc;
                }
            }
            set
            {
                lock (_lock)
                    _listNpc = value;
            }
        }

        public static void Save()
        {
            lock (_lock)
            {
                try
                {
                    XmlSerializer.Serialize(FilePath, ListNpc);
                }
                catch (Exception e)
                {
                    Logging.WriteError("NpcDB > Save(): " + e, true);
                }
            }
        }
    }
}
