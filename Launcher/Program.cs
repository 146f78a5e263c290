using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using robotManager.Helpful;
using wManager;
using wManager.Plugin;
using wManager.Wow.Helpers;
using wManager.Wow.Memory;

namespace Launcher
{
    /// <summary>
    /// The start program: attaches to the game named on its command line and runs the bot until stopped (Enter, Ctrl+C),
    /// or opens the settings window its further arguments ask for.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: Launcher.exe <game world file> [general | fightclass | plugin NAME]");
                return 1;
            }
            wManagerGlobalSetting.Load();
            wManagerSetting.Load();
            if (!WowMemory.AttachGame(args[0]))
                return 2;
            if (args.Length > 1)
                return ShowSettings(args[1], args.Skip(2).FirstOrDefault());

            Bot.Start();
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            new Thread(() =>
            {
                if (Console.In.ReadLine() != null)
                    stop.Set();
            }) { IsBackground = true }.Start();
            while (!stop.WaitOne(500) && WowMemory.IsAttached)
            {
            }
            Bot.Stop();
            return 0;
        }

        private static int ShowSettings(string window, string name)
        {
            switch (window)
            {
                case "general":
                    Application.Run(new GeneralSettings());
                    return 0;
                case "fightclass":
                    CustomClass.ShowConfiguration();
                    break;
                case "plugin":
                    PluginsManager.SettingsPlugin(name);
                    break;
                default:
                    Console.WriteLine("Unknown window: " + window);
                    return 1;
            }
            // A window shown without waiting (a plugin's form) keeps the program open until it closes.
            Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
            if (shown != null)
                Application.Run(shown);
            return 0;
        }
    }
}
