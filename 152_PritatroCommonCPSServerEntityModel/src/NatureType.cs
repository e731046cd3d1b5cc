namespace Pritatro.CommonCPS.Server.EntityModel
{
    /// <summary>
    /// What a record set stands for: plain data, a volatile set, or a set that selects from,
    /// compares with or refers to another.
    /// </summary>
    public enum NatureType
    {
        NORMAL,
        VOLATILE,
        ReferSet,
        ParallelSet,
        ParentSelect,
        ParentComparition,
        VirtualExtendsSingle,
        RAW_DATA,
        PROPERTY,
        ATTHardware,
        ATTMiscSetting,
        GenData,
        ModelDB,
        RadioSpecific,
        Segment,
        Virtual,
        constructor,
        Embedded,
        ForceLoad,
        ForceLoadTop,
        Global,
        TYPE_FORCELOADED_SET,
        FIXED,
        BASIC_TYPE = NORMAL,
        ForceLoadSetNormal = ForceLoadTop,
        ForceLoadSetEmbedded = ForceLoad,
    }
}
