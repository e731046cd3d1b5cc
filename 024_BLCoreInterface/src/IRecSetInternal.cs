using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Core.Interface
{
    /// <summary>
    /// The members of a record set that the business layer itself uses.
    /// </summary>
    public interface IRecSetInternal : IRecSet
    {
        IRecord FirstRecordInternal { get; }
        bool IsContainsRecset(String recsetName);
        IDictionary<INode, Object> LatNodeDic { get; }
        IDictionary<IRecord, HashSet<INode>> LatRecordByOrderDic { get; }
        IRecord DefRecord { get; }

        bool SetNewFixup_TopRecordExtension(IRecord record);

        bool SetNewFixup_TopSetExtension();

        bool SetNewTopRecordDataExtension(IRecord record);
    
        IRecord AppendEmRecordForOperation(bool bNew);

        void AppendTopRecordsForOperation(IList<IRecord> newTopRecords);

        IRecord GetNoParentTopRecordForOperation(bool bNew);
    }
}
