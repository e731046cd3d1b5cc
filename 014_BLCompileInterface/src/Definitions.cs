namespace BL.Compile.Interface
{
    /// <summary>
    /// The partitions of a codeplug. The numbers a radio uses for them come from the product's
    /// CompileManager.
    /// </summary>
    public enum PartitionType
    {
        Invalid = -1,
        Unknown = 0,
        Security,
        Code,
        Data,
        Config,
        Tuning,
        Semantic,
        Restriction,
        pt_UI,
        // The editor's partitions: the customer configurable blocks stay in the radio
        // (persistent); the UCL backup holds the contact lists the editor saves beside them.
        Customer_Configurable_Blocks,
        Persistent = Customer_Configurable_Blocks,
        CPS_UCL_Backup,
    }

    public enum AccessRights
    {
        Read_Only = 0,
        ro = Read_Only,
        Read_Write = 1,
        rw = Read_Write,
        ReadWrite = Read_Write,
    }

    /// <summary>
    /// The ISH standard of a CP layout. Several names stand for each: version 2 items
    /// (CPLStd_V1_ISH) and version 3 items, whose data starts with a structure indicator
    /// (CPLStd_V2_LEGACY_ISH).
    /// </summary>
    public enum CPLayout_Standard
    {
        None = 0,
        Unknown = None,
        CPLStd_V1_ISH = 1,
        ISHMasterDocV2 = CPLStd_V1_ISH,
        x2pt0 = CPLStd_V1_ISH,
        CPLStd_V2_LEGACY_ISH = 2,
        ISHMasterDocV3 = CPLStd_V2_LEGACY_ISH,
        Ish3_0 = CPLStd_V2_LEGACY_ISH,
    }
}
