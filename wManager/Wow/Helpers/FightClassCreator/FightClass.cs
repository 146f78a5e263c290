/*
 * Defines the data model of a fight class and loads it from disk. FightClass holds one
 * FightClassGeneralSettings and a list of FightClassSpell. Each spell holds a list of
 * FightClassCondition, and each condition pairs a type value with a parameter object from the
 * FightClassConditionBase family. LoadFightClass reads a file as UTF-8 and rewrites one string in
 * the raw text. It then hands the result to robotManager's XmlSerializer helper, and falls back to
 * a new default FightClass on any failure, so callers always get an object. The property
 * attributes feed a property-grid editor, and each field initializer is the value a property keeps
 * when the XML has no element for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using robotManager.Helpful;

namespace wManager.Wow.Helpers.FightClassCreator
{
    /// <summary>
    /// Root object of a fight class. Both fields are initialized here, so a bare new FightClass()
    /// (the fallback of LoadFightClass) has settings with every default value and an empty,
    /// non-null spell list.
    /// </summary>
    [Serializable]
    public class FightClass
    {
        public FightClassGeneralSettings FightClassGeneralSettings = new FightClassGeneralSettings();

        /// <summary>
        /// Spells stay in the order they are added or read. Each spell also has its own Priority
        /// value, so list position and Priority are two separate pieces of data that this class
        /// does not keep in step.
        /// </summary>
        public List<FightClassSpell> FightClassSpells = new List<FightClassSpell>();

        /// <summary>
        /// Returns the parsed fight class, or a fresh default one. A null, blank or nonexistent
        /// path skips straight to the default without logging. Exceptions thrown while reading the
        /// file or parsing it are caught and logged, then the default is returned as well.
        /// </summary>
        public static FightClass LoadFightClass(string fullPath)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(fullPath) && File.Exists(fullPath))
                {
                    // The Replace runs on the whole raw text before parsing, so every matching
                    // occurrence is rewritten, including any inside spell names or code. The
                    // replacement is a format string filled with Environment.NewLine, so the
                    // inserted text depends on the platform's line break.
                    var res = robotManager.Helpful.XmlSerializer.DeserializeText<FightClass>(
                        File.ReadAllText(fullPath, Encoding.UTF8)
                            .Replace(BlackListSerializable.EvuxuejekoiqeLiemeabes(),
                                string.Format(BlackListSerializable.OpaqowuerieloiIbua(), Environment.NewLine)));
                    // A null result from the helper falls through to the default object, the same
                    // as a missing file.
                    if (res != null)
                        return res;
                }
            }
            catch (Exception e)
            {
                // The exception is joined to the prefix string by concatenation, which uses its
                // ToString output, so the message and stack trace both reach the log.
                Logging.WriteError(BlackListSerializable.UlocuecuxeuIl() + e, true);
            }
            // Failure and an empty fight class look alike to a caller. Neither returns null, so
            // checking FightClassSpells.Count is the way to tell whether anything was loaded.
            return new FightClass();
        }
    }

    /// <summary>
    /// Options that apply to the whole fight class rather than to one spell. XmlSerializer skips
    /// writing a property whose value equals its DefaultValue attribute. A skipped property reads
    /// back as the field initializer, so the two values should agree for a save and load to give
    /// back the same value.
    /// </summary>
    [Serializable]
    public class FightClassGeneralSettings
    {
        private string _fightClassName = BlackListSerializable.Otixuijewa();

        [DisplayName("Fight Class Name")]
        [Description("The name of your fight Class, don't use special char")]
        [Category("General Settings")]
        [Setting]
        [DefaultValue("FightConfigName")]
        public string FightClassName
        {
            get { return _fightClassName; }
            set { _fightClassName = value; }
        }

        /// <summary>
        /// Example round trip: Range 5 equals DefaultValue(5), so it is not written. On load the
        /// missing element leaves this initializer's 5 in place. A Range of 8 is written and read
        /// back as 8.
        /// </summary>
        private int _range = 5;

        [DisplayName("Range")]
        [Description("Range of fight of the wow class")]
        [Category("General Settings")]
        [Setting]
        [DefaultValue(5)]
        public int Range
        {
            get { return _range; }
            set { _range = value; }
        }

        /// <summary>
        /// The pet flag and the two pet spell names below are stored independently. The names keep
        /// their values even while Pet is false.
        /// </summary>
        private bool _pet;

        [Category("Pet")]
        [DefaultValue(false)]
        [Setting]
        [Description("True if the wow class use an pet")]
        [DisplayName("Use Pet")]
        public bool Pet
        {
            get { return _pet; }
            set { _pet = value; }
        }

        private string _petCallSpellName = BlackListSerializable.Baikui();

        [Category("Pet")]
        [DisplayName("Call Pet spell name")]
        [Description("The name of the spell for call your pet")]
        [Setting]
        [DefaultValue("Call Pet 1")]
        public string PetCallSpellName
        {
            get { return _petCallSpellName; }
            set { _petCallSpellName = value; }
        }

        private string _petReviveSpellName = BlackListSerializable.Tiafiqi();

        [DisplayName("Revive Pet spell name")]
        [Description("The name of the spell for Revive your pet")]
        [Category("Pet")]
        [DefaultValue("Revive Pet")]
        [Setting]
        public string PetReviveSpellName
        {
            get { return _petReviveSpellName; }
            set { _petReviveSpellName = value; }
        }

        /// <summary>
        /// Initial value 15 matches the DefaultValue attribute, so an unchanged value is not
        /// written to the file.
        /// </summary>
        private int _framePerSecond = 15;

        [Description("Number of frames per second")]
        [DefaultValue(15)]
        [Category("General Settings")]
        [Setting]
        [DisplayName("Frames Per Second")]
        public int FramePerSecond
        {
            get { return _framePerSecond; }
            set { _framePerSecond = value; }
        }

        /// <summary>
        /// Stored exactly as typed. The Editor attribute only gives the property grid a multiline
        /// text box, and nothing in this class checks or compiles the text.
        /// </summary>
        private string _additionalCode = "";

        [Category("Optional")]
        [Description(
            "You can put here C# functions/classes/methods for use it in the spell conditions.")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [Setting]
        [DisplayName("Additional  C# code")]
        [DefaultValue("")]
        public string AdditionalCode
        {
            get { return _additionalCode; }
            set { _additionalCode = value; }
        }
    }

    /// <summary>
    /// One entry in the rotation. SpellName holds a spell name, or other text when one of the
    /// NotSpellIs flags is set. The boolean options are separate fields, and nothing here stops
    /// several NotSpellIs flags from being true together.
    /// </summary>
    [Serializable]
    public class FightClassSpell
    {
        private string _spellName = "";

        [Category("-")]
        [DisplayName("Spell name")]
        [Description(
            "Put here spell name (in english, case sensitive) (you can put lua code if you activate option \"Not spell, is lua script\").")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [Setting]
        [DefaultValue("")]
        public string SpellName
        {
            get { return _spellName; }
            set { _spellName = value; }
        }

        /// <summary>
        /// Flattens the name to one line. Each CR and LF becomes a space, then the ends are
        /// trimmed. Example: "a\r\nb\n" gives "a  b", with two spaces from CR plus LF and the
        /// trailing space trimmed.
        /// </summary>
        internal string SpellNameSingleLine
        {
            get { return _spellName.Replace("\n", " ").Replace("\r", " ").Trim(); }
        }

        /// <summary>
        /// Joins the flattened name and the flattened description, with a string from
        /// BlackListSerializable before the description and another after it. A blank name gives an
        /// empty first part, so a description alone still gets its surrounding strings. If both are
        /// blank the result is "".
        /// </summary>
        internal string SpellNameWithDescription
        {
            get
            {
                string result = string.Empty;
                if (!string.IsNullOrWhiteSpace(_spellName))
                    result = _spellName.Replace("\n", " ").Replace("\r", " ").Trim();
                if (!string.IsNullOrWhiteSpace(_descriptionSpell))
                    result = result + BlackListSerializable.IteilivTi() +
                             _descriptionSpell.Replace("\n", " ").Replace("\r", " ").Trim() +
                             BlackListSerializable.NeiqeoKiuponoOmiqeov();
                return result;
            }
        }

        /// <summary>
        /// ReadOnly(true) only stops editing in the property grid. The setter is public, so code
        /// and the XML loader can still change Priority.
        /// </summary>
        private int _priority = 5;

        [Category("Important")]
        [DisplayName("Priority")]
        [Description("Priority of the spell")]
        [ReadOnly(true)]
        [Setting]
        [DefaultValue(5)]
        public int Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        private bool _isBuff;

        [Category("Important")]
        [DisplayName("Is buff")]
        [Description("The spell is an buff")]
        [Setting]
        [DefaultValue(false)]
        public bool IsBuff
        {
            get { return _isBuff; }
            set { _isBuff = value; }
        }

        private bool _combatOnly = true;

        [Category("Optional")]
        [DisplayName("Combat only")]
        [Description("Cast only in combat")]
        [Setting]
        [DefaultValue(true)]
        public bool CombatOnly
        {
            get { return _combatOnly; }
            set { _combatOnly = value; }
        }

        private bool _castIfMounted;

        [Category("Optional")]
        [DisplayName("Cast if mounted")]
        [Description("Cast also when the player is mounted")]
        [Setting]
        [DefaultValue(false)]
        public bool CastIfMounted
        {
            get { return _castIfMounted; }
            set { _castIfMounted = value; }
        }

        private bool _castIfDead;

        [Category("Optional")]
        [DisplayName("Cast if dead")]
        [Description("Cast also when the player is dead")]
        [Setting]
        [DefaultValue(false)]
        public bool CastIfDead
        {
            get { return _castIfDead; }
            set { _castIfDead = value; }
        }

        private bool _checkIfKnow = true;

        [Category("Optional")]
        [DisplayName("Check if know spell")]
        [Description("Check automatically if know spell")]
        [Setting]
        [DefaultValue(true)]
        public bool CheckIfKnow
        {
            get { return _checkIfKnow; }
            set { _checkIfKnow = value; }
        }

        private bool _checkIfSpellUsable = true;

        [Category("Optional")]
        [DisplayName("Check if spell is usable")]
        [Description("Check automatically if spell is usable")]
        [Setting]
        [DefaultValue(true)]
        public bool CheckIfSpellUsable
        {
            get { return _checkIfSpellUsable; }
            set { _checkIfSpellUsable = value; }
        }

        private bool _checkSpellDistance = true;

        [Category("Optional")]
        [DisplayName("Check if spell is good distance")]
        [Description("Check automatically if spell is usable at good distance")]
        [Setting]
        [DefaultValue(true)]
        public bool CheckSpellDistance
        {
            get { return _checkSpellDistance; }
            set { _checkSpellDistance = value; }
        }

        private bool _checkIfView = true;

        [Category("Optional")]
        [DisplayName("Check if target is in view")]
        [Description("Check automatically if target is in view")]
        [Setting]
        [DefaultValue(true)]
        public bool CheckIfView
        {
            get { return _checkIfView; }
            set { _checkIfView = value; }
        }

        /// <summary>
        /// AddToSettingsActiveByDefault and AddToSettingsName are kept even when this flag is
        /// false. Going by their descriptions, they matter only while it is true, but this class
        /// does not enforce that.
        /// </summary>
        private bool _addToSettings;

        [Category("Optional")]
        [DisplayName("Add to settings")]
        [Description(
            "Add this spell to the settings, if true, the user of this fight class can config if he want use this spell or not")]
        [Setting]
        [DefaultValue(false)]
        public bool AddToSettings
        {
            get { return _addToSettings; }
            set { _addToSettings = value; }
        }

        private bool _addToSettingsActiveByDefault;

        [Category("Optional")]
        [DisplayName("Add to settings - Spell active by default")]
        [Description(
            "Active or not this spell by default in the fightclass settings (you need to activate the spell option \"Add to settings\" to use this option)")]
        [Setting]
        [DefaultValue(false)]
        public bool AddToSettingsActiveByDefault
        {
            get { return _addToSettingsActiveByDefault; }
            set { _addToSettingsActiveByDefault = value; }
        }

        private string _addToSettingsName;

        [Category("Optional")]
        [DisplayName("Add to settings - Option name")]
        [Description(
            "Empty by default, but if you want use custom name or use this option for several spells you can use custom option name.")]
        [Setting]
        [DefaultValue("")]
        public string AddToSettingsName
        {
            get { return _addToSettingsName; }
            set { _addToSettingsName = value; }
        }

        /// <summary>
        /// 0 is both the initializer and the DefaultValue, so a spell without a timer writes no
        /// Timer element.
        /// </summary>
        private int _timer;

        [Category("Important")]
        [DisplayName("Timer")]
        [Description("Launch spell every x ms")]
        [Setting]
        [DefaultValue(0)]
        public int Timer
        {
            get { return _timer; }
            set { _timer = value; }
        }

        private bool _notSpellIsLuaScript;

        [Category("Optional")]
        [DisplayName("Not spell, is lua script")]
        [Description(
            "Not spell, is lua script (put lua code where you put spell name normally)")]
        [Setting]
        [DefaultValue(false)]
        public bool NotSpellIsLuaScript
        {
            get { return _notSpellIsLuaScript; }
            set { _notSpellIsLuaScript = value; }
        }

        private bool _notSpellIsCSharpCode;

        [Category("Optional")]
        [DisplayName("Not spell, is C# code")]
        [Description(
            "Not spell, is C# code (put C# code where you put spell name normally)")]
        [Setting]
        [DefaultValue(false)]
        public bool NotSpellIsCSharpCode
        {
            get { return _notSpellIsCSharpCode; }
            set { _notSpellIsCSharpCode = value; }
        }

        private bool _notSpellIsItemId;

        [Category("Optional")]
        [DisplayName("Not spell, is item id")]
        [Description(
            "Not spell, is item id  (put item id where you put spell name normally)")]
        [Setting]
        [DefaultValue(false)]
        public bool NotSpellIsItemId
        {
            get { return _notSpellIsItemId; }
            set { _notSpellIsItemId = value; }
        }

        private bool _targetFriends;

        [Category("Important")]
        [DisplayName("For friends (party)")]
        [Description(
            "True if this spell target friends, (\"target\" conditions is replaced automatically by members of your group), this spell is for healing, protecting or buff group members. /!\\ You need to add spell range condition manually /!\\.")]
        [Setting]
        [DefaultValue(false)]
        public bool TargetFriends
        {
            get { return _targetFriends; }
            set { _targetFriends = value; }
        }

        private bool _debug;

        [Category("Optional")]
        [DisplayName("Debug mode")]
        [Description(
            "True if your want active debug mode (add debugging trace in your debug log)")]
        [Setting]
        [DefaultValue(false)]
        public bool Debug
        {
            get { return _debug; }
            set { _debug = value; }
        }

        /// <summary>
        /// AOESpell and AOESpellMePos are independent booleans, and both can be true at once here.
        /// </summary>
        private bool _aoeSpell;

        [Category("Optional")]
        [DisplayName("AOE Spell")]
        [Description("True if is AOE Spell (spell is lanched to target position)")]
        [Setting]
        [DefaultValue(false)]
        public bool AOESpell
        {
            get { return _aoeSpell; }
            set { _aoeSpell = value; }
        }

        private bool _aoeSpellMePos;

        [Category("Optional")]
        [DisplayName("AOE Spell (character position)")]
        [Description(
            "True if is AOE Spell (spell is lanched to your character position)")]
        [Setting]
        [DefaultValue(false)]
        public bool AOESpellMePos
        {
            get { return _aoeSpellMePos; }
            set { _aoeSpellMePos = value; }
        }
        private bool _oncePerTarget;

        [Category("Optional")]
        [DisplayName("Once per Target")]
        [Description(
            "Launch this spell once per target (combat)")]
        [Setting]
        [DefaultValue(false)]
        public bool OncePerTarget
        {
            get { return _oncePerTarget; }
            set { _oncePerTarget = value; }
        }

        /// <summary>
        /// A three-way choice, starting as Auto, so it can defer to a general rule instead of
        /// forcing yes or no.
        /// </summary>
        private YesNoAuto _canMoveDuringCast = YesNoAuto.Auto;

        [Category("Optional")]
        [DisplayName("Can move during cast")]
        [Description(
            "If WRobot can launch this spell when you move")]
        [Setting]
        [DefaultValue(YesNoAuto.Auto)]
        public YesNoAuto CanMoveDuringCast
        {
            get { return _canMoveDuringCast; }
            set { _canMoveDuringCast = value; }
        }

        private string _descriptionSpell = "";

        [Category("Optional")]
        [DisplayName("Description")]
        [Description(
            "Description of spell (shown in Fightclass settings)")]
        [Setting]
        [DefaultValue("")]
        public string DescriptionSpell
        {
            get { return _descriptionSpell; }
            set { _descriptionSpell = value; }
        }

        private bool _lockFrame = true;

        [Category("Optional")]
        [DisplayName("Lock frame when checking the conditions")]
        [Description(
            "'True' to lock wow frame when bot checking the conditions (more quickly)")]
        [Setting]
        [DefaultValue(true)]
        public bool LockFrame
        {
            get { return _lockFrame; }
            set { _lockFrame = value; }
        }

        /// <summary>
        /// Has no field of its own and is a view over CastOn. Setting true sets CastOn to player.
        /// Setting false clears CastOn to none only when it was player, so false leaves any other
        /// forced unit alone.
        /// </summary>
        [Category("Optional")]
        [DisplayName("Cast spell on self")]
        [Description(
            "Forced  to cast spell on self.")]
        [Setting]
        [DefaultValue(false)]
        public bool CastOnSelf
        {
            get { return CastOn == UnitIdLua.player; }
            set
            {
                if (value)
                    CastOn = UnitIdLua.player;
                else if (CastOn == UnitIdLua.player)
                    CastOn = UnitIdLua.none;
            }
        }

        private bool _waitDuringCasting = true;

        [DisplayName("Wait during casting")]
        [Description(
            "'True' to wait than casting has finished to continue (WRobot option 'Improve combat rotation speed' override this option).")]
        [Category("Optional")]
        [Setting]
        [DefaultValue(true)]
        public bool WaitDuringCasting
        {
            get { return _waitDuringCasting; }
            set { _waitDuringCasting = value; }
        }

        /// <summary>
        /// No initializer, so this starts as the zero value of UnitIdLua.
        /// </summary>
        private UnitIdLua _castOn;

        [Category("Optional")]
        [DisplayName("Cast spell on")]
        [Description(
            "Forced  to cast spell on.")]
        [Setting]
        [DefaultValue(UnitIdLua.none)]
        public UnitIdLua CastOn
        {
            get { return _castOn; }
            set { _castOn = value; }
        }

        /// <summary>
        /// Initialized so a new spell has an empty, non-null condition list.
        /// </summary>
        public List<FightClassCondition> FightClassConditions = new List<FightClassCondition>();
    }

    /// <summary>
    /// ContionType picks what is tested and Param carries that test's values. The Param field
    /// starts as a bare FightClassConditionBase, which holds no data. Nothing here checks that the
    /// Param subclass matches ContionType.
    /// </summary>
    [Serializable]
    public class FightClassCondition
    {
        private FightClassConditionBase _param = new FightClassConditionBase();

        private FightClassContionsType _contionType;

        public FightClassContionsType ContionType
        {
            get { return _contionType; }
            set { _contionType = value; }
        }

        public FightClassConditionBase Param
        {
            get { return _param; }
            set { _param = value; }
        }
    }

    /// <summary>
    /// Base type of every condition parameter. XmlSerializer can only write or read a Param whose
    /// runtime type is listed by XmlInclude, because it marks the element with that type's name. A
    /// new subclass must be added to this list or serializing it throws.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof (FightClassConditionString))]
    [XmlInclude(typeof (FightClassConditionUnitNear))]
    [XmlInclude(typeof (FightClassConditionStringArray))]
    [XmlInclude(typeof (FightClassConditionStringBool))]
    [XmlInclude(typeof (FightClassConditionBool))]
    [XmlInclude(typeof (FightClassConditionBuffStack))]
    [XmlInclude(typeof (FightClassConditionNumber))]
    [XmlInclude(typeof (FightClassConditionItemNumber))]
    [XmlInclude(typeof (FightClassConditionLua))]
    public class FightClassConditionBase
    {
    }
}
