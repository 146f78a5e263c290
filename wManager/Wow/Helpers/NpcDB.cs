using System.Collections.Generic;
using wManager.Wow.Class;

namespace wManager.Wow.Helpers
{
    /// <summary>
    /// The NPC database: Data/NpcDB.xml in the program folder, read on first use.
    /// </summary>
    public static class NpcDB
    {
        private static readonly DataFile<Npc> _file = new DataFile<Npc>("NpcDB");

        public static string FilePath
        {
            get { return _file.FilePath; }
        }

        public static List<Npc> ListNpc
        {
            get { return _file.List; }
            set { _file.List = value; }
        }

        public static void Save()
        {
            _file.Save();
        }
    }
}
