namespace Common.BCP.Constraints
{
    /// <summary>
    /// The host node types of constraint methods, as the document's nodes look their constraints
    /// up.
    /// </summary>
    public static class BCPConst
    {
        public const string VALID_NAME = "Valid";
        public const string APPLICABLE_NAME = "Applicable";
        public const string EDITABLE_NAME = "Editable";
        public const string PASSIVE_VALUE_SETTER_NAME = "PassiveValueSetter";
        public const string VALID_ITEM_VALUE_NAME = "Valid_ItemValue";
        public const string VALID_PREPEND_VALUE_NAME = "Valid_PrependValue";
        public const string VALID_RECORD_NAME = "Valid_Record";
    }
}
