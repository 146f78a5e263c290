/*
 * Parameter holders for conditions, each a subclass of FightClassConditionBase stored in
 * FightClassCondition.Param and written to XML through the XmlInclude list on that base class. The
 * classes hold values only: a comparison kind with a count, a flag, a name, a list of names, an
 * item or buff count, or a Lua script with its expected return. Several pair an int with a
 * FightClassConditionNumberType to state a comparison such as "at least 3". The attributes drive
 * their display in the property grid, where each property sits under Condition.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;

namespace wManager.Wow.Helpers.FightClassCreator
{
    /// <summary>
    /// A comparison against one integer. Type is the operator and Value the right-hand side, so
    /// Type bigger with Value 50 reads as "greater than 50". The comparison itself is not done
    /// here.
    /// </summary>
    [Serializable]
    public class FightClassConditionNumber : FightClassConditionBase
    {
        private FightClassConditionNumberType _type;

        [DisplayName("Type")]
        [Description("Required value Equal, bigger, smaller, bigger or equal, smaller or equal, not equal than your value")]
        [Setting]
        [DefaultValue(FightClassConditionNumberType.Equal)]
        [Category("Condition")]
        public FightClassConditionNumberType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Starts at 0, matching DefaultValue(0), so an unchanged Value is not written to the XML.
        /// </summary>
        private int _value;

        [Description("Your value")]
        [Setting]
        [DisplayName("Value")]
        [DefaultValue(0)]
        [Category("Condition")]
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    /// <summary>
    /// One flag. True means the condition must hold and false means it must not, as the description
    /// says.
    /// </summary>
    [Serializable]
    public class FightClassConditionBool : FightClassConditionBase
    {
        private bool _value;

        [Category("Condition")]
        [Description("If need condition, choose true, if should not be provided choose false")]
        [DisplayName("Value")]
        [Setting]
        [DefaultValue(false)]
        public bool Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    /// <summary>
    /// Counts units within a radius and compares the count. Example: Number 2, Type bigger or
    /// equal, Radius 10 reads as "at least 2 units within 10". Radius is a whole number, so
    /// fractional distances cannot be stored.
    /// </summary>
    [Serializable]
    public class FightClassConditionUnitNear : FightClassConditionBase
    {
        private int _number;

        [DisplayName("Number")]
        [Description("Amount")]
        [Setting]
        [DefaultValue(0)]
        [Category("Condition")]
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }
        private FightClassConditionNumberType _type;

        [DisplayName("Type")]
        [Description("Required value Equal, bigger, smaller, bigger or equal, smaller or equal, not equal than your value")]
        [Setting]
        [DefaultValue(FightClassConditionNumberType.Equal)]
        [Category("Condition")]
        public FightClassConditionNumberType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _radius;

        [DisplayName("Radius")]
        [Description("Radius where you'll want find number")]
        [Setting]
        [DefaultValue(0)]
        [Category("Condition")]
        public int Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }
    }

    /// <summary>
    /// One string value. The Editor attribute gives it a multiline box, which allows multi-line
    /// text.
    /// </summary>
    [Serializable]
    public class FightClassConditionString : FightClassConditionBase
    {
        private string _value;

        [Description("The name research")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [Setting]
        [DefaultValue("")]
        [Category("Condition")]
        [DisplayName("Value")]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    /// <summary>
    /// A list of strings. The list is created by the field initializer, so a new instance has an
    /// empty, non-null list no matter where the field is declared in the class.
    /// </summary>
    [Serializable]
    public class FightClassConditionStringArray : FightClassConditionBase
    {
        [DisplayName("Value")]
        [Description("The name research")]
        [Setting]
        [DefaultValue("")]
        [Category("Condition")]
        public System.Collections.Generic.List<string> Value
        {
            get { return _value; }
            set { _value = value; }
        }
        private System.Collections.Generic.List<string> _value = new System.Collections.Generic.List<string>();
    }

    /// <summary>
    /// A name, or an item id written as text, together with whether the thing must be present (Need
    /// true) or absent (Need false).
    /// </summary>
    [Serializable]
    public class FightClassConditionStringBool : FightClassConditionBase
    {
        private string _name;

        [DisplayName("Name")]
        [Description("The name research (for items put the Id, not the name)")]
        [Setting]
        [DefaultValue("")]
        [Category("Condition")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private bool _need;

        [DisplayName("Need")]
        [Description("If need condition, choose true, if should not be provided choose false")]
        [Setting]
        [DefaultValue(false)]
        [Category("Condition")]
        public bool Need
        {
            get { return _need; }
            set { _need = value; }
        }
    }

    /// <summary>
    /// Compares the count of the item with this Id against Number using Type. Example: Id 1234,
    /// Number 5, Type smaller reads as "fewer than 5 of item 1234". Id and Number both start at 0.
    /// </summary>
    [Serializable]
    public class FightClassConditionItemNumber : FightClassConditionBase
    {
        private int _number;

        [Description("Amount")]
        [DefaultValue(0)]
        [DisplayName("Number")]
        [Setting]
        [Category("Condition")]
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }
        private FightClassConditionNumberType _type;

        [Description(
            "Required value Equal, bigger, smaller, bigger or equal, smaller or equal, not equal than your value")]
        [DefaultValue(FightClassConditionNumberType.Equal)]
        [DisplayName("Type")]
        [Setting]
        [Category("Condition")]
        public FightClassConditionNumberType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _id;

        [Description("Id of item")]
        [Category("Condition")]
        [DisplayName("Id")]
        [DefaultValue(0)]
        [Setting]
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }

    /// <summary>
    /// Compares the stack count of the buff named in Name against Number using Type. Name has no
    /// initializer, so a new instance holds null there.
    /// </summary>
    [Serializable]
    public class FightClassConditionBuffStack : FightClassConditionBase
    {
        private int _number;

        [DisplayName("Number")]
        [Description("Amount")]
        [Category("Condition")]
        [Setting]
        [DefaultValue(0)]
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }
        private FightClassConditionNumberType _type;

        [DisplayName("Type")]
        [Description("Required value Equal, bigger, smaller, bigger or equal, smaller or equal, not equal than your value")]
        [Category("Condition")]
        [Setting]
        [DefaultValue(FightClassConditionNumberType.Equal)]
        public FightClassConditionNumberType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _name;

        [DisplayName("Buff name")]
        [Description("The buff name")]
        [Category("Condition")]
        [Setting]
        [DefaultValue("")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }

    /// <summary>
    /// A Lua script with the name of the variable holding its return value (VarRet) and the value
    /// being looked for (ValueRet). All three are plain strings, start as "", and are not checked
    /// here.
    /// </summary>
    [Serializable]
    public class FightClassConditionLua : FightClassConditionBase
    {
        private string _luaScript = "";

        [DisplayName("Lua script")]
        [Description("Your script lua")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        [Setting]
        [DefaultValue("")]
        [Category("Condition")]
        public string LuaScript
        {
            get { return _luaScript; }
            set { _luaScript = value; }
        }
        private string _varRet = "";

        [DisplayName("Return value var")]
        [Description("The name of the var who has the return value")]
        [Category("Condition")]
        [Setting]
        [DefaultValue("")]
        public string VarRet
        {
            get { return _varRet; }
            set { _varRet = value; }
        }

        private string _valueRet = "";

        [DisplayName("Return value research")]
        [Description("Return value research")]
        [Category("Condition")]
        [Setting]
        [DefaultValue("")]
        public string ValueRet
        {
            get { return _valueRet; }
            set { _valueRet = value; }
        }
    }
}
