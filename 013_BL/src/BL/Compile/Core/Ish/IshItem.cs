using System;
using BL.Compile.Core.Ish.Layouts;
using BL.Compile.Interface;

namespace BL.Compile.Core.Ish {
    /// <summary>
    /// Base class for all ISH items
    /// </summary>
    public abstract class IshItem : IIshItemName {
        IshType ishType;
        IshItemName name;
        StructureLayout layout;

        /// <summary>
        /// Unused private constructor; every derived item goes through the protected one, which
        /// takes a layout.
        /// </summary>
        private IshItem(IshType ishType, int id) {
            if (ishType == null) {
                throw new ArgumentNullException("ishType");
            }
            // The name is fixed at construction from the type value and id, so Id and Type never
            // change afterwards.
            name = new IshItemName(ishType.Value, id);
            this.ishType = ishType;
            this.layout = null;
        }

        protected IshItem(IshType ishType, int id, StructureLayout layout) {
            if (ishType == null) {
                throw new ArgumentNullException("ishType");
            }
            name = new IshItemName(ishType.Value, id);
            this.ishType = ishType;
            this.layout = layout;
        }

        /// <summary>
        /// Type of the ISH item. From this Type other objects can be accessed
        /// (i.e. entity) and information can be read (i.e. vMethod, name).
        /// </summary>
        public IshType IshType {
            get {
                return this.ishType;
            }
        }

        /// <summary>
        /// Layout of the tIshItem. Layout defines the logical structure of the
        /// ISH item data.
        /// </summary>
        public StructureLayout Layout {
            get {
                return this.layout;
            }

            // Null is accepted and clears the layout. A non-null layout must list this item's
            // IshType, compared by reference, or ArgumentException is thrown and the old layout is
            // kept.
            set {
                if (value != null) {
                    bool fOk = false;
                    foreach (IshType innerType in value.IshTypes) {
                        if (innerType == ishType) {
                            fOk = true;
                            break;
                        }
                    }

                    if (!fOk) {
                        throw new ArgumentException("value");
                    }
                }
                this.layout = value;
            }
        }

        /// <summary>
        /// Item-specific ID
        /// </summary>
        public int Id {
            get {
                return this.name.Id;
            }
        }

        /// <summary>
        /// Numerical type-specific identifier
        /// </summary>
        public int Type {
            get {
                return this.name.Type;
            }
        }

        /// <summary>
        /// Returns the length of the item in bytes if bytes persisted in memory
        /// </summary>
        /// <returns>Persisted length of the item in memory</returns>
        public abstract int Length
        {
            get;
        }

        /// <summary>
        /// Name of item. Includes type ID and item ID.
        /// </summary>
        public IshItemName Name {
            get {
                return name;
            }
        }
    }
}
