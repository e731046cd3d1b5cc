/*
 * Maps an OTAR profile entity onto its transfer object with an extension method that copies the
 * UUID, profile name, independent list and OTAR ID.
 */
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;

namespace Pritatro.CommonCPS.RadioManagement.ConvertorExtensions
{
    public static class Entity2Dto
    {
        /// <summary>
        /// A null profile is not checked, so reading its first property throws a
        /// NullReferenceException.
        /// </summary>
        public static APXOtarProfileDTO ToDto(this APXOtarProfile otarProfile)
        {
            var dto = new APXOtarProfileDTO()
            {
                OtarProfileUuid = otarProfile.Uuid,
                OtarProfileName = otarProfile.Profile,
                IndependentList = otarProfile.IndependentList,
                OtarId = otarProfile.OtarID
            };
            return dto;
        }
    }
}
