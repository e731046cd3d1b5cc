using BL.Core.Interface;

namespace BL.Compile.Interface
{
    public enum ReferenceType
    {
        BLRef2CPInt = 0,
        IshItemName,
        IndexReferenceField,
        ListElementIndex,
        SyncReference,
        Synchronize,
    }

    public enum ResolvedStatus
    {
        Unresolved = 0,
        Resolved,
        ResolvedByParent,
        Pending,
        Unexpected,
        ETSI_OUT,
        FULLYRESOLVED,
        KEYERR,
    }

    /// <summary>
    /// The CP value of a reference field: the record it refers to on the BL side and the item name
    /// or index that stands for it in the codeplug.
    /// </summary>
    public class ReferenceValue
    {
        public ReferenceType ReferenceType { get; set; }

        public ResolvedStatus ResolveStatus { get; set; }

        public IRecord ReferRecord { get; set; }

        public int ReferenceIndex { get; set; }

        public IshItemName IshItemName { get; set; }

        /// <summary>
        /// The index is one of the field's prepended choices, not a record.
        /// </summary>
        public bool IsPrependValue { get; set; }

        public bool FieldNotExistInCP { get; set; }

        public override string ToString()
        {
            return ReferenceType + ":" + ResolveStatus + "[" + IshItemName.Type + ":" + IshItemName.Id + "/" + ReferenceIndex + "]";
        }
    }

    /// <summary>
    /// Marker values of reference fields. They are compared by reference.
    /// </summary>
    public static class CPRefConst
    {
        /// <summary>
        /// A synchronised reference, resolved from the record the field's item belongs to.
        /// </summary>
        public static readonly object CPSyncRefField = new object();
    }
}
