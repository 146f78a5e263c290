/*
 * Holds the hunter combat class's user options and saves them to, or loads them from, one file per
 * character. The file is keyed by the character name and realm name. Load fills the shared static
 * CurrentSetting, falling back to a fresh default instance when no file exists or reading throws,
 * so other code reads options through that property once Load has run. Save writes the current
 * instance back to the same path that Load reads.
 */
using robotManager.Helpful;
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;
public class iHunterProSettings : Settings
{
    /// <summary>
    /// Only some options get defaults here: UseAllFood keeps false, PetFood keeps null and
    /// FoodNames comes from its property initializer.
    /// </summary>
    public iHunterProSettings()
    {
        // Empty strings stand for no skill configured and keep these text options non-null on a
        // fresh profile, unlike PetFood.
        FirstSkill = "";
        TauntSkill = "";
		// Range is the attack distance and KiteRange the shorter kiting distance, so a new profile
		// attacks at 30 and kites at 14.
		Range = 30;
        HuntersMark = true;
        // Read as a percentage of pet health, so 50 means Mend Pet is wanted once the pet drops to
        // half health.
        MendPetHP = 50;
		UseAS = true;
		RaceSkill = "";
		KiteRange = 14;
    }

    /// <summary>
    /// Stays null until Load has run; defaults when the file can't be read.
    /// </summary>
    public static iHunterProSettings CurrentSetting { get; set; }

    /// <summary>
    /// Returns the base Save result, or false after logging when anything in the call throws; it
    /// never lets an exception escape, so callers must check the bool.
    /// </summary>
    public bool Save()
    {
        try
        {
            // The path is built from the same folder label and "Name.Realm" key as in Load, so a
            // save is only read back by a character with the same name on the same realm.
            return Save(AdviserFilePathAndName("iHunterPro-Mage", ObjectManager.Me.Name + "." + Usefuls.RealmName));
        }
        catch (Exception e)
        {
            Logging.WriteError("iHunterProSettings > Save(): " + e);
            return false;
        }
    }

    /// <summary>
    /// Returns true only when an existing file was read; in both other cases it returns false but
    /// still leaves CurrentSetting non-null.
    /// </summary>
    public static bool Load()
    {
        try
        {
            // A missing file is not an error: no exception is logged and the defaults below are
            // used.
            if (File.Exists(AdviserFilePathAndName("iHunterPro-Mage", ObjectManager.Me.Name + "." + Usefuls.RealmName)))
            {
                CurrentSetting = Load<iHunterProSettings>(AdviserFilePathAndName("iHunterPro-Mage",
                    ObjectManager.Me.Name + "." + Usefuls.RealmName));
                return true;
            }
            // First run for this character and realm gets the constructor defaults, not yet
            // written to disk until Save is called.
            CurrentSetting = new iHunterProSettings();
        }
        catch (Exception e)
        {
            Logging.WriteError("iHunterProSettings > Load(): " + e);
            // Any failure while checking or reading the file, such as a file the base Load cannot
            // parse, also falls back to defaults after logging.
            CurrentSetting = new iHunterProSettings();
        }
        // Reached both after a missing file and after an exception.
        return false;
    }

    /// <summary>
    /// Setting marks the property for the base class, while Category, DisplayName and Description
    /// are ComponentModel attributes that group and label it in a property editor.
    /// </summary>
    [Setting]
    [Category("Pet Skills")]
    [DisplayName("First pet skill")]
    [Description("Pet skill to pull with.")]
    public string FirstSkill { get; set; }

