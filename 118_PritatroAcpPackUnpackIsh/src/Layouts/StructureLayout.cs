using System;
using System.Collections.ObjectModel;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Represents common features of structure layouts.
    /// </summary>
    [Serializable]
    public abstract class StructureLayout : Layout
    {
        /// <summary>
        /// A structure layout must describe at least one ISH type. The array may still contain null
        /// entries.
        /// </summary>
        protected StructureLayout(string name, StructureLayoutType layoutType,
            params IshType[] ishTypes)
            : base(name)
        {
            if (ishTypes == null)
            {
                throw new ArgumentNullException("ishTypes");
            }

            // An empty array is rejected, so IshTypes[0] always exists.
            if (ishTypes.Length == 0)
            {
                throw new ArgumentOutOfRangeException("ishTypes");
            }

            this.layoutType = layoutType;
            // The collection is wrapped read-only. This stops callers replacing entries through
            // IshTypes, but the caller's array is not copied.
            this.ishTypes = new ReadOnlyCollection<IshType>(ishTypes);
        }

        /// <summary>
        /// Gets the size, in bytes, of the layout.
        /// </summary>
        /// <value>The size, in bytes.</value>
        public abstract int Size
        {
            get;
        }

        /// <summary>
        /// Gets the maximum size, in bytes, of the layout.
        /// </summary>
        /// <value>The maximum size, in bytes.</value>
        public abstract int MaxSize
        {
            get;
        }

        internal ReadOnlyCollection<IshType> IshTypes
        {
            get { return this.ishTypes; }
        }

        internal StructureLayoutType LayoutType
        {
            get { return this.layoutType; }
        }

        private StructureLayoutType layoutType;
        private ReadOnlyCollection<IshType> ishTypes;
    }
}
