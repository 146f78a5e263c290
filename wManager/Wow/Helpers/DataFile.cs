/*
 * Keeps one generic list loaded lazily from an XML file in the Data folder beside the executable,
 * and writes it back on request. The List getter loads the file on first read, so the file is
 * touched only when something asks for the data. Save writes whatever List returns, and loads it
 * first if no one has read it yet. One lock guards load, replace and save, so a save never
 * interleaves with a load or an assignment on another thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using robotManager.Helpful;

namespace wManager.Wow.Helpers
{
    /// <summary>
    /// A list kept as XML in the program's Data folder, read on first use.
    /// </summary>
    internal class DataFile<T>
    {
        /// <summary>
        /// Base name of the file, without folder or extension; it also prefixes this class's log
        /// lines.
        /// </summary>
        private readonly string _name;
        private readonly object _lock = new object();
        /// <summary>
        /// Null until the first read or assignment; null means not loaded yet.
        /// </summary>
        private List<T> _list;

        public DataFile(string name)
        {
            _name = name;
        }

        public string FilePath
        {
            // E.g. name "TaxiList" gives the startup folder, then Data, then TaxiList.xml.
            get { return Path.Combine(Application.StartupPath, "Data", _name + ".xml"); }
        }

        public List<T> List
        {
            get
            {
                lock (_lock)
                {
                    if (_list == null)
                    {
                        // Set to an empty list before reading, so a missing file or a failed read
                        // leaves an empty list and the file is not read again on later calls.
                        _list = new List<T>();
                        try
                        {
                            if (File.Exists(FilePath))
                                _list = XmlSerializer.Deserialize<List<T>>(FilePath);
                        }
                        catch (Exception e)
                        {
                            Logging.WriteError(_name + " > Load: " + e, true);
                        }
                    }
                    return _list;
                }
            }
            set
            {
                // Assigning null makes the next read load the file again.
                lock (_lock)
                    _list = value;
            }
        }

        public void Save()
        {
            lock (_lock)
            {
                try
                {
                    // Goes through the List getter, so a never-loaded list is read from disk first
                    // and written back; the lock is reentrant, so the getter's own lock does not
                    // block here.
                    XmlSerializer.Serialize(FilePath, List);
                }
                catch (Exception e)
                {
                    // Errors are logged, not thrown, so callers cannot tell a failed save.
                    Logging.WriteError(_name + " > Save(): " + e, true);
                }
            }
        }
    }
}
