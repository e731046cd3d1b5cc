using System;
using System.Collections.Generic;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Describes the contents of an ISH item that contains a list or header and
    /// list pair that may contain references to ISH item with types that 
    /// are dependent on the entry's call identifier.
    /// </summary>
    [Serializable]
    public class UclContactListLayout : ListLayout, IUclListLayout
    {
        /// <summary>
        /// Initializes a new instance of the UclContactListLayout class.
        /// </summary>
        /// <param name="name">The name of the layout.</param>
        /// <param name="headerType">The header type.</param>
        /// <param name="listletType">The listlet type.</param>
        /// <param name="hasReferencedTypes">Whether the ISH items listed have types
        /// determined by the ISH type of items that contain this list.</param>
        /// <param name="signallingIshTypes">The collection of signalling header ISH
        /// types.</param>
        /// <param name="listCapacity">The ISH item's list ISH capacity.</param>
        /// <param name="headerCapacity">The ISH item's header ISH capacity.</param>
        /// <param name="listletCapacity">The ISH item's listlet ISH capacity.</param>
        /// <param name="headerDataAreaSize">The ISH layout's header data area size.</param>
        /// <param name="listEntrySize">The ISH layout's list entry size.</param>
        /// <exception cref="System.ArgumentNullException">
        /// <paramref name="signallingIshTypes"/> is a null reference.
        /// </exception>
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
        public UclContactListLayout(string name, UclContactListHeaderType headerType,
            UclContactListListletType listletType, bool hasReferencedTypes,
            IList<UclCallIdListHeaderType> signallingIshTypes, int listCapacity,
            int headerCapacity, int listletCapacity, int headerDataAreaSize,
            int listEntrySize) :
            base(name, headerType, listletType, listCapacity, headerCapacity, listletCapacity,
                headerDataAreaSize, listEntrySize)
        {
            // Checked only after the base constructor has already linked the header and listlet
            // types. An exception here leaves those types paired.
            if (signallingIshTypes == null)
            {
                throw new ArgumentNullException("signallingIshTypes");
            }

            // The list is stored by reference. Later changes made by the caller are visible
            // through SignallingIshTypes.
            this.signallingIshTypes = signallingIshTypes;
            this.hasReferencedTypes = hasReferencedTypes;
        }

        internal IList<UclCallIdListHeaderType> SignallingIshTypes
        {
            get { return this.signallingIshTypes; }
        }

        public bool HasReferencedTypes
        {
            get { return this.hasReferencedTypes; }
        }

        IList<UclCallIdListHeaderType> signallingIshTypes;
        bool hasReferencedTypes;
    }
}