    [Setting]
    [Category("Pet Skills")]
    [DisplayName("Second pet skill")]
    [Description("Pet skill to use incase pet loses focus.")]
    public string TauntSkill { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Racial")]
    [Description("Name of racial to use, leave blank if none.")]
    public string RaceSkill { get; set; }

    /// <summary>
    /// Off by default, so by default only the single PetFood name is meant to be used and FoodNames
    /// is left aside.
    /// </summary>
    [Setting]
    [Category("Pet Food")]
    [DisplayName("Use All Food")]
    [Description("Try to use all food for pet.")]
    public bool UseAllFood { get; set; }

    [Setting]
    [Category("Pet")]
    [DisplayName("Mend Pet HP%")]
    [Description("Pet HP% to use Mend Pet.")]
    public int MendPetHP { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Hunter's Mark")]
    [Description("True to use Hunter's Mark on pull.")]
    public bool HuntersMark { get; set; }

    [Setting]
    [Category("Skills")]
    [DisplayName("Use Arcane Shot")]
    [Description("True to use Arcane Shot when above 50% mana.")]
    public bool UseAS { get; set; }

    /// <summary>
    /// Has no constructor default, so it is null until the user sets it or a saved file supplies
    /// it.
    /// </summary>
    [Setting]
    [Category("Pet Food")]
    [DisplayName("Main Pet Food")]
    [Description("Your pets main food in your bag.")]
    public string PetFood { get; set; }

    /// <summary>
    /// The initializer runs for every new instance, so a fresh profile gets this whole list; a
    /// loaded file can replace it.
    /// </summary>
    [Setting]
    [Category("Pet Food")]
    [DisplayName("All Food Names")]
    [Description("Names of food to be used if all food names is true.")]
    public string[] FoodNames { get; set; } =
    {"Delicious Cave Mold","Crunchy Spider Leg","Crisp Spider Meat","Dried King Bolete","Forest Mushroom Cap","Raw Black Truffle","Red-speckled Mushroom","Senggin Root","Spongy Morel","Forest Mushroom Cap","Lobster Stew","Darkclaw Lobster","Baked Salmon","Bloodbelly Fish","Brilliant Smallfish","Bristle Whisker Catfish","Clam Meat","Clamlette Surprise","Cooked Crab Claw","Cooked Glossy Mightfish","Crawler Claw","Filet of Redgill","Fillet of Frenzy","Giant Clam Meat","Giant Clam Scorcho","Grilled Squid","Hot Smoked Bass","Large Raw Mightfish","Longjaw Mud Snapper","Mithril Head Trout","Poached Sunscale Salmon","Rainbow Fin Albacore","Raw Brilliant Smallfish","Raw Bristle Whisker Catfish","Raw Glossy Mightfish","Raw Loch Frenzy","Raw Longjaw Mud Snapper","Raw Mithril Head Trout","Raw Rainbow Fin Albacore","Raw Redgill","Raw Rockscale Cod","Raw Slitherskin Mackerel","Raw Spinefin Halibut","Raw Spotted Yellowtail","Raw Summer Bass","Raw Sunscale Salmon","Rockscale Cod","Slitherskin Mackerel","Soft Frenzy Flesh","Soft-shelled Clam Meat","Spiced Chili Crab","Spinefin Halibut","Spotted Yellowtail","Tangy Clam Meat","Tender Crab Meat","Winter Squid","Zesty Clam Meat","Barbecued Buzzard Wing","Bear Meat","Beer Basted Boar Ribs","Big Bear Meat","Big Bear Steak","Blood Sausage","Boar Ribs","Buzzard Wing","Carrion Surprise","Charred Wolf Meat","Chunk of Boar Meat","Coyote Meat","Coyote Steak","Crisp Spider Meat","Crispy Bat Wing","Crispy Lizard Tail","Crocolisk Meat","Crocolisk Steak","Cured Ham Steak","Deeprun Rat Kabob","Dig Rat Stew","Dig Rat","Dragonbreath Chili","Dry Pork Ribs","Grilled King Crawler Legs","Haunch of Meat","Heavy Kodo Meat","Hot Lion Chops","Hot Wolf Ribs","Jungle Stew","Kaldorei Spider Kabob","Kodo Meat","Lean Venison","Lean Wolf Flank","Lean Wolf Steak","Lion Meat","Meaty Bat Wing","Mutton Chop","Mystery Meat","Plainstrider Meat","Raptor Flesh","Raw Nightfin Snapper","Red Wolf Meat","Roast Raptor","Roasted Boar Meat","Roasted Kodo Meat","Roasted Quail","Seasoned Wolf Kabob","Small Spider Leg","Smoked Bear Meat","Soothing Turtle Bisque","Spiced Wolf Meat","Spider Sausage","Stag Meat","Strider Meat","Strider Stew","Stringy Wolf Meat","Succulent Pork Ribs","Tasty Lion Steak","Tender Crocolisk Meat","Tender Wolf Meat","Tender Wolf Steak","Thunder Lizard Tail","Tiger Meat","Tough Jerky","Turtle Meat","White Spider Meat","Wild Hog Shank","Conjured Bread","Conjured Muffin","Conjured Pumpernickel","Conjured Rye","Conjured Sourdough","Conjured Sweet Roll","Crab Cake","Freshly Baked Bread","Gingerbread Cookie","Gooey Spider Cake","Homemade Cherry Pie","Moist Cornbread","Mulgore Spice Bread","Soft Banana Bread","Tough Hunk of Bread","Wild Ricecake","Alterac Swiss","Dalaran Sharp","Darnassian Bleu","Dwarven Mild","Fine Aged Cheddar","Stormwind Brie","Deep Fried Plantains","Goldenbark Apple","Heaven Peach","Moon Harvest Pumpkin","Shiny Red Apple","Snapvine Watermelon","Tel'Abim Banana","Windblossom Berries","Beer Basted Boar Ribs","Cactus Apple Surprise","Candy Bar","Chocolate Square","Crispy Bat Wing","Gingerbread Cookie","Herb Baked Egg","Kaldorei Spider Kabob","Lollipop","Roasted Kodo Meat","Spiced Wolf Meat","Blood Sausage","Boiled Clams","Coyote Steak","Crab Cake","Crocolisk Steak","Dry Pork Ribs","Fillet of Frenzy","Goretusk Liver Pie","Strider Stew","Big Bear Steak","Crispy Lizard Tail","Crocolisk Gumbo","Curiously Tasty Omelet","Goblin Deviled Clams","Gooey Spider Cake","Hot Lion Chops","Lean Venison","Lean Wolf Steak","Murloc Fin Soup","Redridge Goulash","Seasoned Wolf Kabob","Barbecued Buzzard Wing","Carrion Surprise","Giant Clam Scorcho","Hot Wolf Ribs","Jungle Stew","Mystery Stew","Roast Raptor","Soothing Turtle Bisque","Tasty Lion Steak","Clamlette Surprise","Heavy Kodo Stew","Monster Omelet","Spiced Chili Crab","Spider Sausage","Tender Wolf Steak","Cooked Crab Claw","Senggin Root","Dragonbreath Chili","Cooked Glossy Mightfish","Grilled Squid","Hot Smoked Bass","Poached Sunscale Salmon","Nightfin Soup","Mightfish Steak","Windblossom Berries","Runn Tum Tuber Surprise"};

    /// <summary>
    /// Stored as a float, so fractional distances such as 29.5 are kept as entered.
    /// </summary>
    [Setting]
    [Category("Range")]
    [DisplayName("Range")]
    [Description("Range to attack mobs at.")]
    public float Range { get; set; }

    [Setting]
    [Category("Range")]
    [DisplayName("Kite Range")]
    [Description("Range to kite mobs at.")]
    public float KiteRange { get; set; }
}
