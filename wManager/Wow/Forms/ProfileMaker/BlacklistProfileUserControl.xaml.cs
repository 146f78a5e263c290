/*
 * Builds a list of blackspots, areas with a radius around the player's position, shown in a
 * DataGrid bound directly to Blackspot records. The add handler checks the radius typed in
 * TXbLACKLIST. It then adds a spot at the player's X, Y and Z with the current continent, and
 * assigns the list back so the grid refreshes. The Blacklist getter hands out the grid's own list,
 * and a source of another type is logged and replaced by an empty list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using robotManager;
using robotManager.Helpful;
using wManager.Wow.Class;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;

namespace wManager.Wow.Forms.ProfileMaker
{

    public partial class BlacklistProfileUserControl : UserControl
    {
        public BlacklistProfileUserControl()
        {
            InitializeComponent();
            TranslateMe();
            Initialization();

        }

        public System.Collections.Generic.List<BlackListSerializable.Blackspot> Blacklist
        {
            get
            {
                try
                {
                    // Returns the bound list itself, not a copy, so AddToList appends to the live
                    // data.
                    return (System.Collections.Generic.List<BlackListSerializable.Blackspot>)DataGridBlackList.ItemsSource;
                }
                catch (Exception exception)
                {
                    Logging.WriteError("Blacklist get options : " + exception, true);
                }
                return new System.Collections.Generic.List<BlackListSerializable.Blackspot>();
            }
            set
            {
                try
                {
                    DataGridBlackList.ItemsSource = null;
                    DataGridBlackList.ItemsSource = value;
                }
                catch (Exception exception)
                {
                    Logging.WriteError("Blacklist set options : " + exception, true);
                }
            }
        }
        private void TranslateMe()
        {
            _labelExplain.Translate();
            _labelExplain1.Translate();
        }

        private void Initialization()
        {
            Blacklist = new System.Collections.Generic.List<BlackListSerializable.Blackspot>();
        }
        public void Close()
        {
        }
        

        private void AddToList(object sender, RoutedEventArgs e)
        {
            double radius = Others.ParseDouble(TXbLACKLIST.Text);
            // Text that parses to zero or less is refused before the game check, so this message
            // shows even when not connected.
            if (radius <= 0)
            {
                MessageBox.Show(Translate.Get("The radius is incorrect"));
                return;
            }
            if (!Conditions.InGameAndConnected) return;
                var blackLists = Blacklist;
                // Example: typing 15 stores Radius 15f around the player. The continent id is cast
                // to the ContinentId enum.
                blackLists.Add(new BlackListSerializable.Blackspot
                {
                    X = ObjectManager.ObjectManager.Me.Position.X,
                    Y = ObjectManager.ObjectManager.Me.Position.Y,
                    Z = ObjectManager.ObjectManager.Me.Position.Z,
                    Radius = (float) radius,
                    Continent = (Enums.ContinentId) Usefuls.ContinentId
                });
                // The setter clears ItemsSource first, so assigning the same list again makes the
                // grid show the new row.
                Blacklist = blackLists;
        }
    }
}
