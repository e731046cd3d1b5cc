namespace BL.Core.Interface
{
    /// <summary>
    /// The constraint types a rule names in its HostNode attribute: the constraint properties a
    /// node looks its constraints up by.
    /// </summary>
    public class HostNodeType
    {
        public const string Applicable = "Applicable";
        public const string Visible = "Visible";
        public const string Editable = "Editable";
        public const string Valid = "Valid";
        public const string Valid_ItemValue = "Valid_ItemValue";
        public const string Valid_PrependValue = "Valid_PrependValue";
        public const string Valid_Record = "Valid_Record";
        public const string ActiveValueSetter = "ActiveValueSetter";
        public const string PassiveValueSetter = "PassiveValueSetter";
        public const string PreCheck4SetValue = "PreCheck4SetValue";
        public const string ValueConverterToSetValue = "ValueConverterToSetValue";
        public const string AddPrecheck = "AddPrecheck";
        public const string NewTopSetExtesion = "NewTopSetExtesion";
    }

    /// <summary>
    /// The constraint types under the name some rules use.
    /// </summary>
    public class ConstraintType : HostNodeType
    {
    }
}
