/*
 * Holds static lists of resource texts offered as choices for three phone-wide settings. For the
 * dialing setting, three arrays run in parallel by position, pairing each text with a number and
 * its resource key name.
 */
using SeldeTro;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.PhoneWide
{
    /// <summary>
    /// The LOVs that have been defined for this MVPS are grouped through this class.
    /// </summary>
    public static class LOVs
    {

        public static string[] PhnWideDialingASTRO25PhoneOverdialType_A7473LovStrs = new string[] { AcgResources.ID_BUFFERED, AcgResources.ID_LIVE };

        public static string[] PhnWideGeneralDisplayFormat_A7874LovStrs = new string[] { AcgResources.ID_NONE, AcgResources.ID_USA };

        public static string[] PhnWideDialingPhoneDialing_A8700LovStrs = new string[] { AcgResources.ID_DELAYEDBUFFERED, AcgResources.ID_IMMEDIATELIVE, AcgResources.ID_IMMEDIATEBUFFERED };

        /// <summary>
        /// Position links the arrays: entry 1 pairs ID_IMMEDIATELIVE with the number 2.
        /// </summary>
        public static int[] indexPhnWideDialingPhoneDialing_A8700LovStrs = new int[] { 1, 2, 3 };

        public static string[] idPhnWideDialingPhoneDialing_A8700LovStrs = new string[] { "ID_DELAYEDBUFFERED", "ID_IMMEDIATELIVE", "ID_IMMEDIATEBUFFERED" };

    }
}
