/*
 * Holds the shadow priest fight class's four options and keeps them in one file per character and
 * realm, named from the player's name and the realm name. Load must run before CurrentSetting is
 * used. It fills CurrentSetting from that file, or with a new default instance when no file
 * exists. Save passes the same file name for whichever instance it is called on. Both methods
 * catch any exception, log it and return false instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using wManager.Wow.Helpers;
using robotManager.Helpful;

[Serializable]
public class ShadowpriestSetting : Settings
{
    /// <summary>
    /// These values match the DefaultValue attributes below. DefaultValue itself never sets a
    /// property, so this constructor is what gives a new instance its defaults.
    /// </summary>
    public ShadowpriestSetting()
    {
        FrameLock = true;
        BuffFriendly = false;
        GoodWand = false;
        Mindblast = true;
    }

    /// <summary>
    /// Null until Load assigns it. If Load's try block throws before an assignment, it keeps its
    /// previous value.
    /// </summary>
    public static ShadowpriestSetting CurrentSetting { get; set; }

    public bool Save()
    {
        try
        {
            // One file per character and realm.
            return Save(AdviserFilePathAndName("ShadowpriestSetting",
                wManager.Wow.ObjectManager.ObjectManager.Me.Name + "." + Usefuls.RealmName));
        }
        catch (Exception e)
        {
            Logging.WriteError("ShadowpriestSetting > Save(): " + e, true);
            return false;
        }
    }

    /// <summary>True when the character's file was read; the defaults are taken when it is missing.</summary>
    public static bool Load()
    {
        try
        {
            string file = AdviserFilePathAndName("ShadowpriestSetting",
                wManager.Wow.ObjectManager.ObjectManager.Me.Name + "." + Usefuls.RealmName);
            // Load returns false both when the file is missing, after setting the defaults, and
            // when reading fails. False alone therefore does not show whether CurrentSetting was
            // replaced.
            if (System.IO.File.Exists(file))
            {
                CurrentSetting = Load<ShadowpriestSetting>(file);
                return true;
            }
            CurrentSetting = new ShadowpriestSetting();
        }
        catch (Exception e)
        {
            Logging.WriteError("ShadowpriestSetting > Load(): " + e, true);
        }
        return false;
    }

    /// <summary>
    /// Only [Setting] is specific to this program; the other attributes are System.ComponentModel
    /// descriptions, namely the category, label and help text of each option.
    /// </summary>
    [Setting]
    [DefaultValue(true)]
    [Category("General")]
    [DisplayName("Framelock")]
    [Description("Lock frames before each combat rotation (can help if it skips spells)")]
    public bool FrameLock { get; set; }

    [Setting]
    [DefaultValue(false)]
    [Category("Spells")]
    [DisplayName("Buff friends")]
    [Description("Cast Power Word: Fortitude on friendly players nearby")]
    public bool BuffFriendly { get; set; }

    [Setting]
    [DefaultValue(false)]
    [Category("Spells")]
    [DisplayName("Good wand")]
    [Description("Use the wand in the rotation (set True if your wand hits hard)")]
    public bool GoodWand { get; set; }

    [Setting]
    [DefaultValue(true)]
    [Category("Spells")]
    [DisplayName("Mind Blast")]
    [Description("Use Mind Blast before Mind Flay")]
    public bool Mindblast { get; set; }
}
