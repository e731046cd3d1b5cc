using System;

namespace SeldeTro
{
    /// <summary>
    /// Permission flags a feature node can use to protect itself 
    /// in the UI
    /// </summary>
    [Flags]
    public enum Permissions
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
    }
}
