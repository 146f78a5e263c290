/*
 * Holds the plugin's per-character settings: item names, inventory thresholds, buy amounts and the
 * vendor list. Load reads them into the static CurrentSetting that Main uses, or creates defaults
 * when no file exists, and Save writes the instance through the base Settings class. The file is
 * keyed by character name and realm.
 */
using System;
using System.ComponentModel;
using System.IO;
using wManager.Wow.ObjectManager;
using wManager.Wow.Helpers;
using robotManager.Helpful;

namespace iBuy
{
    [Serializable]
    public class iBuySettings : Settings
    {
        /// <summary>
        /// Defaults used when no saved file exists; each Count value is the inventory threshold
        /// that triggers buying, and each BuyCount is the amount passed to the buy call.
        /// </summary>
        public iBuySettings()
        {
            AmmoName = "Light Shot";
            AmmoBuyCount = 3;
            AmmoCount = 100;
            FoodName = "Tough Jerky";
            FoodBuyCount = 3;
            FoodCount = 20;
            DrinkName = "Refreshing Spring Water";
            DrinkBuyCount = 3;
            DrinkCount = 20;
            _vendors = new BindingList<Vendors>();
        }

        /// <summary>
        /// Stays null until Load succeeds or creates defaults; Main reads it on every state run, so
        /// Load has to come first, as Initialize does.
        /// </summary>
        public static iBuySettings CurrentSetting { get; set; }

        public bool Save()
        {
            try
            {
                // The key joins character name and realm with a dot, giving each character on each
                // realm its own file; any error is logged and reported as false.
                return Save(AdviserFilePathAndName("iBuySettings", ObjectManager.Me.Name + "." + Usefuls.RealmName));
            }
            catch (Exception e)
            {
                Logging.WriteError("iBuySettings > Save(): " + e, true);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when a saved file was read; it returns false both when defaults are
        /// created and when an exception leaves CurrentSetting unchanged.
        /// </summary>
        public static bool Load()
        {
            try
            {                
                if (File.Exists(AdviserFilePathAndName("iBuySettings",
                                    ObjectManager.Me.Name + "." + Usefuls.RealmName)))
                {
                    iBuySettings.CurrentSetting =
                        Load<iBuySettings>(AdviserFilePathAndName("iBuySettings",
                                                                  ObjectManager.Me.Name + "." + Usefuls.RealmName));
                    return true;
                }
                CurrentSetting = new iBuySettings();
            }
            catch (Exception e)
            {
                Logging.WriteError("iBuySettings > Load(): " + e, true);
            }
            return false;
        }

        public string AmmoName { get; set; }
        public Int32 AmmoCount { get; set; }
        public Int32 AmmoBuyCount { get; set; }
        public string FoodName { get; set; }
        public Int32 FoodCount { get; set; }
        public Int32 FoodBuyCount { get; set; }
        public string DrinkName { get; set; }
        public Int32 DrinkCount { get; set; }
        public Int32 DrinkBuyCount { get; set; }
        public string npcName { get; set; }
        public Int32 npcId { get; set; }
        public Int32 npcX { get; set; }
        public Int32 npcY { get; set; }
        public Int32 npcZ { get; set; }
        public Int32 minLevel { get; set; }
        public string ammoName { get; set; }
        /// <summary>
        /// Main filters this list by comparing vendorItem with the food, drink or ammo name and
        /// minLevel with the character's level.
        /// </summary>
        public BindingList<Vendors> _vendors { get; set; }
    }

}
