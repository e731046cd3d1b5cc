namespace BL.Utility
{
    public enum TestCategory
    {
        None,
        ASTRONonDefaultPackUnpackTest,
        Performance,
        NO_VALIDATION_VERIFY_CHECK
    }

    public enum PathDiffLevel
    {
        /// <summary>
        /// The places a path comparison can stop, from the block down to a single field, or not
        /// found at all.
        /// </summary>
        Block,
        IshHeader,
        Field,
        NotFound
    }

    public enum TestModeEnum
    {
        None, OneBranch, FeatureTest, Enable
    }

    public enum MetaDataType
    {
        CPLayout,
        FeatureMap,
        FieldAttribute,
        SetLayout,
        SetOfRadioLayout,
        ConfigLayout,
        RadioLayout,
        ModelTiering,
        CPSetting,
        Attribute = FieldAttribute,
        DBSet = SetLayout,
        DBSetOfRadio = SetOfRadioLayout,
        DBConfig = ConfigLayout,
        DBRadio = RadioLayout,
        AttributeRes = FieldAttribute,
        CPLAYOUT = CPLayout,
        Manifest = ConfigLayout,
        SetDef = SetLayout
    }
}
