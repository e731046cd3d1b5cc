using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Describes the contents of an ISH item that contains a list or header and
    /// list pair that contains call identifiers.
    /// </summary>
    [Serializable]
    public class UclCallIdListLayout : ListLayout, IUclListLayout
    {
        /// <summary>
        /// Initializes a new instance of the UclCallIdListLayout class.
        /// </summary>
        /// <param name="name">The name of the layout.</param>
        /// <param name="headerType">The header type.</param>
        /// <param name="listletType">The listlet type.</param>
        /// <param name="hasReferencedTypes">Whether the ISH items listed by this
        /// list have types determined by the ISH type of items that contain this
        /// list.</param>
        /// <param name="listCapacity">The ISH item's list capacity.</param>
        /// <param name="headerCapacity">The ISH item's header capacity.</param>
        /// <param name="listletCapacity">The ISH item's listlet capacity.</param>
        /// <param name="headerDataAreaSize">The ISH layout's header data area size.</param>
        /// <param name="listEntrySize">The ISH layout's list entry size.</param>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="headerType"/> has already been assigned another list type.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        /// <paramref name="listletType"/> has already been assigned another list type.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="listCapacity"/> is less than 1.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="headerCapacity"/> is less than 0.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="listletCapacity"/> is less than 0.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="headerDataAreaSize"/> is less than 0.
        /// </exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// <paramref name="listEntrySize"/> is less than 1.
        /// </exception>
        /// <remarks>This constructor allows a null reference to be passed as the header.
        /// listlet type since the header type and listlet type may be mutually dependent
        /// and therefore it may not be possible to specify one in the constructor.</remarks>
        public UclCallIdListLayout(string name, UclCallIdListHeaderType headerType,
            UclCallIdListListletType listletType, bool hasReferencedTypes,
            int listCapacity, int headerCapacity, int listletCapacity,
            int headerDataAreaSize, int listEntrySize) :
            base(name, headerType, listletType, listCapacity, headerCapacity,
            listletCapacity, headerDataAreaSize, listEntrySize)
        {
            // Stored only. This class does not validate it against the header or listlet.
            this.hasReferencedTypes = hasReferencedTypes;
        }

        /// <summary>
        /// Hides the base property with the Ucl-specific type. The cast throws if the stored header
        /// is a different type.
        /// </summary>
        public new UclCallIdListHeaderType HeaderType
        {
            get { return (UclCallIdListHeaderType)base.HeaderType; }
        }

        /// <summary>
        /// The explicit cast lets a null listlet pass through as null.
        /// </summary>
        internal new UclCallIdListListletType ListletType
        {
            get { return (UclCallIdListListletType)base.ListletType; }
        }

        public bool HasReferencedTypes
        {
            get { return this.hasReferencedTypes; }
        }

        bool hasReferencedTypes;
    }
}
