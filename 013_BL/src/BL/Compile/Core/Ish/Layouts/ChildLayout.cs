/*
 * Base for layouts that belong to another layout. It holds a parent of layout type T, which must
 * be supplied at construction and can only be read afterwards, through Parent.
 */
namespace BL.Compile.Core.Ish.Layouts
{
    using System;
    using BL.Compile.Interface;

    /// <summary>
    /// IshModelLibrary ChildLayout class
    /// </summary>
    /// <typeparam name="T">layout parent type</typeparam>
    public abstract class ChildLayout<T> : Layout, IChildLayout<T> where T : Layout
    {
        private T parent;

        /// <summary>
        /// Initializes a new instance of the ChildLayout class
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="parent">parent</param>
        protected ChildLayout(string name, T parent)
            : base(name)
        {
            // A null parent is rejected here, so Parent is never null on any constructed instance.
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            this.parent = parent;
        }

        #region Class Properties
        /// <summary>
        /// Gets the layout parent
        /// </summary>
        /// <returns>parent</returns>
        public T Parent
        {
            get { return this.parent; }
        }
        #endregion
    }
}
