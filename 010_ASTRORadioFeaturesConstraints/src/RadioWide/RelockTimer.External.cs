/*
 * Ties the codeplug-level Applicable check of RadWideGunlockRelocktimerTimer_A36522 to a shared
 * dual-radio rule by delegating to RadioErgonomicsConfiguration.RadioErgoBase.
 */
using System;
using BL.Core.Interface;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioWide
{
    [ConstraintSettingClass("RelockTimer", ConstraintLevel.Codeplug)]
    public static class RelockTimer_External
    {
        #region ConstraintMembers

        #region HostNodeConstraints

        #region Applicable Constraint
        /// <summary>
        /// Applicable constraint for RadWideGunlockRelocktimerTimer_A36522
        /// Added for V12.00.00
        /// </summary>
        [Pritatro.CommonCPS.Server.EntityModel.ProductCPVersion(Version = "12.00.00"), ReferSet("RadioWide")]
        [HostNode("Applicable", "RadWideGunlockRelocktimerTimer_A36522")]
        public static Boolean ConDualRadioSystemIsNOTSecondaryApp(INode self)
        {
            // The field is applicable exactly when the delegated
            // ConDualRadioSystemIsNOTSecondaryApp returns true for the same node; nothing is added
            // here.
            return RadioErgonomicsConfiguration.RadioErgoBase.ConDualRadioSystemIsNOTSecondaryApp(self);
        }
        #endregion

        #endregion

        #endregion
    }
}
