/*
 * Checks that the general settings form lists a macro file from the Settings folder and loads it
 * into a property grid on request. On closing, the form writes both the edited macro and
 * wManagerSetting back to disk.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using robotManager.Helpful;
using wManager;
using Xunit;

namespace Tests
{
    public class GeneralSettingsTests
    {
        private static T Control<T>(GeneralSettings form, string field)
        {
            // Reads a private instance field by name, which gives the test the form's controls.
            // The names are used exactly as the form declares them.
            return (T)typeof(GeneralSettings).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void ListedMacroFileLoadsIntoItsGridAndClosingSavesItAndTheSetting()
        {
            string file = Path.Combine(Application.StartupPath, "Settings", "Testmacro.xml");
            XmlSerializer.Serialize(file, new wManagerSetting.MyMacro { Name = "old" });
            // With the setting file deleted, only closing the form can create the file read
            // afterwards. RandomJumping = true marks it as this test's setting.
            File.Delete(wManagerSetting.FilePath);
            wManagerSetting.CurrentSetting = new wManagerSetting { RandomJumping = true };
            using (var form = new GeneralSettings())
            {
                form.Show();
                ComboBox files = Control<ComboBox>(form, "_giafiuxoavailAm");
                // Single requires exactly one listed entry ending in Testmacro.xml.
                files.Text = files.Items.Cast<string>().Single(f => f.EndsWith("Testmacro.xml"));
                Control<Button>(form, "_amekaqaudekea").PerformClick();
                var macro = (wManagerSetting.MyMacro)Control<PropertyGrid>(form, "_ipauhuilipubea").SelectedObject;
                Assert.Equal("old", macro.Name);
                macro.Name = "new";
                form.Close();
            }
            Assert.Equal("new", XmlSerializer.Deserialize<wManagerSetting.MyMacro>(file).Name);
            Assert.True(Settings.Load<wManagerSetting>(wManagerSetting.FilePath).RandomJumping);
            File.Delete(file);
            File.Delete(wManagerSetting.FilePath);
            // Resets the shared setting for later tests.
            wManagerSetting.CurrentSetting = new wManagerSetting();
        }
    }
}
