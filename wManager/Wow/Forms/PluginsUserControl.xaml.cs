/*
 * Lists every .dll in the application's Plugins folder as a row holding an on/off switch and a
 * label with the file name. It keeps the per-file entries in CurrentSetting.PluginsSettings in
 * step with those switches. Loading a row adds a settings entry for any file not yet known, and
 * toggling a switch updates and saves that entry. The settings button reads the selected row's
 * label back to open that plugin's settings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.IO;
using System.Globalization;
using wManager.Plugin;
using rStyle;
using static wManager.wManagerSetting;
using Application = System.Windows.Forms.Application;
using robotManager.Helpful;
using MessageBox = System.Windows.MessageBox;

namespace wManager.Wow.Forms
{
	/// <summary>
	/// Logique d'interaction pour PluginsUserControl.xaml
	/// </summary>
	public partial class PluginsUserControl : UserControl
	{
		public PluginsUserControl()
		{
			InitializeComponent();
			InitializeDesign();
            ListPlugins();
		}

		void InitializeDesign()
		{
			ButtonAssigner.Translate();
		}

        /// <summary>
        /// Clears and rebuilds the rows from disk. A plugin file removed from the folder drops out
        /// of the list but keeps its settings entry.
        /// </summary>
        void ListPlugins()
        {
			listBoxPlugins.Items.Clear();

			string[] dirs = Directory.GetFiles(Application.StartupPath + Path.DirectorySeparatorChar + "Plugins", "*.dll");
			foreach (string dir in dirs)
			{
				if (dir.EndsWith(".dll", true, CultureInfo.CurrentCulture) || dir.EndsWith(".exe", true, CultureInfo.CurrentCulture) || dir.EndsWith(".jar", true, CultureInfo.CurrentCulture))
				{
                    // Stripping the folder prefix leaves the bare file name, for example
                    // MyPlugin.dll, which is the key into PluginsSettings.
                    string namePlugin = dir.Replace(Application.StartupPath + Path.DirectorySeparatorChar + "Plugins" + Path.DirectorySeparatorChar, "").Trim();
                    

                    StackPanel sp = new StackPanel 
					{ 
						Orientation = Orientation.Horizontal
					};
                    
                    Label l = new Label()
					{ 
						Content = namePlugin
					};
                    // The tooltip carries the file name so the check handler can find the matching
                    // setting.
                    CheckBoxSwitch cb = new CheckBoxSwitch 
					{		
						ToolTip = namePlugin,
						Content = "",
						HorizontalAlignment = HorizontalAlignment.Left,
						VerticalAlignment = System.Windows.VerticalAlignment.Center
					};

                    if (CurrentSetting.PluginsSettings.All(p => p.FileName != namePlugin))
                        CurrentSetting.PluginsSettings.Add(new PluginSetting() { FileName = namePlugin });

                    // The switch is off only when a matching entry has Actif false; otherwise it
                    // starts on.
                    if (CurrentSetting.PluginsSettings.Any(p => p.FileName == namePlugin && !p.Actif))
                    {
                        cb.IsChecked = false;
                    }
                    else
                    {
                        cb.IsChecked = true;
                    }
                    // Handlers are attached after the initial state is set, so loading the list
                    // does not trigger a save.
                    cb.Checked += new RoutedEventHandler(cb_CheckUncheck);
                    cb.Unchecked += new RoutedEventHandler(cb_CheckUncheck);
					sp.Children.Add(cb);
                    sp.Children.Add(l);

					listBoxPlugins.Items.Add(sp);
				}
			}
        }

        void cb_CheckUncheck(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is CheckBoxSwitch)
                {
                    CheckBoxSwitch cb = (sender as CheckBoxSwitch);

                    // First throws when no entry matches the tooltip, and the catch below logs
                    // that.
                    PluginSetting t = CurrentSetting.PluginsSettings.First(p => cb.ToolTip != null && p.FileName == cb.ToolTip.ToString());
                    // An indeterminate switch counts as inactive.
                    t.Actif = cb.IsChecked == true;
                    CurrentSetting.Save();
                }
            }
            catch (Exception ex)
            {
                Logging.WriteError("cb_CheckUncheck: " + ex, true);
            }
        }

        private void ButtonAssignerClick(object sender, RoutedEventArgs e)
        {
            string pluginName;
            bool enable;
            if (GetSelectedPluginName(listBoxPlugins.SelectedIndex, out pluginName, out enable))
            {
                PluginsManager.SettingsPlugin(pluginName);
            }
            else
            {
                MessageBox.Show("Please select one plugin.");
            }
        }

        /// <summary>
        /// Returns true only for a row built by ListPlugins: a StackPanel whose first child is the
        /// switch and whose second is the label. Otherwise the outputs stay empty and false.
        /// </summary>
        bool GetSelectedPluginName(int indexSelected, out string pluginName, out bool enable)
        {
            pluginName = string.Empty;
            enable = false; ;
            try
            {
                if (indexSelected >= 0 && indexSelected <= (listBoxPlugins.Items.Count - 1) && listBoxPlugins.Items[indexSelected] != null && listBoxPlugins.Items[indexSelected] is StackPanel)
                {
                    StackPanel sp = (listBoxPlugins.Items[indexSelected] as StackPanel);
                    if (sp.Children.Count == 2 && sp.Children[0] is CheckBoxSwitch && sp.Children[1] is Label)
                    {
                        CheckBoxSwitch cb = (sp.Children[0] as CheckBoxSwitch);
                        Label l = (sp.Children[1] as Label);
                        enable = cb.IsChecked == true;
                        // The label text is the file name, the same key used in PluginsSettings.
                        pluginName = l.Content.ToString();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.WriteError("GetSelectedPluginName: " + ex, true);
            }
            return false;
        }
	}

}
