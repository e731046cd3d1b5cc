using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    /// <summary>
    /// The constraints that have been defined for this MVPS are grouped through this class.
    /// </summary>
    public static class PhoneWideConstraints
    {
        /// <summary>
        /// Validation delegate for the deaccess code of one table row. A null value counts as
        /// valid, and any other value is valid only when it holds at most four characters.
        /// </summary>
        internal static bool ConVerifyDtmfCodesLengthForPhnDeaccessGui(IAcpFeatureSection self)
        {
            #region Default Implementation
            AcpFieldX<string, string> refField;
            var section = self as DTMFCodesInnerSection;
            refField = section.PhnWideDTMFCodesDeaccess_A7803;
            // The length checked here is that of the stored value, so with a 4-character value the
            // result is true and with 5 it is false.
            return refField.Value != null ? refField.Value.Length <= 4 : true;
            #endregion
        }
    }
}
