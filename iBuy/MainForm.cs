/*
 * Builds the iBuy settings window over the iBuySettings instance that is current when the form is
 * created. A grid bound to the vendor list fills the middle of the form. A table above it edits
 * the name, count and buy count for food, drink and ammunition. A row below edits one draft
 * vendor. Every field writes to its settings property as soon as it changes, so nothing needs
 * applying before Add vendor or Save. Add vendor copies the draft into a new Vendors entry, and
 * Save writes the settings and logs whether that worked.
 */
using System.Reflection;
using System.Windows.Forms;
using robotManager.Helpful;

namespace iBuy
{
    /// <summary>The settings window: food, drink and ammunition to keep, the vendor list, and one new vendor entry to add.</summary>
    public class MainForm : Form
    {
        private readonly iBuySettings _settings = iBuySettings.CurrentSetting;

        public MainForm()
        {
            Text = "iBuy";
            Width = 760;
            Height = 480;
            // The grid is added before the top and bottom panels. WinForms docks the most recently
            // added controls first, so the Fill grid takes only the space the panels leave. Rows
            // are added only through the Add vendor button.
            Controls.Add(new DataGridView { Name = "Vendors", Dock = DockStyle.Fill, AllowUserToAddRows = false, DataSource = _settings._vendors });
            // With four columns, the four headers make the first row and each item then fills one
            // row: label, name box, count and buy count.
            var items = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 4 };
            foreach (string header in new[] { "", "Name", "Count", "Buy count" })
                items.Controls.Add(new Label { Text = header, AutoSize = true });
            foreach (string item in new[] { "Food", "Drink", "Ammo" })
            {
                items.Controls.Add(new Label { Text = item, AutoSize = true, Anchor = AnchorStyles.Left });
                // Property names are built by concatenation, e.g. FoodName, DrinkCount,
                // AmmoBuyCount. Each must exist on iBuySettings, as a string for TextField and an
                // int for Number, or the helper throws while the form is being built.
                items.Controls.Add(TextField(item + "Name", 220));
                items.Controls.Add(Number(item + "Count"));
                items.Controls.Add(Number(item + "BuyCount"));
            }
            var vendor = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            // Property names and labels alternate and are read two at a time. Names ending in
            // "Name" (npcName, ammoName) get a text box, and the rest get a number box.
            string[] fields = { "npcName", "Vendor", "npcId", "Entry", "npcX", "X", "npcY", "Y", "npcZ", "Z", "minLevel", "Min level", "ammoName", "Item" };
            for (int i = 0; i < fields.Length; i += 2)
            {
                vendor.Controls.Add(new Label { Text = fields[i + 1], AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
                vendor.Controls.Add(fields[i].EndsWith("Name") ? TextField(fields[i], 130) : Number(fields[i]));
            }
            var add = new Button { Name = "Add", Text = "Add vendor", AutoSize = true };
            // Reads the draft values at click time; ammoName becomes vendorItem. The draft is not
            // cleared, so clicking twice adds two equal entries.
            add.Click += (o, e) => _settings._vendors.Add(new Vendors
            {
                npcName = _settings.npcName, npcId = _settings.npcId, npcX = _settings.npcX, npcY = _settings.npcY,
                npcZ = _settings.npcZ, minLevel = _settings.minLevel, vendorItem = _settings.ammoName
            });
            var save = new Button { Name = "Save", Text = "Save", AutoSize = true };
            save.Click += (o, e) => Logging.Write(_settings.Save() ? "[iBuy] Settings saved." : "[iBuy] Settings not saved.");
            vendor.Controls.Add(add);
            vendor.Controls.Add(save);
            Controls.Add(items);
            Controls.Add(vendor);
        }

        // By hand, not through DataBindings: those find properties ignoring case, and ammoName would edit AmmoName.
        private Control TextField(string property, int width)
        {
            PropertyInfo p = typeof(iBuySettings).GetProperty(property);
            // The initial text is set before TextChanged is attached, so filling the box writes
            // nothing back. After that, every keystroke is stored.
            var box = new TextBox { Name = property, Width = width, Text = (string)p.GetValue(_settings) };
            box.TextChanged += (o, e) => p.SetValue(_settings, box.Text);
            return box;
        }

        private Control Number(string property)
        {
            PropertyInfo p = typeof(iBuySettings).GetProperty(property);
            // Value is set before ValueChanged is attached, as in TextField. A stored value
            // outside ±100000 makes this assignment throw.
            var number = new NumericUpDown { Name = property, Minimum = -100000, Maximum = 100000, Width = 75, Value = (int)p.GetValue(_settings) };
            // The decimal Value is cast back to int for the property.
            number.ValueChanged += (o, e) => p.SetValue(_settings, (int)number.Value);
            return number;
        }
    }
}
