/*
 * Records NPCs or game objects, each tagged with a chosen NpcType, in a DataGrid bound to a list
 * of Npc records. Initialization binds an empty list and fills SelectedType with every NpcType
 * value, with None selected. On click, an empty name field means the current game target is used.
 * Otherwise the name is searched among game objects first and then among units, and the nearest
 * match is used. Each record gets the current continent and a Neutral faction, and the list is
 * assigned back to refresh the grid.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using robotManager;
using robotManager.Helpful;
using wManager.Wow.Class;
using wManager.Wow.ObjectManager;
using Conditions = wManager.Wow.Helpers.Conditions;

namespace wManager.Wow.Forms.ProfileMaker {
    public partial class NpcUserControl {
        public NpcUserControl() {
            InitializeComponent();
            TranslateMe();
            Initialization();
        }

        public System.Collections.Generic.List<Npc> NpcList {
            get {
                try {
                    // Returns the bound list itself. A source that is not a List<Npc> makes the
                    // cast throw, which is logged and answered with an empty list.
                    return (System.Collections.Generic.List<Npc>) DataGridNpc.ItemsSource;
                }
                catch (Exception exception) {
                    Logging.WriteError("Npc get options : " + exception, true);
                }
                return new System.Collections.Generic.List<Npc>();
            }
            set {
                try {
                    DataGridNpc.ItemsSource = null;
                    DataGridNpc.ItemsSource = value;
                }
                catch (Exception exception) {
                    Logging.WriteError("Npc set options : " + exception, true);
                }
            }
        }

        private void TranslateMe() {
            _labelExplain.Translate();
            _labelExplain1.Translate();
            _labelType.Translate();
            _labelExplain2.Translate();
        }

        private void Initialization() {
            NpcList = new System.Collections.Generic.List<Npc>();
            foreach (var npcType in Enum.GetValues(typeof (Npc.NpcType))) {
                // Items are the enum values, so their ToString gives the names that Enum.TryParse
                // reads back on click.
                SelectedType.Items.Add(npcType);
            }
            SelectedType.SelectedItem = Npc.NpcType.None;
        }

        public void Close() {
        }

        private void OnClickSelectNpc(object sender, RoutedEventArgs e) {
            if (!Conditions.InGameAndConnected) return;
            if (string.IsNullOrWhiteSpace(txt_Name.Text)) {
                var target = ObjectManager.ObjectManager.Target;
                if (!target.IsValid) return;
                // Parsing is case-sensitive, since ignoreCase is false. On failure a message is
                // shown and nothing is added.
                if (!Enum.TryParse(SelectedType.SelectedItem.ToString(), false, out Npc.NpcType type)) {
                    MessageBox.Show(Translate.Get("Type unknown"));
                    return;
                }
                var listNpc = NpcList;
                listNpc.Add(new Npc {
                    Position = target.Position,
                    ContinentId = (Enums.ContinentId) Wow.Helpers.Usefuls.ContinentId,
                    Entry = target.Entry,
                    Faction = Npc.FactionType.Neutral,
                    Name = target.Name,
                    CanFlyTo = target.IsOutdoors,
                    Type = type
                });
                NpcList = listNpc;
            }
            else {
                // Game objects come first: units are searched only when no game object is found,
                // and if neither is found a message ends the click.
                var gObject = ObjectManager.ObjectManager.GetNearestWoWGameObject(
                    ObjectManager.ObjectManager.GetWoWGameObjectByName(txt_Name.Text), true, true);
                // Starts as WoWUnit(0), so the IsValid checks below can run even when the unit
                // search was skipped.
                var unit = new WoWUnit(0);
                if (!gObject.IsValid) {
                    unit = ObjectManager.ObjectManager.GetNearestWoWUnit(
                        ObjectManager.ObjectManager.GetWoWUnitByName(txt_Name.Text), true);
                    if (!unit.IsValid) {
                        MessageBox.Show(Translate.Get("Npc not found"));
                        return;
                    }
                }

                if (!Enum.TryParse(SelectedType.SelectedItem.ToString(), false, out Npc.NpcType type)) {
                    MessageBox.Show(Translate.Get("Type unknown"));
                    return;
                }
                var listNpc = NpcList;
                // Fields shared by both sources are set here; position, entry and name come from
                // whichever object was found.
                var tmpNpc = new Npc {
                    ContinentId = (Enums.ContinentId) Wow.Helpers.Usefuls.ContinentId,
                    Faction = Npc.FactionType.Neutral,
                    Type = type
                };
                if (gObject.IsValid) {
                    tmpNpc.Position = gObject.Position;
                    tmpNpc.Entry = gObject.Entry;
                    tmpNpc.Name = gObject.Name;
                }

                if (unit.IsValid) {
                    tmpNpc.Position = unit.Position;
                    tmpNpc.Entry = unit.Entry;
                    tmpNpc.Name = unit.Name;
                    // CanFlyTo comes from IsOutdoors only for units, so a game object leaves it at
                    // its default.
                    tmpNpc.CanFlyTo = unit.IsOutdoors;
                }
                listNpc.Add(tmpNpc);
                NpcList = listNpc;
            }
        }

        /// <summary>
        /// String headers are passed through Others.ReplaceUpperCharBySpaceChar, and any other
        /// header object stays as generated.
        /// </summary>
        private void OnAutoGenerateColumns(object sender, DataGridAutoGeneratingColumnEventArgs e) {
            if (e.Column.Header is string) {
                e.Column.Header = Others.ReplaceUpperCharBySpaceChar(e.Column.Header as string);
            }
        }
    }
}
