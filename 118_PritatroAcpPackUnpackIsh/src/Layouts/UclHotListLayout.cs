using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Describes the contents of an ISH item that contains a list or header and
    /// list pair that contains hot list information.
    /// </summary>
    [Serializable]
    public class UclHotListLayout : ListLayout
    {
        /// <summary>
        /// Initializes a new instance of the UclHotListLayout class.
        /// </summary>
        /// <param name="name">The name of the layout.</param>
        /// <param name="headerType">The header type.</param>
        /// <param name="listletType">The listlet type.</param>
        /// <param name="signallingIshType">The signalling ISH type.</param>
        /// <param name="listCapacity">The ISH item's list capacity.</param>
        /// <param name="headerCapacity">The ISH item's header capacity.</param>
        /// <param name="listletCapacity">The ISH item's listlet capacity.</param>
        /// <param name="headerDataAreaSize">The ISH layout's header data area size.</param>
        /// <param name="listEntrySize">The ISH layout's list entry size.</param>
        /// <exception cref="System.ArgumentNullException">
        /// <paramref name="signallingIshType"/> is a null reference.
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
        public UclHotListLayout(string name, UclHotListHeaderType headerType,
            UclHotListListletType listletType,
            UclCallIdListHeaderType signallingIshType,
            int listCapacity, int headerCapacity, int listletCapacity,
            int headerDataAreaSize, int listEntrySize) :
            base(name, headerType, listletType, listCapacity, headerCapacity, listletCapacity,
                headerDataAreaSize, listEntrySize)
        {
            // Checked after the base constructor has linked the header and listlet types, so a
            // throw here leaves them paired.
            if (signallingIshType == null)
            {
                throw new ArgumentNullException("signallingIshType");
            }

            // Only a null check is made. Whether the type is registered is not checked here.
            this.signallingIshType = signallingIshType;
        }

        internal UclCallIdListHeaderType SignallingIshType
        {
            get { return this.signallingIshType; }
        }

        UclCallIdListHeaderType signallingIshType;
    }
}
