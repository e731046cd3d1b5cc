using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Keeps the subscriber access control (SAC) records of a PCR system on the server: each call
    /// returns the record as the server keeps it afterwards.
    /// </summary>
    public interface ISACRecordService : IService
    {
        SACRecordSummary AddSACRecord(SACRecordSummary record);

        SACRecordSummary EditSACRecordFields(SACRecordSummary record, IList<KeyValuePair<SACRecordFieldType, object>> fieldValues);

        SACRecordSummary CloneSACRecordFields(Guid jobContainerUuid, SACRecordSummary record, IList<KeyValuePair<SACRecordFieldType, object>> fieldValues);

        bool DeleteSACRecord(Guid jobContainerUuid, SACRecordSummary record);

        /// <summary>
        /// Adds the row's record, or updates the stored one when entitySet names it.
        /// </summary>
        SACRecordSummary ImportSACFromCSV(Guid jobContainerUuid, ImportSACFromCSVRequest request, ValidateEntitySet entitySet);

        List<SACRecordSummary> GetSACRecordsByDeviceID(Guid systemUuid, int deviceId);
    }
}
