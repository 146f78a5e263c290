/*
 * Collects entry ids in a DataGrid, wrapping each int in a MyInt row. By default the add button,
 * and the Alt+B hotkey when global shortcuts are on, take the entry of the current game target.
 * After Settings(false) that button is hidden and the hotkey released. In its place, the nearest
 * game object with the name typed in txt_Name is added. Both paths read TargetEntries, refuse a
 * duplicate, append the entry and assign the list back to refresh the grid.
 */
using System;
using System.Linq;
using System.Windows;
using robotManager;
using robotManager.Helpful;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;

namespace wManager.Wow.Forms.ProfileMaker
{
    public partial class AddTargetUserControl
    {
        /// <summary>
        /// Holds the Alt+B registration, which is released by Settings(false) or by Close.
        /// </summary>
        private readonly KeyboardHook _hookKeybindingsAdd = new KeyboardHook();

        /// <summary>
        /// Only false changes anything; true keeps the layout set by Initialization.
        /// </summary>
        public void Settings(bool isWowUnit)
        {
            if (!isWowUnit)
            {
                GetPosition.Visibility = Visibility.Visible;
                OnClickAddTarget.Visibility = Visibility.Hidden;
                _hookKeybindingsAdd.Dispose();
            }
        }

        public AddTargetUserControl()
        {
            InitializeComponent();
            TranslateMe();
            Initialization();

        }
        public class MyInt
        {
            public int Entry { get; set; }
            public MyInt(int value)
            {
                Entry = value;
            }
            public MyInt()
            {
                Entry = 0;
            }
        }
        public System.Collections.Generic.List<int> TargetEntries
        {
            get
            {
                try
                {
                    // Returns a new int list, so additions reach the grid only when assigned back.
                    // A null or foreign source throws, is logged, and yields an empty list.
                    return (from e in
                                (System.Collections.Generic.List<MyInt>)DataGridNpc.ItemsSource
                            select e.Entry).ToList();
                }
                catch (Exception exception)
                {
                    Logging.WriteError("Npc get options : " + exception, true);
                }
                return new System.Collections.Generic.List<int>();
            }
            set
            {
                try
                {
                    System.Collections.Generic.List<MyInt> temp = new System.Collections.Generic.List<MyInt>();
                    temp.AddRange((from e in value select new MyInt(e)).ToList());
                    DataGridNpc.ItemsSource = null;
                    DataGridNpc.ItemsSource = temp;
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
            _labelExplain1.Translate();
            _labelExplain2.Translate();
        }
        private void Initialization()
        {
            // Hidden at start, so the control begins in target mode until Settings(false) shows
            // it.
            GetPosition.Visibility = Visibility.Hidden;
            TargetEntries = new System.Collections.Generic.List<int>();
            if (wManagerGlobalSetting.CurrentSetting.UseShortcuts)
            {
                _hookKeybindingsAdd.KeyPressed += OnKeyPressed;
                _hookKeybindingsAdd.RegisterHotKey(ModifierKeys.Alt, System.Windows.Forms.Keys.B);
            }

        }

        private void OnKeyPressed(object sender, KeyPressedEventArgs e)
        {
            // A hotkey has no RoutedEventArgs, so null is passed; OnClickSelectNpc never reads it.
            OnClickSelectNpc(sender, null);
        }

        public void Close()
        {
            // Any exception from Dispose is swallowed, so closing cannot fail here.
            try { _hookKeybindingsAdd.Dispose(); }
            catch { }
        }

        private void OnClickSelectNpc(object sender, RoutedEventArgs e)
        {
            if (!Conditions.InGameAndConnected) return;
            if (!ObjectManager.ObjectManager.Target.IsValid) return;
            var npcList = TargetEntries;
            var selectedNpc = ObjectManager.ObjectManager.Target.Entry;
            bool exist = npcList.Contains(selectedNpc);

            if (exist)
            {
                MessageBox.Show(Translate.Get("Npc already exists"));
                return;
            }
            npcList.Add(selectedNpc);
            TargetEntries = npcList;
        }

        private void OnClickGetPosition(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_Name.Text)) return;
            // Takes the nearest of the game objects matching the typed name. Its entry goes into
            // the same list as target entries and follows the same duplicate rule.
            WoWGameObject gObject = ObjectManager.ObjectManager.GetNearestWoWGameObject(ObjectManager.ObjectManager.GetWoWGameObjectByName(txt_Name.Text), true, true);
            if (gObject.IsValid)
            {
                var npcList = TargetEntries;
                var selectedNpc = gObject.Entry;
                bool exist = npcList.Contains(selectedNpc);

                if (exist)
                {
                    MessageBox.Show(Translate.Get("Npc already exists"));
                    return;
                }
                npcList.Add(selectedNpc);
                TargetEntries = npcList;
            }
        }
    }
}
