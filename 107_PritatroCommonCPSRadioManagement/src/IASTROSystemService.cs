/*
 * Declares the ASTRO system contract: loading raw radio data, editing system fields from typed
 * pairs, and validating an individual ID with any error returned through an out string.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IASTROSystemService : IService
    {
        APXRadio GetASTRORadioRawData(System.Guid deviceID, bool deepLoad = true);

        APXRadioSystemSummary EditSystemFields(Radio apxRadio, System.Guid? systemID, IList<KeyValuePair<RadioSystemFieldType, object>> fieldValues);
        
        bool ValidateASTROIndividualId(APXRadioSystem radioSys, APXCodeplug apxCpg, string modelnumber, out string error);
    }
}
