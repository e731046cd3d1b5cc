using BL.Core.Interface;

namespace BL.Compile.Interface
{
    /// <summary>
    /// The codeplug value of a reference field: the record it refers to, or a prepend value, as
    /// the index the codeplug stores, and how far the reference is resolved.
    /// </summary>
    public class ReferenceValue
    {
        public bool IsPrependValue { get; set; }

        public int ReferenceIndex { get; set; }

        public IRecord ReferRecord { get; set; }

        public ResolvedStatus ResolveStatus { get; set; }

        public ReferenceType ReferenceType { get; set; }

        /// <summary>
        /// True when the codeplug holds no value for the field, so it keeps its default.
        /// </summary>
        public bool FieldNotExistInCP { get; set; }
    }

    public enum ResolvedStatus
    {
        Unresolved,
        Pending,
        Resolved,
        Unexpected
    }

    /// <summary>
    /// How a reference is stored in the codeplug.
    /// </summary>
    public enum ReferenceType
    {
        BLRef2CPInt,
        IndexReferenceField,
        IshItemName,
        ListElementIndex,
        SyncReference,
        Synchronize
    }
}
