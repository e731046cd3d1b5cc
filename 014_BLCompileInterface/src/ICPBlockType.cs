using System.Collections.Generic;

namespace BL.Compile.Interface
{
    /// <summary>
    /// One ISH block of the layout and the records the codeplug holds of it. DefaultRecord is the
    /// template every new record copies its fields from.
    /// </summary>
    public interface ICPBlockType : ICPElement, IEnumerable<ICPRecord>
    {
        int IshItemType { get; }

        bool IsListBlk { get; set; }

        bool IsSynedRecord { get; set; }

        ICPRecord this[int index] { get; }

        ICPRecord DefaultRecord { get; }

        List<ICPRecord> CPRecords { get; }

        ICPRecord AppendOneDefaultRecord();

        List<ICPRecord> AppendDefaultRecords(int num);

        void DelCPRecord(ICPRecord record);
    }
}
