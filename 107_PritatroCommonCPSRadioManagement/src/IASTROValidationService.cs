/*
 * Declares ASTRO validation checks that each return a bool and report the failure message through
 * an out string.
 */
namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.Server.CommonDBConstants;
    using Pritatro.CommonCPS.Server.EntityModel;

    public interface IASTROValidationService : IValidationServiceBase
    {
        bool ValidatePassWord(string Password, out string err);

        /// <summary>
        /// systemRadioId is nullable, so callers may pass no ID at all.
        /// </summary>
        bool ValidateRadioIdRange(int? systemRadioId, AstroSystemType systemType, AstroSystemSubType systemSubType, bool expandedMDCIDRange, string codeplugVersion, out string error);

        bool ValidateDateProfileValue(APXDataProfile apxDataProfile, APXCodeplug cp, out string error);
    }
}
