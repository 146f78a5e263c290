/*
 * Loads the fight class assembly named in the settings, creates one ICustomClass instance, and
 * runs its Initialize on a background thread. _instance and _thread are shared state that
 * LoadCustomClass and DisposeCustomClass change only under _lock, and loading always disposes the
 * previous class first. GetRange and ShowConfiguration read the field without the lock and fall
 * back to a default range or a new instance.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using robotManager.Helpful;

namespace wManager.Wow.Helpers
{
    /// <summary>
    /// The fight class that wManagerSetting names, loaded from the FightClass folder.
    /// </summary>
    public static class CustomClass
    {
        private static readonly object _lock = new object();
        private static ICustomClass _instance;
        private static Thread _thread;

        public static string FightClassPath
        {
            get { return Path.Combine(System.Windows.Forms.Application.StartupPath, "FightClass", wManagerSetting.CurrentSetting.CustomClass); }
        }

        public static float GetRange
        {
            get
            {
                try
                {
                    // Copied to a local so that a concurrent DisposeCustomClass, clearing the
                    // field between the null check and the call, cannot cause a
                    // NullReferenceException.
                    ICustomClass instance = _instance;
                    if (instance != null)
                        return instance.Range;
                }
                catch (Exception e)
                {
                    Logging.WriteError("CustomClass > GetRange: " + e, true);
                }
                // The default range when no fight class is loaded or its Range throws.
                return 5f;
            }
        }

        private static ICustomClass Create()
        {
            Assembly assembly = Assembly.LoadFrom(FightClassPath);
            // Takes the first concrete ICustomClass type; an assembly without one makes First
            // throw, which LoadCustomClass logs and turns into false.
            Type type = assembly.GetTypes().First(t => typeof(ICustomClass).IsAssignableFrom(t) && !t.IsAbstract);
            return (ICustomClass)Activator.CreateInstance(type);
        }

        /// <summary>
        /// Loads the fight class and runs its Initialize, which blocks in its rotation loop, on a thread of its own.
        /// </summary>
        public static bool LoadCustomClass()
        {
            lock (_lock)
            {
                try
                {
                    // The nested lock on _lock is reentrant, so the previous class is stopped and
                    // joined before the new one is created.
                    DisposeCustomClass();
                    if (string.IsNullOrEmpty(wManagerSetting.CurrentSetting.CustomClass))
                    {
                        Logging.Write("No fight class is named in the settings.");
                        return false;
                    }
                    ICustomClass instance = Create();
                    _instance = instance;
                    // The thread captures the local instance, not the field, so it keeps running
                    // the class it started with. As a background thread, it does not keep the
                    // process alive.
                    _thread = new Thread(() =>
                    {
                        try
                        {
                            instance.Initialize();
                        }
                        catch (Exception e)
                        {
                            Logging.WriteError("CustomClass > Initialize(): " + e, true);
                        }
                    }) { IsBackground = true, Name = "FightClass" };
                    _thread.Start();
                    Logging.Write("Fight class loaded: " + wManagerSetting.CurrentSetting.CustomClass);
                    return true;
                }
                catch (Exception e)
                {
                    Logging.WriteError("CustomClass > LoadCustomClass(): " + e, true);
                    // A failed load leaves no instance, so GetRange falls back to 5.
                    _instance = null;
                    return false;
                }
            }
        }

        /// <summary>
        /// With no class loaded, configuration runs on a new instance that is never initialized or
        /// stored.
        /// </summary>
        public static void ShowConfiguration()
        {
            try
            {
                (_instance ?? Create()).ShowConfiguration();
            }
            catch (Exception e)
            {
                Logging.WriteError("CustomClass > ShowConfiguration(): " + e, true);
            }
        }

        /// <summary>
        /// Stops the fight class and waits for its thread.
        /// </summary>
        public static void DisposeCustomClass()
        {
            lock (_lock)
            {
                try
                {
                    if (_instance != null)
                        _instance.Dispose();
                    // Join waits up to 10 seconds for Initialize to return after Dispose. On
                    // timeout, the thread is only logged and then dropped, not aborted.
                    if (_thread != null && !_thread.Join(10000))
                        Logging.WriteError("CustomClass > DisposeCustomClass(): the fight class did not stop.", true);
                }
                catch (Exception e)
                {
                    Logging.WriteError("CustomClass > DisposeCustomClass(): " + e, true);
                }
                // Both fields are cleared even after an exception, so the next load starts with no
                // instance.
                _instance = null;
                _thread = null;
            }
        }
    }
}
