using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Describes the contents of an ISH item that contains a composite configuration item.
    /// </summary>
    public class UclConfigurationCompositeLayout : CompositeLayout
    {
        /// <summary>
        /// Initializes a new instance of the UclConfigurationCompositeLayout class.
        /// </summary>
        /// <param name="name">The name of the layout.</param>
        /// <param name="compositeType">The composite type.</param>
        /// <param name="size">The ISH layout's size.</param>
        /// <exception cref="System.ArgumentNullException">
        /// <paramref name="compositeType"/> is a null reference.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="size"/> is less than 1.
        /// </exception>
        public UclConfigurationCompositeLayout(string name,
            UclConfigurationCompositeType compositeType, int size)
            : base(name, compositeType, size)
        {
        }
    }
}
