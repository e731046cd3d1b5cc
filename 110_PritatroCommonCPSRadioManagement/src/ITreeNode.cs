namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System.Collections;

    using CommonBase.Utility;

    /// <summary>
    /// Provides a accepter for the visitor
    /// </summary>
    public interface ITreeNode
    {
        /// <summary>
        /// Gets the Children collection
        /// </summary>
        IList Children { get; }

        /// <summary>
        /// gets the number of Children
        /// </summary>
        int ChildrenCount { get; }

        /// <summary>
        /// gets or sets the parent
        /// </summary>
        ITreeNode Parent { get; set; }

        /// <summary>
        /// Open visit Implementation
        /// </summary>
        /// <param name="v">
        /// </param>
        /// <param name="context">
        /// </param>
        void Accept(UIVisitor v, object context);
    }
}
