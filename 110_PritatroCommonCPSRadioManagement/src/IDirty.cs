namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A node of a tree whose root records whether anything in the tree changed.
    /// </summary>
    public interface IDirty
    {
        bool DirtyFlag { get; set; }

        /// <summary>
        /// The root of the node's tree.
        /// </summary>
        object RootNode { get; }
    }
}
