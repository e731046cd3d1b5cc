using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    /// <summary>
    /// Reads PCR radios and changes the fields of the DMR systems they are on.
    /// </summary>
    public interface IPCRSystemService : IService
    {
        Radio GetPCRRadioRawData(Guid radioUuid);

        /// <summary>
        /// Changes the fields of the radio's system row systemId; the row as the server keeps it
        /// afterwards, which may be a new one.
        /// </summary>
        PCRRadioSystemSummary EditSystemFields(Radio radio, Guid? systemId, IList<KeyValuePair<PCRRadioSystemFieldType, object>> fieldValues);
    }
}
