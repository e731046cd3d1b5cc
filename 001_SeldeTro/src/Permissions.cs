using System;

namespace SeldeTro
{
    /// <summary>
    /// Permission flags a feature node can use to protect itself 
    /// in the UI
    /// </summary>
    [Flags]
    public enum Permissions : long
    {
        /// <summary>
        /// No Permissions.... this is the default
        /// </summary>
        None = 0x00000000,

        /// <summary>
        /// This node CANNOT be deleted regardless of user permissions in manage rules.
        /// </summary>
        Undeletable = 0x00000001,


        /// <summary>
        /// This node cannot be dragged to another position in the UI
        /// </summary>
        DragDisabled = 0x00000002,


        /// <summary>
        /// This node cannot be dragged/dropped before the selected node
        /// </summary>
        DropBeforeDisabled = 0x00000004,


        /// <summary>
        /// This node cannot be Inserted before the selected node
        /// </summary>
        InsertBeforeDisabeled = 0x00000008,


        /// <summary>
        /// This node cannot be dragged/dropped after the selected node
        /// </summary>
        DropAfterDisabled = 0x00000010,


        /// <summary>
        /// This node cannot be Inserted after the selected node
        /// </summary>
        InsertAfterDisabled = 0x00000020,


        /// <summary>
        /// This node cannot be referenced by another node
        /// </summary>
        RefernceDisabled = 0x00000040,


        /// <summary>
        /// This node cannot be copied
        /// </summary>
        CopyDisabled = 0x00000080,

        /// <summary>
        /// This node cannot be added by clicking on the button within the details view
        /// </summary>
        AddDefaultDisabled = 0x00000100,

        /// <summary>
        /// This node cannot be added by clicking on the button within the details view
        /// </summary>
        AddCurrentDisabled = 0x00000200,

        // Names the features use beside the ones above
        AccessRequired = 0x400,
        Add = 0x800,
        AdministratePermissions = 0x1000,
        All = 0x2000,
        Clone = 0x4000,
        CloneOut = 0x8000,
        CloneUnLocked = 0x10000,
        Copy = 0x20000,
        DETAIL = 0x40000,
        DVRSENABLE = 0x80000,
        Delete = 0x100000,
        Edit = 0x200000,
        Editable = 0x400000,
        EnableZoneCloning = 0x800000,
        Hidden = 0x1000000,
        Locked = 0x2000000,
        Maximized = 0x4000000,
        Move = 0x8000000,
        New = 0x10000000,
        NoWrite = 0x20000000,
        NotDeletable = 0x40000000,
        Property = 0x80000000,
        RadioConfigurationCPSNC = 0x100000000,
        Readonly = 0x200000000,
        Replicated = 0x400000000,
        SOP_Development = 0x800000000,
        Save = 0x1000000000,
        Sort = 0x2000000000,
        View = 0x4000000000,
        Write = 0x8000000000,
    }
}
