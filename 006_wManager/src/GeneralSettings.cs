using System;
using System.Drawing;
using robotManager.Helpful;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace wManager
{
    public partial class GeneralSettings : Form
    {
        private System.ComponentModel.IContainer components;
        private Button button1;
        private Button button2;
        private Button button3;
        private ToolTip toolTip1;
        private PictureBox pictureBox1;
        private TabPage tabPage1;
        private Label label1;
        private CheckBox checkBox1;
        private Label label2;
        private NumericUpDown numericUpDown1;
        private Label label3;
        private NumericUpDown numericUpDown2;
        private Label label4;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel3;
        private NumericUpDown numericUpDown3;
        private Label label5;
        private TabPage tabPage2;
        private Panel panel1;
        private Label label6;
        private Label label7;
        private PropertyGrid propertyGridEvents;
        private Label label8;
        private PropertyGrid propertyGridBlackout;
        private Label label9;
        private PropertyGrid propertyGridMacro;
        private PropertyGrid propertyGridPacketsBefore;
        private TabPage tabPage3;
        private CheckBox checkBox2;
        private Label label10;
        private NumericUpDown numericUpDown4;
        private Label label11;
        private NumericUpDown numericUpDown5;
        private Label label12;
        private CheckBox checkBox3;
        private Button button4;
        private CheckBox checkBox4;
        private Label label13;
        private NumericUpDown numericUpDown6;
        private Label label14;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private Label label15;
        private Label label16;
        private CheckBox checkBox7;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private CheckBox checkBox8;
        private Label label22;
        private CheckBox checkBox9;
        private Label label23;
        private Label label24;
        private CheckBox checkBox10;
        private CheckBox checkBox11;
        private NumericUpDown numericUpDown7;
        private Label label25;
        private NumericUpDown numericUpDown8;
        private Label label26;
        private NumericUpDown numericUpDown9;
        private Label label27;
        private NumericUpDown numericUpDown10;
        private Label label28;
        private Label label29;
        private CheckBox checkBox12;
        private TabPage tabPage4;
        private Label label30;
        private CheckBox checkBox13;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private Label label31;
        private Label label32;
        private CheckBox checkBox14;
        private CheckBox checkBox15;
        private CheckBox checkBox16;
        private CheckBox checkBox17;
        private CheckBox checkBox18;
        private Label label33;
        private Label label34;
        private CheckBox checkBox19;
        private Label label35;
        private TabPage tabPage5;
        private Label label36;
        private NumericUpDown numericUpDown11;
        private CheckBox checkBox20;
        private Label label37;
        private CheckBox checkBox21;
        private TextBox textBox5;
        private TextBox textBox6;
        private Label label38;
        private CheckBox checkBox22;
        private CheckBox checkBox23;
        private CheckBox checkBox24;
        private CheckBox checkBox25;
        private CheckBox checkBox26;
        private Label label39;
        private CheckBox checkBox27;
        private Label label40;
        private CheckBox checkBox28;
        private NumericUpDown numericUpDown12;
        private Label label41;
        private NumericUpDown numericUpDown13;
        private Label label42;
        private Label label43;
        private TabPage tabPage6;
        private TextBox textBox7;
        private TextBox textBox8;
        private TextBox textBox9;
        private Label label44;
        private Label label45;
        private CheckBox checkBox29;
        private Label label46;
        private Label label47;
        private TabPage tabPage7;
        private Label label48;
        private CheckBox checkBox30;
        private Label label49;
        private CheckBox checkBox31;
        private Label label50;
        private CheckBox checkBox32;
        private Label label51;
        private CheckBox checkBox33;
        private Label label52;
        private TextBox textBox10;
        private TextBox textBox11;
        private TextBox textBox12;
        private TextBox textBox13;
        private Label label53;
        private CheckBox checkBox34;
        private NumericUpDown numericUpDown14;
        private Label label54;
        private Label label55;
        private CheckBox checkBox35;
        private Label label56;
        private Label label57;
        private CheckBox checkBox36;
        private NumericUpDown numericUpDown15;
        private Label label58;
        private Label label59;
        private CheckBox checkBox37;
        private Label label60;
        private Label label61;
        private CheckBox checkBox38;
        private Label label62;
        private Label label63;
        private CheckBox checkBox39;
        private Label label64;
        private CheckBox checkBox40;
        private NumericUpDown numericUpDown16;
        private Label label65;
        private NumericUpDown numericUpDown17;
        private Label label66;
        private Label label67;
        private CheckBox checkBox41;
        private Label label68;
        private CheckBox checkBox42;
        private Label label69;
        private CheckBox checkBox43;
        private Label label70;
        private CheckBox checkBox44;
        private NumericUpDown numericUpDown18;
        private Label label71;
        private Label label72;
        private CheckBox checkBox45;
        private TabPage tabPage8;
        private Label label73;
        private Label label74;
        private CheckBox checkBox46;
        private CheckBox checkBox47;
        private CheckBox checkBox48;
        private Label label75;
        private Label label76;
        private NumericUpDown numericUpDown19;
        private TextBox textBox14;
        private TextBox textBox15;
        private Label label77;
        private Label label78;
        private Label label79;
        private NumericUpDown numericUpDown20;
        private Label label80;
        private TabPage tabPage9;
        private Label label81;
        private CheckBox checkBox49;
        private Label label82;
        private TextBox textBox16;
        private TextBox textBox17;
        private TextBox textBox18;
        private Label label83;
        private Label label84;
        private CheckBox checkBox50;
        private NumericUpDown numericUpDown21;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label88;
        private CheckBox checkBox51;
        private TabPage tabPage10;
        private CheckBox checkBox52;
        private CheckBox checkBox53;
        private CheckBox checkBox54;
        private CheckBox checkBox55;
        private CheckBox checkBox56;
        private CheckBox checkBox57;
        private CheckBox checkBox58;
        private Button button5;
        private CheckBox checkBox59;
        private CheckBox checkBox60;
        private Button button6;
        private CheckBox checkBox61;
        private CheckBox checkBox62;
        private CheckBox checkBox63;
        private CheckBox checkBox64;
        private Label label89;
        private ComboBox comboBoxBlackout;
        private Button button7;
        private TabControl tabControl1;
        private TabPage tabPage11;
        private NumericUpDown numericUpDown22;
        private Label label90;
        private CheckBox checkBox65;
        private CheckBox checkBox66;
        private CheckBox checkBox67;
        private CheckBox checkBox68;
        private TabPage tabPage12;
        private Label label91;
        private CheckBox checkBox69;
        private NumericUpDown numericUpDown23;
        private Label label92;
        private Label label93;
        private CheckBox checkBox70;
        private Label label94;
        private CheckBox checkBox71;
        private Label label95;
        private CheckBox checkBox72;
        private NumericUpDown numericUpDown24;
        private Label label96;
        private CheckBox checkBox73;
        private CheckBox checkBox74;
        private CheckBox checkBox75;
        private Label label97;
        private CheckBox checkBox76;
        private GroupBox groupBox1;
        private CheckBox checkBox77;
        private CheckBox checkBox78;
        private CheckBox checkBox79;
        private CheckBox checkBox80;
        private CheckBox checkBox81;
        private wManagerSetting.MyMacro _myMacroNoBlackList = new wManagerSetting.MyMacro();
        private wManagerSetting.MyMacro _myMacro = new wManagerSetting.MyMacro();
        private wManagerSetting.MyMacro _myMacro2 = new wManagerSetting.MyMacro();
        private wManagerSetting.MyMacro _myMacro3 = new wManagerSetting.MyMacro();

        public GeneralSettings()
        {
            // Everything below runs inside one try. If any step throws, the later steps are
            // skipped but the form still opens. For example, if the Settings folder is missing,
            // GetFiles throws, so the drop-down stays empty and none of the four property grids
            // get their objects.
            try
            {
                // The control fields stay null until this call creates them, so the language and
                // setting steps below must come after it.
                InitializeComponent();
                RefreshLanguage();
                // Settings are loaded after the language is applied. Run in the other order, any
                // caption or control text set while loading would be overwritten by the language
                // captions.
                LoadSetting(wManagerSetting.CurrentSetting);

                // List the blacklist and macro setting files.
                string[] files = System.IO.Directory.GetFiles(Application.StartupPath + "\\Settings\\", "*.xml");
                // The "*.xml" search can also return files whose extension only starts with xml.
                // The suffix tests below keep just the wanted names.
                foreach (string name in files)
                {
                    // The suffix tests ignore case. Because they test the end of the name, they
                    // also match longer names, such as anything ending in "macro.xml". A file
                    // matching more than one suffix is still added only once, since each file is
                    // tested in one condition.
                    if (name.EndsWith("blackout.xml", true, System.Globalization.CultureInfo.CurrentCulture) ||
                        name.EndsWith("macro.xml", true, System.Globalization.CultureInfo.CurrentCulture) ||
                        name.EndsWith("macro2.xml", true, System.Globalization.CultureInfo.CurrentCulture) ||
                        name.EndsWith("InternalBlackList.xml", true, System.Globalization.CultureInfo.CurrentCulture))
                    {
                        // Only the file name relative to the Settings folder is shown. For
                        // example, StartupPath\Settings\macro.xml becomes "macro.xml". The prefix
                        // is built exactly as it was passed to GetFiles, so the case-sensitive
                        // Replace finds it.
                        comboBoxBlackout.Items.Add(name.Replace(Application.StartupPath + "\\Settings\\", ""));
                    }
                }

                // Propertygrids
                propertyGridEvents.SelectedObject = _myMacroNoBlackList;
                // Each grid is bound to its own MyMacro instance, created in the field
                // initializers before this body runs. Edits made in one grid never show up in
                // another.
                propertyGridBlackout.SelectedObject = _myMacro;
                propertyGridMacro.SelectedObject = _myMacro2;
                propertyGridPacketsBefore.SelectedObject = _myMacro3;
            }
            catch (Exception e)
            {
                // The exception is concatenated, so its type, message and stack trace are all
                // logged.
                Logging.WriteError("GeneralSettings(): " + e, true);
            }
        }

        /// <summary>
        /// Gives the control a tooltip holding its full text, but only when that text is measured
        /// wider than the control. For example, text measuring 180 px in a 150 px wide control gets
        /// a tooltip, while 140 px does not. A tooltip set earlier is never removed here, even if
        /// the text later fits.
        /// </summary>
        private void toolTipInformation(Control control)
        {
            // Measuring needs a Graphics object. It is disposed as soon as the measurement is
            // done.
            using (Graphics g = this.CreateGraphics())
            {
                // Only the control's own width is compared, with no allowance for padding or
                // borders. Text that just fits may still be clipped and get no tooltip.
                if (g.MeasureString(control.Text, control.Font).Width > (control.Width))
                {
                    toolTip1.SetToolTip(control, control.Text);
                }
            }
        }
    }
}
