using System.Collections.Generic;

namespace BL.Compile.Interface
{
    /// <summary>
    /// One ISH block of the layout and the records the codeplug holds of it. DefaultRecord is the
    /// template every new record copies its fields from.
    /// </summary>
    public interface ICPBlockType : ICPElement, IEnumerable<ICPRecord>
    {
        int IshType { get; }

        bool IsListBlk { get; set; }

        ICPRecord DefaultRecord { get; }

        List<ICPRecord> CPRecords { get; }

        ICPRecord AppendOneDefaultRecord();

        void DelCPRecord(ICPRecord record);
    }
}
