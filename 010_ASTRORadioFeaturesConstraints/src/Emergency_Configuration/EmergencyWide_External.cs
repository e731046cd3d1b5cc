/*
 * Cross-set rules for emergency-wide settings that depend on the first RadioWide record. One check
 * rejects emergency power-up when conventional switch position 1 is set to a transmit-inhibit
 * option. Another rejects suppressing emergency call indications unless silent alarm is on and the
 * audible indications in RadioWide are off. Power-up applicability is delegated to a shared
 * dual-radio helper.
 */
using System;
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.Emergency_Configuration
{
    [ConstraintSettingClass("EmergencyWide", ConstraintLevel.cons_level_3)]
    public static class EmergencyWide_External
    {
        [HostNode("Valid", "EmerWideGeneralEmergencyPowerUp_A7942")]
        [ReferSet("RadioWide")]
        public static bool ConMCHAndIgnitionNotInhibit(INode self)
        {
            // Reads the power-up flag by name through GetSibling; when it is off, the switch
            // position does not matter and the value is valid.
            IBoolField binding = self.GetSibling("EmerWideGeneralEmergencyPowerUp_A7942") as IBoolField;
            if (!binding.Value) return true;
            IListField BindValue = self.GetRecSetOfTopLevel("RadioWide")[0].GetField("SwitchConventionalSwitchesPosition1_A12643") as IListField;
            if ( (BindValue.Value == SwitchConventionalSwitchesPosition1_A12643_Lov.ID_TXINHIBIT.Key) || (BindValue.Value == SwitchConventionalSwitchesPosition1_A12643_Lov.ID_PTTTXINHIBIT.Key) )
            {
                self.SendInvalidError(CommonCPSErrorCodes.EIT_CONEMER_MCH_IGNI_NOT_INHIBIT_ERR); //self is node causing error
                return false;
            }
            return true;
        }

        
        [HostNode("Valid", "EmerWideGeneralSuppressEmergencyCall_A42142")]
        [ReferSet("RadioWide")]
        public static bool ConDisableEmergencyCallIndicationsValid(INode self)
        {
            IBoolField Binding = self as IBoolField;
            IBoolField silentAlarmBinding = self.GetSibling("EmerWideGeneralSilentAlarm_A9130") as IBoolField;

            IRecord r = self.GetRecSetOfTopLevel("RadioWide")[0];
            IIntegerField audibleEmer = r.GetField("RadWideTPSAudibleEmergencyBeaconsec_A7502") as IIntegerField;
            IBoolField firegroudCallDehey = r.GetField("RadWideTPSFiregroundEmergencyCallDekeySidetone_A7936") as IBoolField;

            // Example: suppression on, silent alarm on, beacon 0 seconds and dekey sidetone off
            // passes; changing only the beacon to 2 seconds makes it fail.
            if (Binding.Value && ((silentAlarmBinding.Value == false) || (audibleEmer.Value != 0) || (firegroudCallDehey.Value == true)))
            {
                self.SendInvalidError(CommonCPSErrorCodes.EIT_CONEMERWIDE_SILENTREQ_DISABLEEMERIND);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Applicability is taken unchanged from RadioErgoBase.ConDualRadioSystemIsNOTSecondaryApp,
        /// called with the same node.
        /// </summary>
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Applicable", "EmerWideGeneralEmergencyPowerUp_A7942")]
        [ReferSet("RadioWide")]
        public static bool ConDualRadioSystemIsNOTSecondaryApp(INode self)
        {
            return RadioErgoBase.ConDualRadioSystemIsNOTSecondaryApp(self);
        }
    }
}
