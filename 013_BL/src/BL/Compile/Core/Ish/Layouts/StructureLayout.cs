using System;
using System.Collections.ObjectModel;
using BL.Compile.Core.Utility;

namespace BL.Compile.Core.Ish.Layouts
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
        protected StructureLayout(string name, StructureLayoutType layoutType, bool allowBlockNotExist,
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
            this.allowBlockNotExist = allowBlockNotExist;
            // The collection is wrapped read-only. This stops callers replacing entries through
            // IshTypes, but the caller's array is not copied.
            this.ishTypes = new ReadOnlyCollection<IshType>(ishTypes);
        }

        /// <summary>
        /// Gets the size, in bytes, of the layout.
        /// </summary>
        /// <value>The size, in bytes.</value>
        public abstract override int Size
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

        public ReadOnlyCollection<IshType> IshTypes
        {
            get { return this.ishTypes; }
        }

        internal StructureLayoutType LayoutType
        {
            get { return this.layoutType; }
        }

        /// <summary>
        /// True when a codeplug may lack this block altogether.
        /// </summary>
        public bool AllowBlockNotExist
        {
            get { return this.allowBlockNotExist; }
        }

        public FieldLayout GetFieldLayout(string fieldName)
        {
            return Utilities.GetFieldLayout(this, fieldName);
        }

        private StructureLayoutType layoutType;
        private bool allowBlockNotExist;
        private ReadOnlyCollection<IshType> ishTypes;
    }
}
