using SpecialFeatures.Comms.Util;
using System;

namespace SpecialFeatures.Flashport.FlashRadio
{
    /// <summary>
    /// This class provides utility functions that validate application specific business logic while
    /// performing radio firmware upgradation operation.
    /// </summary>
    public partial class UpgradeRadioValidator
    {
        #region Methods

        /// <summary>
        /// Determines whether(true) or not(false) the CPS major version is lower than the CVN host firmware major version.
        /// </summary>
        /// <param name="cvnHostVersion">CVN host version</param>
        /// <param name="cpsVersion">CPS version</param>
        /// <returns>true if the CPS version is lower than the CVN host firmware version or a version is unknown; otherwise false.</returns>
        public static bool IsCPSVersionLowerThanFirmwareUpgradeVersion(string cvnHostVersion, string cpsVersion)
        {
            bool isCpsVersionLower = false;
            try
            {
                if (cvnHostVersion == null || cpsVersion == null)
                {
                    // We don't know the contents of the CVN and couldn't get a value from the radio
                    // which means the CVN might contain an unsupported radio/model or this read failed.
                    isCpsVersionLower = true;
                }
                else
                {
                    int cvnHostMajorVersion = GetMajorVersion(cvnHostVersion);
                    int cpsMajorVersion = GetMajorVersion(cpsVersion);

                    isCpsVersionLower = (cpsMajorVersion < cvnHostMajorVersion);
                }
            }
            catch
            {
                // Don't know the version, therefore can't be sure firmware version is lower than CPS version
                isCpsVersionLower = true;
            }

            return isCpsVersionLower;
        }

        private static int GetMajorVersion(string version)
        {
            if(!int.TryParse(version.Substring(1, 2), out int versionNr))
            {
                throw new FormatException($"Invalid version format: '{version}'. Unable to parse major version.");
            }
            return versionNr;
        }

        /// <summary>
        /// Determines whether the codeplug size exceeds the expected limit for the given radio model.
        /// Throws an exception if the codeplug size exceeds the expected limit.
        /// </summary>
        /// <param name="cpSize">Codeplug size</param>
        /// <param name="isFreon">Whether radio is Freon platform or not</param>
        /// <param name="expandedVATTSPCI">Whether radio is capable of supporting expanded vatts and sp_ci functionality</param>
        public static void ValidateCodeplugSize(long cpSize, bool isFreon, bool expandedVATTSPCI = false)
        {
            if (!BigCodeplugHelper.ValidateCodeplugSize(cpSize, isFreon, expandedVATTSPCI))
            {
                throw new UpgradeRadioException(CommonResources.AppResources.Codeplug_Exceeds_Size_Limit_On_Write);
            }
        }

        #endregion Methods
    }
}
