/*
 * Holds flight path nodes, each with a name, position and continent, in one DataFile named
 * TaxiList that this static class exposes. Nodes loads the file on first read. Assigning replaces
 * the list in memory only, until Save writes it to disk.
 */
using System;
using System.Collections.Generic;
using robotManager.Helpful;
using wManager.Wow.Enums;

namespace wManager.Wow.Helpers.Taxi
{
    [Serializable]
    public class TaxiNode
    {
        /// <summary>
        /// Defaults keep a node created without values free of null fields.
        /// </summary>
        public string Name { get; set; } = "";
        public Vector3 Position { get; set; } = new Vector3();
        public ContinentId ContinentId { get; set; } = ContinentId.None;
    }

    /// <summary>
    /// The taxi (flight path) database: Data/TaxiList.xml in the program folder, read on first use.
    /// </summary>
    public static class TaxiList
    {
        private static readonly DataFile<TaxiNode> _file = new DataFile<TaxiNode>("TaxiList");

        public static string FilePath
        {
            get { return _file.FilePath; }
        }

        public static List<TaxiNode> Nodes
        {
            get { return _file.List; }
            // Assigning null makes the next read load the file again.
            set { _file.List = value; }
        }

        public static void Save()
        {
            _file.Save();
        }
    }
}
