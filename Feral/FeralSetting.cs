/*
 * Stores the Feral settings in a file named per character and realm. Load fills the shared
 * CurrentSetting either from that file or with defaults, and Save writes an instance back to the
 * same file.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using robotManager.Helpful;
using ObjectManager = wManager.Wow.ObjectManager;
using wManager.Wow.Helpers;

[Serializable]
public class FeralSetting : Settings
{
    /// <summary>
    /// Defaults used when no saved file exists: frame locking on and a threshold of 3 for
    /// BearEnemies.
    /// </summary>
    public FeralSetting()
    {
        FrameLock = true;
        BearEnemies = 3;
    }

    [Setting]
    [DefaultValue(true)]
    [Category("General")]
    [DisplayName("Framelock")]
    [Description("Lock frames before each combat rotation (can help if it skips spells)")]
    public bool FrameLock { get; set; }
    
    [Setting]
    [DefaultValue(true)]
    [Category("General")]
    [DisplayName("Number of enemies for Bear Form")]
    [Description("Lock frames before each combat rotation (can help if it skips spells)")]
    public int BearEnemies { get; set; }

    public static FeralSetting CurrentSetting { get; set; }

    public bool Save()
    {
        try
        {
            // The key is the character name, a dot, then the realm name, so each character on each
            // realm gets its own file; Load builds the same key.
            return Save(AdviserFilePathAndName("CustomClass-FeralPvE",
                ObjectManager.ObjectManager.Me.Name + "." + Usefuls.RealmName));
        }
        catch (Exception e)
        {
            Logging.WriteError("FeralSetting > Save(): " + e, true);
            return false;
        }
    }

    public static bool Load()
    {
        try
        {
            if (File.Exists(AdviserFilePathAndName("CustomClass-FeralPvE",
                ObjectManager.ObjectManager.Me.Name + "." + Usefuls.RealmName)))
            {
                CurrentSetting =
                    Load<FeralSetting>(AdviserFilePathAndName("CustomClass-FeralPvE",
                        ObjectManager.ObjectManager.Me.Name + "." + Usefuls.RealmName));
                return true;
            }
            // With no file, defaults are used, yet Load still returns false.
            CurrentSetting = new FeralSetting();
        }
        catch (Exception e)
        {
            // After an exception, CurrentSetting keeps its previous value, which is null if it was
            // never set.
            Logging.WriteError("FeralSetting > Load(): " + e, true);
        }
        return false;
    }
}
