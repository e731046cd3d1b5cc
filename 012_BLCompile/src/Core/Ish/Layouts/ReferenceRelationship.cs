namespace BL.Compile.Core.Ish.Layouts
{
    /// <summary>
    /// How a reference field relates to its target item.
    /// </summary>
    public enum ReferenceRelationship
    {
        Synchronization = 0,
        Selection = 1,
        PreviousNavigation = 2,
        NextNavigation = 3,
        Self = 4,
        Sync = Synchronization,
        Embed = Synchronization,
        Down = Synchronization,
        Hyperlink = Selection
    }
}
