namespace BL.Core
{
    /// <summary>
    /// The names of the constraint properties a node looks its constraints up by; they are the
    /// constraint types of the HostNode attributes.
    /// </summary>
    public static class VariableAttributes
    {
        public const string Valid = "Valid";
        public const string ValidAll = "ValidAll";
        public const string Applicable = "Applicable";
        public const string Visible = "Visible";
        public const string ActiveValueSetter = "ActiveValueSetter";
        public const string PassiveValueSetter = "PassiveValueSetter";
        public const string AddPrecheck = "AddPrecheck";
        public const string AddPrecheckByType = "AddPrecheckByType";
        public const string PackPBAUsed = "PackPBAUsed";
    }

    /// <summary>
    /// The constraint properties whose names the constraint checking compares with the running
    /// constraint's property.
    /// </summary>
    public enum ConsMethodProperty
    {
        Applicable,
        Visible,
        Default,
        ActiveValueSetter,
        PassiveValueSetter,
        PreCheck4SetValue,
        Valid_ItemValue,
        Valid_PrependValue,
        Valid_Record
    }
}
