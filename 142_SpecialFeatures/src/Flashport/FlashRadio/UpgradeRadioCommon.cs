using Pritatro.CommonCPS.RadioManagement.Controls;
using System;
using System.Collections.Concurrent;
using System.Runtime.Serialization;

namespace SpecialFeatures.Flashport.FlashRadio
{
    public static class UpgradeRadioCommon
    {
        /// <summary>
        /// Asks the user to confirm a firmware update that changes the major version of a radio holding several codeplugs.
        /// </summary>
        /// <param name="isMultiCodeplugCapable"></param>
        /// <param name="multiCodeplugInfo"></param>
        /// <param name="radioFwVersion"></param>
        /// <param name="fwVersion"></param>
        /// <exception cref="UpgradeRadioException"></exception>
        public static void ShowMultiCodeplugWarning(bool isMultiCodeplugCapable, CommonUtility.MultiCodeplugInfo multiCodeplugInfo,
                                                    string radioFwVersion, string fwVersion)
        {
            #region code
            if (!isMultiCodeplugCapable || multiCodeplugInfo == null
                                        || multiCodeplugInfo.Codeplugs.Count <= 1
                                        || !Version.TryParse(radioFwVersion.Substring(1), out Version currentVersion)
                                        || !Version.TryParse(fwVersion.Substring(1), out Version upgradeVersion)
                                        || currentVersion.Major == upgradeVersion.Major) return;

            bool result = System.Windows.Application.Current.Dispatcher.Invoke(() =>
            { 
                return ConfirmationWithDetailsView.Show(CommonResources.AppResources.Warning_MultiCodeplug_FW_Update,
                                                        CommonResources.AppResources.Details_MultiCodeplug_FW_Update,
                                                        CommonResources.AppResources.Warning_Id);
            });

            if(!result)
            {
                throw new UpgradeRadioException(CommonResources.AppResources.Operation_Cancelled_By_User);
            }
            #endregion code
        }
    }
    
    /// <summary>
    /// Define UpgradeRadio Exception
    /// </summary>
    [Serializable]
    public sealed class UpgradeRadioException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the UpgradeRadioException class.
        /// </summary>
        /// <param name="message"></param>
        public UpgradeRadioException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpgradeRadioExceptions class.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="details"></param>
        internal UpgradeRadioException(string message, string details)
            : this(message, details, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpgradeRadioException class.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="innerException"></param>
        internal UpgradeRadioException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the UpgradeRadioException class.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="details"></param>
        /// <param name="innerException"></param>
        internal UpgradeRadioException(string message, string details, Exception innerException)
            : base(message, innerException)
        {
            this.Data.Add("Details", details);
        }

        /// <summary>
        /// Initializes a new instance of the UpgradeRadioException class.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        internal UpgradeRadioException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// GetsUpgradeRadioException details
        /// </summary>
        internal string Details
        {
            get { return this.Data["Details"] as string; }
        }       
    }
}
