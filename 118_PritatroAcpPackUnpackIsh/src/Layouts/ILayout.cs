namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Defines an ISH layout.
    /// </summary>
    /// <remarks>Every ISH layout has a name.</remarks>
    public interface ILayout
    {
        /// <summary>
        /// Gets the name of the layout.
        /// </summary>
        string Name
        {
            get;
        }
    }
}
