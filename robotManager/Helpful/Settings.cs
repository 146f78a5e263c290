using System;
using System.IO;
using System.Windows.Forms;

namespace robotManager.Helpful
{
    [Serializable]
    public abstract class Settings
    {
        /// <summary>
        /// Writes the object as XML of its real type; the folder is created when missing.
        /// </summary>
        public bool Save(string path)
        {
            XmlSerializer.Serialize(path, this);
            return true;
        }

        public static T Load<T>(string path) where T : Settings
        {
            return XmlSerializer.Deserialize<T>(path);
        }

        public static string AdviserFilePathAndName(string name, string suffix)
        {
            return Path.Combine(Application.StartupPath, "Settings", name + "-" + suffix + ".xml");
        }

        /// <summary>
        /// Shows the settings in a modal window; edits apply to this object at once.
        /// </summary>
        public void ToForm()
        {
            using (Form form = new Form { Text = GetType().Name, Width = 480, Height = 560, StartPosition = FormStartPosition.CenterScreen })
            {
                form.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = this });
                form.ShowDialog();
            }
        }
    }
}
