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
        Hyperlink = Selection,
        // The editor's layouts (117): an item owned by the referring one, or one chosen from
        // items that stand on their own.
        Instance = Synchronization,
        Child = Synchronization,
        Strong = Synchronization,
        StaticManual = Selection,
        StaticNone = Selection,
        Required = Selection,
        Allow = Selection,
        External = Selection,
        Internal = Selection,
        One = Selection,
        OneOrMore = Selection
    }
}
