namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Defines a structure layout child.
    /// </summary>
    /// <typeparam name="T">The type of the child's parent.</typeparam>
    /// <remarks>Not only do all child layouts have a parent layout, but all child
    /// layouts must have a reference to their parent that is of a particular type,
    /// T.</remarks>
    public interface IChildLayout<T> : ILayout where T : Layout
    {
        /// <summary>
        /// Gets the parent layout of this child layout.
        /// </summary>
        T Parent
        {
            get;
        }
    }
}
