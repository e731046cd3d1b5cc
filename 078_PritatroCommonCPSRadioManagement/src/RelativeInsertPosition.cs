using System;

namespace Pritatro.CommonCPS.RadioManagement.Controls
{
    /// <summary>
    /// Specifies where the new items will be inserted 
    /// relatively to the target item.
    /// </summary>
    [Flags]
    public enum RelativeInsertPosition
    {
        /// <summary>
        /// The values are bit flags so that positions can be combined; None means no position.
        /// </summary>
        None =              0,
        /// <summary>
        /// Insert before target item.
        /// </summary>
        BeforeTargetItem =  1,

        /// <summary>
        /// Insert after target item.
        /// </summary>
        AfterTargetItem =   2,

        /// <summary>
        /// Move selected items to target item.
        /// </summary>
        TargetItemCenter =  4
    }
}
