#region Using Directives

using BL.Compile.Interface;

#endregion

namespace BL.Compile.Definitions.CPElement
{
    /// <summary>
    /// Abstract base class for all CP elements.
    /// </summary>
    public abstract class AbstractCPElement : ICPElement
    {
        /// <summary>
        /// See <see cref="ICPElement.Document"/>.
        /// </summary>
        public abstract ICPDocument Document { get; }

        /// <summary>
        /// See <see cref="ICPElement.Name"/>.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// See <see cref="ICPElement.FullName"/>.
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// See <see cref="ICPElement.Parent"/>.
        /// </summary>
        public ICPElement Parent { get; set; }

        /// <summary>
        /// See <see cref="ICPElement.Layout"/>.
        /// </summary>
        public ILayout Layout { get; set; }

        /// <summary>
        /// See <see cref="ICPElement.Tag"/>.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// See <see cref="ICPElement.Accept(BL.Compile.Interface.CPVisitor.CPAVisitor,object)"/>.
        /// </summary>
        public virtual void Accept(BL.Compile.Interface.CPVisitor.CPAVisitor vt, object context)
        {
        }

        /// <summary>
        /// See <see cref="ICPElement.AcceptDefault"/>.
        /// </summary>
        public virtual void AcceptDefault(BL.Compile.Interface.CPVisitor.CPAVisitor vt, object context)
        {
        }

        /// <summary>
        /// Adds the given element to the element.
        /// </summary>
        /// <param name="obj">Element to add.</param>
        public void Add(object obj)
        {
        }
    }
}
