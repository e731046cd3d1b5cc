using System.Collections.Generic;
using BL.Core.Interface;

namespace BL.Compile.Interface
{
    /// <summary>
    /// A record or a list entry: fields by name, in the order they were added.
    /// </summary>
    public interface ICPFieldContainer : ICPElement, IEnumerable<ICPField>
    {
        /// <summary>
        /// Position among its siblings; -1 for a template.
        /// </summary>
        int Index { get; }

        /// <summary>
        /// The field of that name, or null.
        /// </summary>
        ICPField this[string fieldName] { get; set; }

        List<ICPField> CPFields { get; }

        /// <summary>
        /// The ISH item this container was read from or is packed into.
        /// </summary>
        IIshItemName IshItem { get; set; }

        /// <summary>
        /// The BL records this container was built from or builds.
        /// </summary>
        List<IRecord> MappedBLRecords { get; }

        bool Marked { get; set; }

        ICPFieldContainer Previous();

        ICPFieldContainer Next();
    }

    public interface ICPRecord : ICPFieldContainer
    {
        IRecord MappedBLRecord { get; set; }

        ICPRecord SyncRefCPRecord { get; set; }

        ICPField IdentifierField { get; set; }

        bool IdentifierFieldExists { get; }

        ICPField KeyField { get; }

        int MappedBLRecordIndex { get; }

        ICPListEntry DefaultListEntry { get; }

        List<ICPListEntry> CPListEntries { get; }

        List<ICPListEntry> AppendDefaultListEntries(int num);

        ICPListEntry AppendOneDefaultListEntry();

        ICPListEntry AppendOneDefaultListEntry(ICPListEntry entry);

        void CopyFields(ICPRecord rec);

        void RemoveAllEntries();

        void DelListEntry(int index);
    }

    public interface ICPListEntry : ICPFieldContainer
    {
        void CopyFields(ICPListEntry entry);
    }
}
