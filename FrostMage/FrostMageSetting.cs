/*
 * Holds per-character options for a frost mage routine and persists them as a file through the
 * base Settings class. Load must run first: it fills the static CurrentSetting from the file for
 * the current character and realm, or falls back to a new instance with default values. Save
 * writes an instance to that same path, so both methods need the player name and realm to be
 * readable when they are called.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using wManager.Wow.Helpers;
using robotManager.Helpful;

[Serializable]
public class FrostMageSetting : Settings
{
    /// <summary>
    /// Each value here matches its DefaultValue attribute, so the instance Load builds when no file
    /// exists carries the declared defaults.
    /// </summary>
    public FrostMageSetting()
    {
        this.FrameLock = true;
        this.BuffFriendly = false;
        this.PolyEnemies = true;
        this.AlwaysManaShield = false;
        this.GoodWand = false;
        this.Blink = true;
        this.KiteDistance = 12;
        this.Cone = true;
    }

    /// <summary>
    /// Null until Load runs; Load assigns it on every path, from the file or as fresh defaults.
    /// </summary>
    public static FrostMageSetting CurrentSetting { get; set; }

    public bool Save()
    {
        try
        {
            // The key joins character name and realm with a dot, so name Foo on realm Bar gives
            // "Foo.Bar" and each character on each realm gets its own file.
            return Save(AdviserFilePathAndName("FrostMageSettings",
                wManager.Wow.ObjectManager.ObjectManager.Me.Name + "." + Usefuls.RealmName));
        }
        catch (Exception e)
        {
            // Failures, such as reading the player name outside the game, are logged and reported
            // as false instead of thrown.
            Logging.WriteError("FrostMageSetting > Save(): " + e, true);
            return false;
        }
    }

    public static bool Load()
    {
        try
        {
            // Returns true only when an existing file was loaded. Returns false both when defaults
            // were created and when an exception occurred; after an exception the defaults are taken too.
            if (
                System.IO.File.Exists(AdviserFilePathAndName("FrostMageSettings",
                    wManager.Wow.ObjectManager.ObjectManager.Me.Name + "." + Usefuls.RealmName)))
            {
                CurrentSetting = Load<FrostMageSetting>(AdviserFilePathAndName("FrostMageSettings",
                    wManager.Wow.ObjectManager.ObjectManager.Me.Name + "." + Usefuls.RealmName));
                return true;
            }
            CurrentSetting = new FrostMageSetting();
        }
        catch (Exception e)
        {
            Logging.WriteError("FrostMageSetting > Load(): " + e, true);
            CurrentSetting = new FrostMageSetting();
        }
        return false;
    }

    [Setting]
    [DefaultValue(true)]
    [Category("Wrobot脚本交流群【000000000】免费提供此脚本")]
    [DisplayName("帧同步")]
    [Description("在每次战斗旋转之前锁定帧（如果它跳过咒语可以帮助）")]
    public bool FrameLock { get; set; }

    [Setting]
    [DefaultValue(false)]
    [Category("Spells")]
    [DisplayName("队伍Buff")]
    [Description("对队员施展奥数智慧")]
    public bool BuffFriendly { get; set; }

    [Setting]
    [DefaultValue(true)]
    [Category("Spells")]
    [DisplayName("变形术")]
    [Description("如果有两个敌人攻击你的时候使用变形术）")]
    public bool PolyEnemies { get; set; }

    [Setting]
    [DefaultValue(true)]
    [Category("Spells")]
    [DisplayName("冰锥术")]
    [Description("在目标没变形的时候使用冰锥术")]
    public bool Cone { get; set; }

    [Setting]
    [DefaultValue(false)]
    [Category("Spells")]
    [DisplayName("魔法盾")]
    [Description("始终保持魔法盾")]
    public bool AlwaysManaShield { get; set; }

    [Setting]
    [DefaultValue(false)]
    [Category("Spells")]
    [DisplayName("魔杖")]
    [Description("如果你有根很猛的棒棒，可以选择True")]
    public bool GoodWand { get; set; }

    [Setting]
    [DefaultValue(true)]
    [Category("Spells")]
    [DisplayName("闪现")]
    [Description("使用技能闪现放风筝")]
    public bool Blink { get; set; }

    /// <summary>
    /// Integer setting whose default of 12 is also set in the constructor.
    /// </summary>
    [Setting]
    [DefaultValue(12)]
    [Category("Spells")]
    [DisplayName("风筝距离")]
    [Description("使用冰霜新星后跑出（？）码")]
    public int KiteDistance { get; set; }
}
