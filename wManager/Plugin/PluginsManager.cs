/*
 * Loads plugin assemblies from the Plugins folder beside the executable, creates one instance per
 * enabled setting, and keeps the initialized ones in a shared list until they are disposed.
 * LoadPlugins always disposes the current set first, so calling it again reloads rather than
 * duplicates. Each plugin's failure is caught and logged on its own, so one broken file does not
 * stop the others from loading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using robotManager.Helpful;

namespace wManager.Plugin
{
    /// <summary>
    /// The plugins of the Plugins folder that wManagerSetting.PluginsSettings has enabled.
    /// </summary>
    public static class PluginsManager
    {
        /// <summary>
        /// Holds only plugins whose Initialize returned without throwing, and also serves as the
        /// lock for loading and disposing.
        /// </summary>
        private static readonly List<IPlugin> _loaded = new List<IPlugin>();

        public static string PluginsFolder
        {
            get { return Path.Combine(System.Windows.Forms.Application.StartupPath, "Plugins"); }
        }

        private static IPlugin Create(string fileName)
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(PluginsFolder, fileName));
            // Takes the first concrete type that implements IPlugin; IsAbstract also excludes
            // interfaces. If the assembly has no such type, First throws and the caller logs it.
            Type type = assembly.GetTypes().First(t => typeof(IPlugin).IsAssignableFrom(t) && !t.IsAbstract);
            return (IPlugin)Activator.CreateInstance(type);
        }

        public static void LoadPlugins()
        {
            lock (_loaded)
            {
                // The lock is reentrant, so the nested lock on the same list inside
                // DisposeAllPlugins does not deadlock.
                DisposeAllPlugins();
                foreach (wManagerSetting.PluginSetting setting in wManagerSetting.CurrentSetting.PluginsSettings.Where(p => p.Actif))
                {
                    try
                    {
                        IPlugin plugin = Create(setting.FileName);
                        plugin.Initialize();
                        _loaded.Add(plugin);
                        Logging.Write("Plugin loaded: " + setting.FileName);
                    }
                    catch (Exception e)
                    {
                        Logging.WriteError("PluginsManager > LoadPlugins(): " + setting.FileName + ": " + e, true);
                    }
                }
            }
        }

        public static void DisposeAllPlugins()
        {
            lock (_loaded)
            {
                foreach (IPlugin plugin in _loaded)
                {
                    try
                    {
                        plugin.Dispose();
                    }
                    catch (Exception e)
                    {
                        Logging.WriteError("PluginsManager > DisposeAllPlugins(): " + e, true);
                    }
                }
                // Cleared even when some Dispose calls threw, so no plugin is disposed a second
                // time.
                _loaded.Clear();
            }
        }

        /// <summary>
        /// Runs the Settings() of the plugin file (relative to the Plugins folder).
        /// </summary>
        public static void SettingsPlugin(string fileName)
        {
            try
            {
                // Creates a new, uninitialized instance on every call instead of using a loaded
                // one.
                Create(fileName).Settings();
            }
            catch (Exception e)
            {
                Logging.WriteError("PluginsManager > SettingsPlugin(): " + e, true);
            }
        }
    }
}
