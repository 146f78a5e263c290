using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using robotManager.Helpful;
using wManager.Wow.Enums;

namespace wManager.Wow.Helpers.Taxi
{
    [Serializable]
    public class TaxiNode
    {
        public string Name { get; set; } = "";
        public Vector3 Position { get; set; } = new Vector3();
        public ContinentId ContinentId { get; set; } = ContinentId.None;
    }

    /// <summary>
    /// The taxi (flight path) database: Data/TaxiList.xml in the program folder, read on first use.
    /// </summary>
    public static class TaxiList
    {
        private static List<TaxiNode> _nodes;
        private static readonly object _lock = new object();

        public static string FilePath
        {
            get { return Path.Combine(Application.StartupPath, "Data", "TaxiList.xml"); }
        }

        public static List<TaxiNode> Nodes
        {
            get
            {
                lock (_lock)
                {
                    if (_nodes == null)
                    {
                        _nodes = new List<TaxiNode>();
                        try
                        {
                            if (File.Exists(FilePath))
                                _nodes = XmlSerializer.Deserialize<List<TaxiNode>>(FilePath);
                        }
                        catch (Exception e)
                        {
                            Logging.WriteError("TaxiList > Nodes: " + e, true);
                        }
                    }
                    return _nodes;
                }
            }
            set
            {
                lock (_lock)
                    _nodes = value;
            }
        }

        public static void Save()
        {
            lock (_lock)
            {
                try
                {
                    XmlSerializer.Serialize(FilePath, Nodes);
                }
                catch (Exception e)
                {
                    Logging.WriteError("TaxiList > Save(): " + e, true);
                }
            }
        }
    }
}
