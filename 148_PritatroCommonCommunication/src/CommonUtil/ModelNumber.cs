using System;
using Pritatro.CommonCPS.RadioManagement.SharedServices.RadioNext;

namespace Pritatro.Common.Communication.CommonUtil
{
    /// <summary>
    /// What a radio's model number tells of its line.
    /// </summary>
    public static class ModelNumber
    {
        /// <summary>
        /// Whether the model number names the AMP line (AMP6000, AMP8000).
        /// </summary>
        public static bool IsAmp(this string modelNumber)
        {
            return !string.IsNullOrEmpty(modelNumber) && modelNumber.Trim().StartsWith("AMP", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Whether TargetModelMap maps the model number to the APX Next target model.
        /// </summary>
        public static bool IsNext(string modelNumber)
        {
            return TargetModel(modelNumber) == Consts.AmpTargetModel;
        }

        /// <summary>
        /// Whether TargetModelMap maps the model number to the APX Next refresh target model.
        /// </summary>
        public static bool IsNextRefresh(string modelNumber)
        {
            return TargetModel(modelNumber) == Consts.NextRefreshTargetModel;
        }

        /// <summary>
        /// Whether TargetModelMap maps the model number to the Aloha target model.
        /// </summary>
        public static bool IsAloha(string modelNumber)
        {
            return TargetModel(modelNumber) == Consts.AlohaTargetModel;
        }

        private static string TargetModel(string modelNumber)
        {
            string targetModel;
            return modelNumber != null && TargetModelMap.ModelNumber.TryGetValue(modelNumber, out targetModel) ? targetModel : null;
        }
    }

    /// <summary>
    /// The bits a radio reports in its change indicator.
    /// </summary>
    public static class Constants
    {
        public enum ChangeIndicatorMask
        {
            // The radio's APX codeplug changed outside the CPS; the bits below 0x40 are taken.
            ApxChanged = 0x40
        }
    }

    /// <summary>
    /// The radio's hardware options, as its secure operation setting codes them.
    /// </summary>
    public static class EnumHardware
    {
        public enum SecureOption
        {
            Disabled = 0,
            Encryption = 1,
            Software = 3
        }
    }
}
