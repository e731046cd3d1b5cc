/*
 * Declares the contract for editing a radio's OTAR profiles: a list of profiles and one dictionary
 * of field values go in, and transfer objects come out.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IASTROOTARProfileService : IService
    {
        IList<APXOtarProfileDTO> EditOTARProfilesFields(Radio apxRadio, IList<APXOtarProfile> otarProfiles, Dictionary<OtarFieldType, object> fieldValues);
    }
}
