namespace BL.Core.Interface
{
    /// <summary>
    /// Constraint levels, in one order. A constraint method has the scope level of its class:
    /// Set (a set's own fields and records), IntraTopSet (other sets inside its top record),
    /// CrossSet (other top sets) or CrossMVOSet (the model, options and radios). A call passes a
    /// cap (LowAdminStruc ... AllLevels): constraints above the cap are not run, and a call above
    /// the document's level (Off runs nothing) is not made. Constraints up to LowerCONS are the
    /// ones of a top set's own data; those above it read other top sets.
    /// </summary>
    public enum ConstraintLevel
    {
        Off = 0,
        Set = 1,
        RecSet = Set,
        Internal = Set,
        TopFieldsOrTopRecords = Set,
        IntraTopSet = 2,
        LowerCONS = IntraTopSet,
        SingleTopSetRecord = IntraTopSet,
        CrossSet = 3,
        CustFunction = CrossSet,
        External = CrossSet,
        MultipleTopSetRecord = CrossSet,
        CrossMVOSet = 4,
        BackwardSetValue = CrossMVOSet,
        AllBLObjects = CrossMVOSet,
        AlwaysRun = 5,
        LowAdminStruc = 10,
        WithBinConstraint = 11,
        CrossRecord = 12,
        UIWarning = 13,
        AllLevels = 20,
        All = AllLevels,
        DefaultConstraint = AllLevels,
        HardInputRestricted = AllLevels,
        AllSoftRestricted = AllLevels
    }
}
