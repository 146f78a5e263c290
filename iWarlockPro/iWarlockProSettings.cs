using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using robotManager.Helpful;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;

//SETTINGS
// ReSharper disable FieldCanBeMadeReadOnly.Local

public class iWarlockProSettings : Settings
{
    /// <summary>
    /// Defaults apply whenever no saved file exists for this character and realm, because Load then
    /// falls back to a fresh instance. Thresholds are whole percentages and Range is a distance.
    /// </summary>
    public iWarlockProSettings()
    {
        HealthStone = 20;
        SacrificeHP = 15;
        SacrificePetHP = 10;
        UseFearAttacked = true;
        UseNightfall = true;
        LifeTapHP = 50;
        LifeTapMana = 75;
        DrainLife = 60;
        UseWand = true;
        SoulShards = 5;
        ImmoPull = false;
        AlwaysShadowbolt = false;
        UseImmo = true;
        DotHP = 20;
        UseSL = true;
        VoidPetHP = 70;
        DismissPet = true;
        Range = 30.0f;
        DrainLifeFiller = false;
    }

    /// <summary>
    /// Load assigns this on every path. Callers should run Load before reading it, or it may
    /// still be null.
    /// </summary>
    public static iWarlockProSettings CurrentSetting { get; set; }

    public bool Save()
    {
        try
        {
            // The file name combines character name and realm, so each character on each realm
            // keeps its own preferences. Failures are logged and reported as false instead of
            // being thrown.
            return Save(AdviserFilePathAndName("iWarlockPro-Mage", ObjectManager.Me.Name + "." + Usefuls.RealmName));
        }
        catch (Exception e)
        {
            Logging.WriteError("iWarlockProSettings > Save(): " + e);
            return false;
        }
    }
    public static bool Load()
    {
        try
        {
            // With no saved file, Load returns false even though CurrentSetting now holds
            // defaults. False here means "defaults in use", not only "error".
            if (!File.Exists(AdviserFilePathAndName("iWarlockPro-Mage", ObjectManager.Me.Name + "." + Usefuls.RealmName)))
            {
                CurrentSetting = new iWarlockProSettings();
                return false;
            }
            CurrentSetting = Load<iWarlockProSettings>(AdviserFilePathAndName("iWarlockPro-Mage", ObjectManager.Me.Name + "." + Usefuls.RealmName));
            return true;
        }
        catch (Exception e)
        {
            // After an exception (a file that can't be read) the defaults are in use.
            CurrentSetting = new iWarlockProSettings();
            Logging.WriteError("iWarlockProSettings > Load(): " + e);
        }
        return false;
    }

    [Setting]
    [Category("Healthstone")]
    [DisplayName("Healthstone HP %")]
    [Description("HP % you want to use Healthstone.")]
    public int HealthStone { get; set; }

    [Setting]
    [Category("Sacrifice")]
    [DisplayName("Sacrifice HP %")]
    [Description("HP % you want to use Sacrifice.")]
    public int SacrificeHP { get; set; }

    [Setting]
    [Category("Range")]
    [DisplayName("Range")]
    [Description("Range to attack mobs at.")]
    public float Range { get; set; }

    [Setting]
    [Category("Sacrifice")]
    [DisplayName("Sacrifice Pet HP %")]
    [Description("Pet HP % to use Sacrifice.")]
    public int SacrificePetHP { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Immolate to pull")]
    [Description("Use Immolate to pull mobs.")]
    public bool ImmoPull { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Shadowbolt")]
    [Description("Use Shadowbolt when debuffs are up.")]
    public bool AlwaysShadowbolt { get; set; }

    [Setting]
    [Category("Pet")]
    [DisplayName("Pet Rest HP %")]
    [Description("Will use Health Funnel or Consume Shadows at this HP %.")]
    public int VoidPetHP { get; set; }

    [Setting]
    [Category("Pet")]
    [DisplayName("Sacrifice Pet")]
    [Description("Sacrifice Pet on low Pet Mana and low Pet HP %.")]
    public bool DismissPet { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Fear")]
    [Description("Use Fear when you are attacked.")]
    public bool UseFearAttacked { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Nightfall")]
    [Description("Use Shadowbolt when you have Nightfall.")]
    public bool UseNightfall { get; set; }

    /// <summary>
    /// Works with LifeTapMana. With the defaults, Life Tap is allowed while HP is above 50% and
    /// stops once mana reaches 75%.
    /// </summary>
    [Setting]
    [Category("Life Tap")]
    [DisplayName("Life Tap HP %")]
    [Description("Use Life Tap if HP % is more than this.")]
    public int LifeTapHP { get; set; }

    [Setting]
    [Category("Life Tap")]
    [DisplayName("Life Tap Mana %")]
    [Description("Mana % to stop Life Tap.")]
    public int LifeTapMana { get; set; }

    [Setting]
    [Category("Drain Life")]
    [DisplayName("Drain Life HP %")]
    [Description("HP % to use Drain Life.")]
    public int DrainLife { get; set; }

    [Setting]
    [Category("Drain Life")]
    [DisplayName("Drain Life Filler")]
    [Description("Use Drain Life when all debuffs are up.")]
    public bool DrainLifeFiller { get; set; }

    [Setting]
    [Category("Soul Shards")]
    [DisplayName("Amount of Soul Shards")]
    [Description("Amount of Soul Shards to have.")]
    public int SoulShards { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Wand")]
    [Description("Use Wand when mob has DoTs.")]
    public bool UseWand { get; set; }

    /// <summary>
    /// Acts as a floor on the mob's HP. With the default 20, no DoTs are cast on a mob below 20%.
    /// </summary>
    [Setting]
    [Category("Skills")]
    [DisplayName("Stop DoTs on Mob HP")]
    [Description("Will not cast DoTs when mob is under this HP.")]
    public int DotHP { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Immolate")]
    [Description("Use Immolate in rotation.")]
    public bool UseImmo { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Siphon Life")]
    [Description("Use Siphon Life in rotation.")]
    public bool UseSL { get; set; }
}
