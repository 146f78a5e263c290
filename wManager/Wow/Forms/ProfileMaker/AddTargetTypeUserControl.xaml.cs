/*
 * Builds a blacklist of NPC types, keyed by entry id, in a DataGrid bound directly to a list of
 * BlackNpcType records. Initialization binds an empty list. The select button adds the current
 * game target's entry and name unless that entry is already there. The getter returns the grid's
 * own list, so the click handler adds to it and assigns it back to refresh the view.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using robotManager;
using robotManager.Helpful;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;

namespace wManager.Wow.Forms.ProfileMaker
{
    public partial class AddTargetTypeUserControl
    {
        public AddTargetTypeUserControl()
        {
            InitializeComponent();
            TranslateMe();
            Initialization();

        }
        public System.Collections.Generic.List<BlackListSerializable.BlackNpcType> BlackNpcTypes
        {
            get
            {
                try
                {
                    // A null source gives null. Any other list type makes the cast throw, which is
                    // logged and answered with an empty list.
                    return (System.Collections.Generic.List<BlackListSerializable.BlackNpcType>) DataGridNpc.ItemsSource;
                }
                catch (Exception exception)
                {
                    Logging.WriteError("Npc get options : " + exception, true);
                }
                return new System.Collections.Generic.List<BlackListSerializable.BlackNpcType>();
            }
            set
            {
                try
                {
                    // Setting null first makes the grid bind again when the same list is assigned,
                    // since List<T> sends no change notifications.
                    DataGridNpc.ItemsSource = null;
                    DataGridNpc.ItemsSource = value;
                }
                catch (Exception exception)
                {
                    Logging.WriteError("Npc set options : " + exception, true);
                }
            }
        }
        private void TranslateMe()
        {
            _labelExplain.Translate();
        }
        private void Initialization()
        {
            BlackNpcTypes = new System.Collections.Generic.List<BlackListSerializable.BlackNpcType>();
        }
        public void Close()
        {
        }
        

        private void OnClickSelectNpc(object sender, RoutedEventArgs e)
        {
            if (!Conditions.InGameAndConnected) return;
            if (!ObjectManager.ObjectManager.Target.IsValid) return;
            var npcList = BlackNpcTypes;
            int entry = ObjectManager.ObjectManager.Target.Entry;
            // Duplicates are judged by entry id only, so two NPCs that share an entry count as
            // one.
            bool exist = npcList.Any(n => n.EntryId == entry);

            if (exist)
            {
                MessageBox.Show(Translate.Get("Npc already exists"));
                return;
            }
            npcList.Add(new BlackListSerializable.BlackNpcType
                        {
                            EntryId = ObjectManager.ObjectManager.Target.Entry,
                            NameNpc = ObjectManager.ObjectManager.Target.Name
                        });
            BlackNpcTypes = npcList;
        }
    }
}
