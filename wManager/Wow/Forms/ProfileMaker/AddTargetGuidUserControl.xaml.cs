/*
 * Collects NPC guids in one DataGrid, either as bare 64-bit values or as blacklist NPC records.
 * GuidTarget wraps each ulong in a MyInt128 row, and BlackNpcTarget binds a list of BlackNpc
 * directly. Initialization starts in guid mode with an empty list, and a host that assigns
 * BlackNpcTarget switches the grid to record mode. The select button reads the current game target
 * and adds it in whichever mode the grid's list type shows. A target that is already in the list
 * is not added again.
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
    public partial class AddTargetGuidUserControl
    {
        public AddTargetGuidUserControl()
        {
            InitializeComponent();
            TranslateMe();
            Initialization();

        }
        // used for show data into datagrid
        public class MyInt128
        {
            /// <summary>
            /// Exposed as a property so the grid can show it in a column. A public parameterless
            /// constructor, like the one below that gives zero, is what lets a DataGrid create new
            /// rows.
            /// </summary>
            public ulong Value { get; set; }
            public MyInt128(ulong value)
            {
                Value = value;
            }
            public MyInt128()
            {
                Value = 0;
            }
        }
        public System.Collections.Generic.List<UInt64> GuidTarget
        {
            get
            {
                try
                {
                    // Builds a fresh list, so changes to the returned list reach the screen only
                    // when it is assigned back. A null source or a list of BlackNpc makes this
                    // throw, and the error is logged and an empty list returned. Example: rows 5
                    // and 9 give [5, 9].
                    return (from e in
                    (System.Collections.Generic.List<MyInt128>)DataGridInt.ItemsSource
                            select e.Value).ToList();
                }
                catch (Exception exception)
                {
                    Logging.WriteError("GuidTarget get options : " + exception, true);
                }
                return new System.Collections.Generic.List<UInt64>();
            }
            set
            {
                try
                {
                    // used for visualization purpose into datagrid
                    System.Collections.Generic.List<MyInt128> valueMy128List = new System.Collections.Generic.List<MyInt128>();
                    valueMy128List.AddRange((from e in value select new MyInt128(e)).ToList());
                    // Clearing first makes the grid bind again, because List<T> raises no change
                    // notifications.
                    DataGridInt.ItemsSource = null;
                    DataGridInt.ItemsSource = valueMy128List;
                }
                catch (Exception exception)
                {
                    Logging.WriteError("GuidTarget set options : " + exception, true);
                }
            }
        }
        public System.Collections.Generic.List<BlackListSerializable.BlackNpc> BlackNpcTarget
        {
            get
            {
                try
                {
                    // Returns the grid's own list, not a copy. A null source casts to null, and a
                    // list of MyInt128 throws, which leads to an empty list.
                    return (System.Collections.Generic.List<BlackListSerializable.BlackNpc>)DataGridInt.ItemsSource;
                }
                catch (Exception exception)
                {
                    Logging.WriteError("BlackNpcTarget get options : " + exception, true);
                }
                return new System.Collections.Generic.List<BlackListSerializable.BlackNpc>();
            }
            set
            {
                try
                {
                    DataGridInt.ItemsSource = null;
                    DataGridInt.ItemsSource = value;
                }
                catch (Exception exception)
                {
                    Logging.WriteError("BlackNpcTarget set options : " + exception, true);
                }
            }
        }
        private void TranslateMe()
        {
            _labelExplain.Translate();
        }
        private void Initialization()
        {
            GuidTarget = new System.Collections.Generic.List<UInt64>();
        }
        public void Close()
        {
        }
        


        private void OnClickSelectNpc(object sender, RoutedEventArgs e)
        {
            if (!Conditions.InGameAndConnected) return;
            if (!ObjectManager.ObjectManager.Target.IsValid) return;
            if (DataGridInt.ItemsSource == null) return;
            // The runtime list type picks the mode: BlackNpc records if a host assigned
            // BlackNpcTarget, plain guids otherwise.
            if (DataGridInt.ItemsSource.GetType() == typeof(System.Collections.Generic.List<BlackListSerializable.BlackNpc>))
            {
                var npcList = BlackNpcTarget;
                ulong selectedNpc = ObjectManager.ObjectManager.Target.Guid;
                // Stored guids are in the form ToStringGuidFormatStatic produces, so each one goes
                // back through ToULong before it is compared with the target's guid.
                bool exist = npcList.Any(n => BlackListSerializable.BlackNpc.ToULong(n.GuidNpc) == selectedNpc);
                if (exist)
                {
                    MessageBox.Show(Translate.Get("Npc already exists"));
                    return;
                }
                npcList.Add(new BlackListSerializable.BlackNpc()
                {
                    GuidNpc = BlackListSerializable.BlackNpc.ToStringGuidFormatStatic(selectedNpc),
                    NameNpc = ObjectManager.ObjectManager.Target.Name
                });
                BlackNpcTarget = npcList;
            }
            else
            {
                var npcList = GuidTarget;
                ulong selectedNpc = ObjectManager.ObjectManager.Target.Guid;
                bool exist = npcList.Contains(selectedNpc);
                if (exist)
                {
                    MessageBox.Show(Translate.Get("Npc already exists"));
                    return;
                }
                npcList.Add(selectedNpc);
                GuidTarget = npcList;
            }
        }
    }
}
