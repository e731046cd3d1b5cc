using System.Collections.Generic;

namespace BL.Core.Interface
{
    /// <summary>
    /// Adding, copying and deleting the records of a record set.
    /// </summary>
    public interface IRecSetOperation
    {
        IRecord AppendRecordWoChildSet();

        IRecord AppendRecordWiChildSet();

        void AppendRecordsWiChildSet(int num);

        void DelRecord(IRecord record);

        IRecord CopySpecifiedRecord(IRecord record);

        List<KeyValuePair<string, IRecord>> BatchCopySpecifiedRecords(List<IRecord> records);
    
        IRecord AppendRecordWiChildSetForSpecial();

        bool CanDelRecords(IList<string> uuidList, out Pritatro.Common.CustomException.CommonErrorCode errorCode);

        void DelRecords(IList<string> uuidLst);

        void DelRecords(IList<IRecord> recordLst);
    }
}
