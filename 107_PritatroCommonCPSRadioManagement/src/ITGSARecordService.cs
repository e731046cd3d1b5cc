using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Keeps the talkgroup site access (TGSA) records of a PCR system on the server: each call
    /// returns the records as the server keeps them afterwards.
    /// </summary>
    public interface ITGSARecordService : IService
    {
        TGSARecord EditTGSARecordFields(TGSARecord record, IList<KeyValuePair<TGSARecordFieldType, object>> fieldValues);

        TGSARecord CloneTGSARecordFields(Guid jobContainerUuid, TGSARecord record, IList<KeyValuePair<TGSARecordFieldType, object>> fieldValues);

        List<TGSARecord> AddTGSARecords(Guid jobContainerUuid, List<TGSARecord> records, Guid systemUuid);

        List<TGSARecord> DeleteTGSARecords(Guid jobContainerUuid, List<TGSARecord> records);

        /// <summary>
        /// Adds the row's record, or updates the stored one when entitySet names it.
        /// </summary>
        TGSARecord ImportTGSAFromCSV(Guid jobContainerUuid, ImportTGSAFromCSVRequest request, ValidateEntitySet entitySet);

        List<TGSARecord> GetTGSARecordsByTalkGroupID(Guid systemUuid, int talkGroupId);
    }
}
