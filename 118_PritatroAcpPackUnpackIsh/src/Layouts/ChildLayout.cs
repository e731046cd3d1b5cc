using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Represents common features of child layouts.
    /// </summary>
    [Serializable]
    public abstract class ChildLayout<T> : Layout, IChildLayout<T>
        where T : Layout
    {
        protected ChildLayout(string name, T parent)
            : base(name)
        {
            // The parent is required and fixed for the object's lifetime. Parent never returns
            // null.
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            this.parent = parent;
        }

        /// <summary>
        /// Gets the parent layout of this child layout.
        /// </summary>
        public T Parent
        {
            get { return this.parent; }
        }

        private T parent;
    }
}
