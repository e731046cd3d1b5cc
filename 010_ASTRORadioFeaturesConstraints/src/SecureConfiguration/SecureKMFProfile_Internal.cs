using BL.Core.Interface;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;
using System;
using System.Net;
namespace ASTRO.RadioFeatures.Constraints.SecureConfiguration
{
    /// <summary>
    /// SecureKMFProfileInternalConstraints
    /// </summary>
    [ConstraintSettingClass("SecureKMFProfile", ConstraintLevel.Internal)]
    public static class SecureKMFProfile_Internal
    {
        /// <summary>
        /// Child node is applicable only if the response kind is confirmed.
        /// </summary>
        /// <param name="self"> lookup node </param>
        /// <returns> is valid </returns>
        [HostNode("Applicable", "SecKmfProfASTROOTARInformationNumberofAttempts_A8576")]
         [HostNode("Applicable", "SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375")]
        public static bool ConAstroOtarEnAndOtarEnAndSecOperIsHwareAndRespKindIsConfirmed_Internal(INode self)
        {
            IListField respKindNode = self.GetSibling("SecKmfProfASTROOTARInformationResponseKind_A8947") as IListField;
            // The sibling is found by name next to this node, so both retry nodes follow the same
            // response-kind field.
            return respKindNode.Value == SecKmfProfASTROOTARInformationResponseKind_A8947_Lov.ID_CONFIRMED.Key;
        }

        /// <summary>
        /// ConIPAddressValidate
        /// </summary>
        [HostNode("Valid", "SecKmfProfDataTransportKMFIPAddress_A8375")]
        public static bool ConIPAddressValidate(INode self)
        {
            IStrField myself = self as IStrField;
            IPAddress ip = null;
            // Text that does not parse gives the error at once, before any octet is looked at.
            if (!IPAddress.TryParse(myself.Value, out ip))
            {
                self.SendInvalidError(RFErrors.RF_ERR_IP_INVALID_ADDRESS);
                return false;
            }
            else if (ip.Equals(IPAddress.Any))
            {
                return true;
            }

            byte[] address = ip.GetAddressBytes();
            // First octets above 223, 127 and 0 are rejected, so only 1–126 and 128–223 go on to
            // the checks below.
            if (address[0] > 223 || address[0] == 127 || address[0] == 0)
            {
                self.SendInvalidError(RFErrors.RF_ERR_IP_INVALID_ADDRESS);
                return false;
            }
            if (address[0] >= 192)
            {
                if (address[0] == 192 && address[1] == 0 && address[2] == 0 || address[3] == 0 || address[3] == 255)
                {
                    self.SendInvalidError(RFErrors.RF_ERR_IP_INVALID_ADDRESS);
                    return false;
                }
            }
            else if (address[0] >= 128)
            {
                if (address[0] == 128 && address[1] == 0 || address[2] == 255 && address[3] == 255 || address[2] == 0 && address[3] == 0)
                {
                    self.SendInvalidError(RFErrors.RF_ERR_IP_INVALID_ADDRESS);
                    return false;
                }
            }
            else
            {
                if (address[1] == 0 && address[2] == 0 && address[3] == 0 || address[1] == 255 && address[2] == 255 && address[3] == 255)
                {
                    self.SendInvalidError(RFErrors.RF_ERR_IP_INVALID_ADDRESS);
                    return false;
                }
            }
                
            return true;
        }
    }
}
