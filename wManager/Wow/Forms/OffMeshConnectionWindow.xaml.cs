/*
 * Edits a list of off-mesh connections. The left list box shows the connections, and selecting one
 * fills the name box, map combo box and path list, whose edits are written straight back into that
 * connection object. The add and remove buttons change the shared list in place, and new path
 * points are taken from the player's current position. Handlers are detached around programmatic
 * selection changes, so refreshing the view does not re-enter the selection handler or overwrite
 * the selected connection's map.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using MessageBox = System.Windows.Forms.MessageBox;
using System.Windows;
using wManager.Wow.Enums;
using wManager.Wow.Helpers;
using static wManager.Wow.Helpers.PathFinder;
using robotManager.Helpful;


namespace wManager.Wow.Forms
{
    public partial class OffMeshConnectionWindow : Window
    {
        public OffMeshConnectionWindow()
        {
            InitializeComponent();
            Enable(false);
            ComboBoxMaps.ItemsSource = Enum.GetValues(typeof(ContinentId));
        }

        /// <summary>
        /// The parameter is passed by reference but only read. Because the list object is shared,
        /// adds and removes reach the caller's list.
        /// </summary>
        public OffMeshConnectionWindow(ref List<OffMeshConnection> offMeshConnections)
        {
            InitializeComponent();
            Enable(false);
            ComboBoxMaps.ItemsSource = Enum.GetValues(typeof (ContinentId));
            OffMeshConnections = offMeshConnections;
        }

        private List<OffMeshConnection> _offMeshConnections = new List<OffMeshConnection>();
        public List<OffMeshConnection> OffMeshConnections
        {
            get { return _offMeshConnections; }
            // Assigning a new list rebinds the list box and clears the selection, which empties
            // and disables the editor.
            set
            {
                _offMeshConnections = value;
                Display(true);
            }
        }

        /// <summary>
        /// Refreshes the connection list box. With reset, it also clears the selection and the
        /// editor fields.
        /// </summary>
        private void Display(bool reset = false)
        {
            try
            {
                try
                {
                    // Detached so that the rebind below, which drops the selection, does not run
                    // listBoxCores_SelectionChanged, since that handler itself calls Display.
                    ListBoxCores.SelectionChanged -= listBoxCores_SelectionChanged;
                }catch {}
                object objectsave = ListBoxCores.SelectedItem;
                // Setting null first forces the list box to re-read a plain List, which raises no
                // change notifications. The saved selection is restored afterwards.
                ListBoxCores.ItemsSource = null;
                ListBoxCores.ItemsSource = _offMeshConnections;
                ListBoxCores.SelectedItem = objectsave;
                try
                {
                    ListBoxCores.SelectionChanged += listBoxCores_SelectionChanged;
                }catch {}
                if (reset)
                {
                    ListBoxCores.SelectedIndex = -1;
                    // Called directly because setting the index to -1 raises no event when nothing
                    // was selected, and the editor must still be cleared.
                    listBoxCores_SelectionChanged(null, null);
                }
            }
            catch { }
        }

        /// <summary>
        /// Only the fields that edit the selected connection are toggled here.
        /// </summary>
        private void Enable(bool b)
        {
            TextBoxName.IsEnabled = b;
            ListBoxPathes.IsEnabled = b;
            buttonRemovePath.IsEnabled = b;
            buttonAddPath.IsEnabled = b;
            ComboBoxMaps.IsEnabled = b;
        }

        private void ButtonRemove(object sender, RoutedEventArgs e)
        {
            try
            {
                if ((ListBoxCores.ItemsSource is List<OffMeshConnection>) && ListBoxCores.SelectedItem != null)
                {
                    ((List<OffMeshConnection>)ListBoxCores.ItemsSource).Remove((OffMeshConnection)ListBoxCores.SelectedItem);
                    Display(true);
                }
            }
            catch { }
        }

        private void ButtonAdd(object sender, RoutedEventArgs e)
        {
            try
            {
                var items = ListBoxCores.ItemsSource as List<OffMeshConnection>;
                if (items != null)
                {
                    // A new connection starts on the current continent and is named after the
                    // current sub-zone.
                    var newOffMeshConnection = new OffMeshConnection
                    {
                        ContinentId = Usefuls.ContinentId,
                        Name = Usefuls.SubMapZoneName
                    };
                    items.Add(newOffMeshConnection);
                    ListBoxCores.SelectedItem = newOffMeshConnection;
                }
            }
            catch { }
        }

        private void listBoxCores_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Rebinds first so the list box reflects connections added or removed since the
                // last refresh.
                Display();
                var item = ListBoxCores.SelectedItem as OffMeshConnection;

                if (item == null)
                {
                    Enable(false);
                    TextBoxName.Text = string.Empty;
                    ListBoxPathes.ItemsSource = null;
                    ListBoxPathes.Items.Clear();
                    try
                    {
                        ComboBoxMaps.SelectionChanged -= comboBoxMaps_SelectionChanged;
                    }
                    catch
                    {
                    }
                    ComboBoxMaps.SelectedValue = ContinentId.None;
                    try
                    {
                        ComboBoxMaps.SelectionChanged += comboBoxMaps_SelectionChanged;
                    }
                    catch
                    {
                    }
                    return;
                }

                TextBoxName.Text = item.Name;
                ListBoxPathes.ItemsSource = item.Path;
                try
                {
                    // Detached while the selected connection's map is loaded, so the combo box
                    // change is not written back into the connection.
                    ComboBoxMaps.SelectionChanged -= comboBoxMaps_SelectionChanged;
                }
                catch
                {
                }
                // The connection stores its map as an int. Here it is converted through uint to a
                // ContinentId so it matches one of the enum values bound to the combo box.
                ComboBoxMaps.SelectedValue = (ContinentId) (uint) item.ContinentId;
                try
                {
                    ComboBoxMaps.SelectionChanged += comboBoxMaps_SelectionChanged;
                }
                catch
                {
                }
                Enable(true);
            }
            catch { }
        }

        private void ButtonRemovePath(object sender, RoutedEventArgs e)
        {
            try
            {
                // Acts only when the path is a List of Vector3. The same null-then-rebind step
                // refreshes the view.
                var items = ListBoxPathes.ItemsSource as List<Vector3>;

                if (items != null && ListBoxPathes.SelectedItem != null)
                {
                    items.Remove((Vector3)ListBoxPathes.SelectedItem);
                    ListBoxPathes.ItemsSource = null;
                    ListBoxPathes.ItemsSource = items;
                }
            }
            catch { }
        }

        private void ButtonAddPath(object sender, RoutedEventArgs e)
        {
            try
            {
                var items = ListBoxPathes.ItemsSource as List<Vector3>;

                // A point is added only while the game is connected, and it is the player's
                // current position. Selecting it shows where it was appended.
                if (items != null && Conditions.InGameAndConnected)
                {
                    Vector3 position = ObjectManager.ObjectManager.Me.Position;
                    items.Add(position);
                    ListBoxPathes.ItemsSource = null;
                    ListBoxPathes.ItemsSource = items;
                    ListBoxPathes.SelectedItem = position;
                }
            }
            catch { }
        }

        private void comboBoxMaps_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                var item = ListBoxCores.SelectedItem as OffMeshConnection;

                if (item != null && ComboBoxMaps.SelectedValue is ContinentId)
                {
                    // Reverses the conversion in listBoxCores_SelectionChanged: enum to uint to
                    // int.
                    item.ContinentId = (int)(uint)(ContinentId)ComboBoxMaps.SelectedValue;
                }
            }
            catch { }
        }

        private void textBoxName_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                var item = ListBoxCores.SelectedItem as OffMeshConnection;

                if (item != null)
                {
                    // Each text change renames the selected connection at once.
                    item.Name = TextBoxName.Text;
                }
            }
            catch { }
        }
    }
}
