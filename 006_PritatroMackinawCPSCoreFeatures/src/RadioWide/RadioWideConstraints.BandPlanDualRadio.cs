/*
 * Constraint callbacks for the radio-wide transmit power, band plan, dual radio, Bluetooth, alert
 * tone and target zone settings. Most methods cast the section being checked to the concrete type
 * they expect, reach related sections through Parent, ParentRecset, RefRadioInformation or the
 * feature manager, and return whether a field is valid, applicable, visible or editable. The value
 * setters that change fields do not write them directly. They queue ModifyDataTask entries on the
 * supplied ContainerTask, so that dependent fields change together in one task. Two dual radio
 * checks also register and unregister warnings in the shared status message report each time they
 * are evaluated.
 */
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using AcpUI;
using Microsoft.Win32;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using System;
using System.Windows.Controls;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    public static partial class RadioWideConstraints
    {
        /// <summary>
        /// The condition function for TxPowerLevelHighNewBand
        /// </summary>
        public static bool TxPowerLevelHighNewBandValid(IAcpFeatureSection self)
        {
            // The cast uses as, so self must be the new band plan inner section; any other section
            // type gives null and the first field access throws.
            TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection section =
                (self as TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection);

            AcpRangeField<int, string> txPowerLevelHigh = section.RadWideTransmitPowerLevelsTxPowerLevelHighW_A41854;
            // The config type and the number of levels live in the RadioWide feature, and the two
            // labtool flags live in RadioInformation. Both features are fetched as the first
            // instance the feature manager returns.
            RadioWide radioWide = FeatureManager.GetFeature(FeatureIDs.RadioWide)[0] as RadioWide;
            Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation radioInformation = FeatureManager.GetFeature(FeatureIDs.RadioInformation)[0] as Pritatro.MackinawCPS.CoreFeatures.RadioInformation.RadioInformation;
            AcpListField radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179 = radioWide.TransmitPowerLevels.RadWideTransmitPowerLevelsTxPowerLevelConfigType_A41179;
            AcpField<bool> radInfoLabtoolH37G50Smartnet_A8184 = radioInformation.Labtool.RadInfoLabtoolH37G50Smartnet_A8184;
            AcpField<bool> radInfoLabtoolH38G51Smartzone_A8185 = radioInformation.Labtool.RadInfoLabtoolH38G51Smartzone_A8185;
            // Config type 1 with neither labtool flag set is checked against the conventional Low
            // and Minimum fields only. The trunked fields are added only in the next branch.
            if (radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Value == 0x1 && !radInfoLabtoolH37G50Smartnet_A8184.Value && !radInfoLabtoolH38G51Smartzone_A8185.Value)
            {
                // When the number of Tx power levels is 0, the medium levels are not compared. For
                // example, with Low 5, Minimum 1 and Maximum 50, a High of 40 passes and a High of
                // 60 fails because it exceeds Maximum.
                if (((radioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == 0) || ((section.RadWideTransmitPowerLevelsTxPowerLevelMedNW.Value <= txPowerLevelHigh.Value) && (section.RadWideTransmitPowerLevelsTxPowerLevelMedHighNW.Value <= txPowerLevelHigh.Value)))
                    && (section.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861.Value <= txPowerLevelHigh.Value) && (txPowerLevelHigh.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859.Value)
                    && (txPowerLevelHigh.Value >= section.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41863.Value))
                {
                    return true;
                }
                return false;
            }
            else if (radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Value == 0x1)
            {
                // This branch is reached only when config type is 1 and at least one labtool flag
                // is set. High must also be at least the trunked Low and the trunked Minimum.
                if ((radInfoLabtoolH37G50Smartnet_A8184.Value) || (radInfoLabtoolH38G51Smartzone_A8185.Value))
                {
                    if (((radioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == 0) || ((section.RadWideTransmitPowerLevelsTxPowerLevelMedNW.Value <= txPowerLevelHigh.Value) && (section.RadWideTransmitPowerLevelsTxPowerLevelMedHighNW.Value <= txPowerLevelHigh.Value)))
                        && (section.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861.Value <= txPowerLevelHigh.Value) && (section.RadWideTransmitPowerLevelsTrkTxPowerLevelLowW_A41860.Value <= txPowerLevelHigh.Value)
                        && (txPowerLevelHigh.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859.Value)  && (txPowerLevelHigh.Value >= section.RadWideTransmitPowerLevelsConvTxPowerLevelMinimumW_A41863.Value)
                        && (txPowerLevelHigh.Value >= section.RadWideTransmitPowerLevelsTrkTxPowerLevelMinimumW_A41862.Value))
                    {
                        return true;
                    }

                    return false;
                }
            }
            else if (radWideTransmitPowerLevelsTxPowerLevelConfigType_A41179.Value == 0x0)
            {
                // Config type 0 compares High with the plain Low and Minimum fields rather than
                // the conventional or trunked ones.
                if (((radioWide.TransmitPowerLevels.RadWideNumberOfTxPowerLevels.Value == 0) || ((section.RadWideTransmitPowerLevelsTxPowerLevelMedNW.Value <= txPowerLevelHigh.Value) && (section.RadWideTransmitPowerLevelsTxPowerLevelMedHighNW.Value <= txPowerLevelHigh.Value)))
                  && (section.RadWideTransmitPowerLevelsTxPowerLevelLowW_A41855.Value <= txPowerLevelHigh.Value) && (txPowerLevelHigh.Value <= section.RadWideTransmitPowerLevelsTxPowerLevelMaximumW_A41859.Value)
                  && (txPowerLevelHigh.Value >= section.RadWideTransmitPowerLevelsTxPowerLevelMinimumW_A41858.Value))
                {
                    return true;
                }
                return false;
            }
            // Any config type other than 0 or 1 is not checked here and is reported as valid.
            return true;
        }
        /// <summary>
        /// Decides whether the 7800 band selection is shown. The checks run in order and the first
        /// match returns true. The last step falls back to whether the new band plan selection is
        /// already 1, so a value that is already chosen stays visible.
        /// </summary>
        internal static bool ConIs7800BandVisibility(IAcpFeatureSection self)
        {
            TransmitPowerLevels section = (self as TransmitPowerLevels);
            AcpListField primaryBands = section.RefRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987;
            AcpListField secondaryBands = section.RefRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988;
            AcpField<bool> radInfoGeneralPrimaryFrequencyBand700_A42543 = section.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand700_A42543;
            AcpField<bool> radInfoGeneralPrimaryFrequencyBand800_A42544 = section.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand800_A42544;
            AcpField<bool> radInfoFrequencyRangesAllowInvalidFrequencies_A12493 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493;
            AcpField<bool> radInfoFrequencyRanges700MHzUsedinCodeplug_A42551 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551;
            AcpField<bool> radInfoFrequencyRanges800MHzUsedinCodeplug_A42552 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552;
            // On a radio where IsFreonRadio is set, the 700 or 800 primary band flags are enough.
            // Otherwise allowing invalid frequencies together with 700 or 800 usage in the
            // codeplug is enough.
            if (ConstraintHelper.UtilityMack.IsFreonRadio && (radInfoGeneralPrimaryFrequencyBand700_A42543.Value || radInfoGeneralPrimaryFrequencyBand800_A42544.Value || 
                (radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && (radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value || radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value ))))
            {
                return true;
            }
            // When IsFreonRadio is not set, the labtool primary band list decides instead, and
            // value 1 counts as a match.
            if (!ConstraintHelper.UtilityMack.IsFreonRadio && primaryBands.Value == 1)
            {
                return true;
            }
            // A secondary band list value of 1 counts only while the dual band enable flag is on.
            if (section.RefRadioInformation.Labtool.RadInfoLabtoolDualBandEnable_A23986.Value && secondaryBands.Value == 1)
            {
                return true;
            }
            if (section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value
                 && section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value)
            {
                return true;
            }
            if (section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
            {
                return true;
            }
            return section.RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Value == 1;
        }
        /// <summary>
        /// Reads the labtool 4-power-level capable bit from the RadioWide section that owns self.
        /// </summary>
        internal static bool ConIs4PowerLevelCapable(IAcpFeatureSection self)
        {
            RadioWide section = self.Parent as RadioWide;

            return section.Labtool.RadWideLabtool4PowerLevelCapablePCIBit.Value;
        }
        /// <summary>
        /// Here self is a record inside a recset, so the walk goes through
        /// ParentRecset.ParentSection.Parent to reach RadioWide. Selection 0 is the old band plan.
        /// </summary>
        internal static bool ConIsNewBandPlanSelOld(IAcpFeatureSection self)
        {
            RadioWide rw = self.ParentRecset.ParentSection.Parent as RadioWide;
            return rw.TransmitPowerLevels.RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Value == 0;
        }
        /// <summary>
        /// Same walk as ConIsNewBandPlanSelOld, but true for selection 1, so the two are never both
        /// true.
        /// </summary>
        internal static bool ConIsNewBandPlanSelNew(IAcpFeatureSection self)
        {
            RadioWide rw = self.ParentRecset.ParentSection.Parent as RadioWide;
            return rw.TransmitPowerLevels.RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Value == 1;
        }

        /// <summary>
        /// Decides whether the 7800 band selection can be edited, using the same ordered checks and
        /// the same fallback as ConIs7800BandVisibility.
        /// </summary>
        internal static bool ConIs7800BandEditable(IAcpFeatureSection self)
        {
            TransmitPowerLevels section = (self as TransmitPowerLevels);
            AcpListField primaryBands = section.RefRadioInformation.Labtool.RadInfoLabtoolPrimaryBands_A23987;
            AcpListField secondaryBands = section.RefRadioInformation.Labtool.RadInfoLabtoolSecondaryBands_A23988;
            AcpField<bool> radInfoGeneralPrimaryFrequencyBand700_A42543 = section.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand700_A42543;
            AcpField<bool> radInfoGeneralPrimaryFrequencyBand800_A42544 = section.RefRadioInformation.General.RadInfoGeneralPrimaryFrequencyBand800_A42544;
            AcpField<bool> radInfoFrequencyRangesAllowInvalidFrequencies_A12493 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493;
            AcpField<bool> radInfoFrequencyRanges700MHzUsedinCodeplug_A42551 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551;
            AcpField<bool> radInfoFrequencyRanges800MHzUsedinCodeplug_A42552 = section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552;
            if (ConstraintHelper.UtilityMack.IsFreonRadio && (radInfoGeneralPrimaryFrequencyBand700_A42543.Value || radInfoGeneralPrimaryFrequencyBand800_A42544.Value ||
                (radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value && (radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value || radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value))))
            {
                return true;
            }
            if (!ConstraintHelper.UtilityMack.IsFreonRadio && primaryBands.Value == 1)
            {
                return true;
            }
            if (section.RefRadioInformation.Labtool.RadInfoLabtoolDualBandEnable_A23986.Value && secondaryBands.Value == 1)
            {
                return true;
            }
            if (section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value
                && section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value)
            {
                return true;
            }
            if (section.RefRadioInformation.FrequencyRanges.RadInfoFrequencyRangesOpenFrequency_A22699.Value)
            {
                return true;
            }
            return section.RadWideTxPowerLevelsNewBandPlan78MHzBandSelection_A41851.Value == 1;
        }
        /// <summary>
        /// The field is applicable only while the dual radio selection is 0. It must also have DVRS
        /// hardware disabled, the labtool range extension on, or a non-zero advanced RF modem
        /// value.
        /// </summary>
        internal static bool ConDVRSIsEnAndRFModemApp(IAcpFeatureSection self)
        {
            Features section = self as Features;
            RadioWide rw = self.Parent as RadioWide;
            return (rw.DualRadio.RadWideDualRadioSelection_A42236.Value == 0) && (!section.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value || rw.Labtool.DVRSRangeExt_44809.Value
                || section.RadWideAdvancedRFModem_A8972.Value != 0);
        }
        /// <summary>
        /// Validates one list entry by index. Index 0 is accepted in every case; any other index
        /// needs DVRS hardware disabled or the range extension on.
        /// </summary>
        internal static bool ConDVRSIsEnAndRFModemValid(IAcpFeatureSection self, int index)
        {
            Features section = self as Features;
            RadioWide rw = self.Parent as RadioWide;
            return !section.RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.Value || rw.Labtool.DVRSRangeExt_44809.Value || index == 0;
        }
        /// <summary>
        /// Returns false while IsOpenFromRmcOrInCxfEditingMode is set, and true otherwise.
        /// </summary>
        [System.ObsoleteAttribute("This function is not used anymore when America Next release series - 7.5.x.x.x. Sustain mode releases")]
        public static bool ConInvisibleWhenOpenfromRMC(IAcpFeatureSection self)
        {
            return !ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode;
        }

        /// <summary>
        /// Applicable only when the audible emergency beacon time in the TPS section is non-zero.
        /// </summary>
        internal static bool ConAudibleEmergencyBeaconRoutingApplicable(IAcpFeatureSection self)
        {

            return (self as Pritatro.MackinawCPS.CoreFeatures.RadioWide.TPS).RadWideTPSAudibleEmergencyBeaconsec_A7502.Value != 0;
        }
        /// <summary>
        /// The COTS enable is offered only when Bluetooth is enabled and the pairing type is 2 or
        /// 3. For example, Bluetooth on with pairing type 1 gives false.
        /// </summary>
        internal static bool ConBluetoothPANCOTSEnableIsEnabled(IAcpFeatureSection self)
        {
            Bluetooth section = (self as Bluetooth);
            AcpListField field_BluetoothPairing = section.RadWideBluetoothBluetoothPairingType_A37036;
            bool is_Compatible = field_BluetoothPairing.Value == 2 || field_BluetoothPairing.Value == 3;
            return section.RadWideBluetoothBluetoothEnable_A37028.Value & is_Compatible;
        }
        /// <summary>
        /// Checks the PAN network base address in three stages and stops at the first failure: the
        /// zone clone conflict check, the last octet rule, then the conflict check against all IPs.
        /// </summary>
        internal static bool ConBluetoothPANNetworkBaseAddressValidity(IAcpFeatureSection self)
        {
            Bluetooth section = (self as Bluetooth);
            RadioWide radioWide = self.Parent as RadioWide;
            // The stored numeric value is converted to an IPAddress so it can be compared and
            // split into bytes.
            System.Net.IPAddress address = new System.Net.IPAddress(section.RadWideBluetoothBluetoothPANNetworkAddress_41983.Value);
            if (!ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(address))
            {
                return false;
            }

            byte[] addressBytes = address.GetAddressBytes();
            if (addressBytes[3] != 1)
            {
                return false;
            }

            return (ConstraintHelper.UtilityMack.CheckIPConflictionWithAllIPs(section.RadWideBluetoothBluetoothPANNetworkAddress_41983));

        }

        internal static void ConValueSetterAttachedNewMuteTones(IAcpFeatureSection self, ContainerTask task)
        {
            AlertTones section = (self as AlertTones);
            AcpListField field_TonesOpearition = section.RadProfAlertTonesMuteTonesOperation_A8562;
            AcpListField field_TonesNewOperation = section.RadProfAlertTonesNewMuteTonesOperation_A42149;
            AcpListField field_EnhancedTonesOpearition = section.RadProfAlertTonesEnhancedMuteTonesOperation_A42150;
        }

        /// <summary>
        /// Copies the enhanced mute tone operation into the old and new operation fields. The
        /// switch maps enhanced 0 or 1 to old equal to enhanced with new 0, enhanced 3 to old 3
        /// with new 15, and enhanced 2 to old 0 with new 1.
        /// </summary>
        internal static void ConValueSetterAttachedEnhancedMuteTones(IAcpFeatureSection self, ContainerTask task)
        {
            int value;
            AlertTones section = (self as AlertTones);
            AcpListField field_TonesOpearition = section.RadProfAlertTonesMuteTonesOperation_A8562;
            AcpListField field_TonesNewOperation = section.RadProfAlertTonesNewMuteTonesOperation_A42149;
            AcpListField field_EnhancedTonesOpearition = section.RadProfAlertTonesEnhancedMuteTonesOperation_A42150;
            value = field_EnhancedTonesOpearition.Value;

            // A value outside 0 to 3 queues no task, so the other two fields keep their current
            // values.
            switch (value)
            {                   
                case 0:
                case 1:
                    {
                        task.AddTask(new ModifyDataTask<int>(field_TonesOpearition, value));
                        task.AddTask(new ModifyDataTask<int>(field_TonesNewOperation, 0));
                        break;
                    }
                case 3:
                    {
                        task.AddTask(new ModifyDataTask<int>(field_TonesOpearition, value));
                        task.AddTask(new ModifyDataTask<int>(field_TonesNewOperation, 15));
                        break;
                    }
                case 2:
                    {
                        task.AddTask(new ModifyDataTask<int>(field_TonesOpearition, 0));
                        task.AddTask(new ModifyDataTask<int>(field_TonesNewOperation, 1));
                        break;
                    }
            }
        }

        /// <summary>
        /// The reverse of ConValueSetterAttachedEnhancedMuteTones. The old mute tone operation
        /// drives the enhanced and new fields, using the same mappings for 0, 1 and 3.
        /// </summary>
        internal static void ConValueSetterAttachedOldMuteTones(IAcpFeatureSection self, ContainerTask task)
        {
            int value;
            AlertTones section = (self as AlertTones);
            AcpListField field_TonesOpearition = section.RadProfAlertTonesMuteTonesOperation_A8562;
            AcpListField field_TonesNewOperation = section.RadProfAlertTonesNewMuteTonesOperation_A42149;
            AcpListField field_EnhancedTonesOpearition = section.RadProfAlertTonesEnhancedMuteTonesOperation_A42150;
            value = field_TonesOpearition.Value;

            // Only 0, 1 and 3 are handled, so an old value of 2 or any other value leaves the
            // enhanced and new fields unchanged.
            switch (value)
            {
                case 0:
                case 1:
                    {
                        task.AddTask(new ModifyDataTask<int>(field_EnhancedTonesOpearition, value));
                        task.AddTask(new ModifyDataTask<int>(field_TonesNewOperation, 0));
                        break;
                    }
                case 3:
                    {
                        task.AddTask(new ModifyDataTask<int>(field_EnhancedTonesOpearition, value));
                        task.AddTask(new ModifyDataTask<int>(field_TonesNewOperation, 15));
                        break;
                    }
            }
        }
        /// <summary>
        /// A null cast result or a radio where IsNFPARadio is not set is accepted without checking.
        /// Otherwise the standby chirp must lie in 1 to 20 inclusive, so 0 and 21 both fail.
        /// </summary>
        internal static bool ConNfpaRadiosValues(IAcpFeatureSection self)
        {
            AlertTones section = (self as AlertTones);
            if (section == null)
            {
                return true;
            }
            AcpSimpleRangeField standbyChirp = section.RadProfAlertTonesStandbyChirpsec_A9179;
            if (!ConstraintHelper.UtilityMack.IsNFPARadio)
            {
                return true;
            }
            if (standbyChirp.Value < 1 || standbyChirp.Value > 20)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns false for every section it is given.
        /// </summary>
        internal static bool ConLabtoolVisibleOnly(IAcpFeatureSection self)
        {
            return false;
        }
        /// <summary>
        /// True only when the application view is Labtool.
        /// </summary>
        public static bool ConReturnTrueIfViewSetToLabtool(IAcpFeatureSection self)
        {
            if (AppInfoManager.AppView == DifferentiatedUserViewType.Labtool)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// A dual radio selection of 0 means the dual radio settings do not apply; any other value
        /// makes them applicable.
        /// </summary>
        internal static bool ConDualRadioSystemEnableApp(IAcpFeatureSection self)
        {
            DualRadio section = self as DualRadio;
            return (section.RadWideDualRadioSelection_A42236.Value != 0);
        }
        /// <summary>
        /// Returns whether selection is 1, and keeps the emergency warning in step as a side
        /// effect. At most one of the three warnings is registered, chosen by the emergency radio
        /// value 0, 1 or 2.
        /// </summary>
        internal static bool ConDualRadioSystemIsPrimaryApp(IAcpFeatureSection self)
        {
            DualRadio section = self as DualRadio;
            string secondaryRadioMsg = CommonResources.AcgResources.ID_EMERGENCYTRANSMITWILLBEHANDLEDBYTHESELECTEDRADIOPLEASEENABLEEMERGENCYOPERATIONVIATHECONVENTIONALSYSTEMEMERGENCYPROFILESELECTIONONALLCHANNELSOFBOTHRADIOSTOENSUREPROPERFUNCTIONALITY;
            string primaryRadioMsg = CommonResources.AcgResources.ID_ALLEMERGENCYTRANSMITWILLBEHANDLEDBYTHEPRIMARYRADIOPLEASEENABLEEMERGENCYOPERATIONVIATHECONVENTIONALSYSTEMEMERGENCYPROFILESELECTIONONALLCHANNELSOFTHEPRIMARYRADIOTOENSUREPROPERFUNCTIONALITY;
            string secondaryRadioMsg2 = CommonResources.AcgResources.ID_ALLEMERGENCYTRANSMITWILLBEHANDLEDBYTHESECONDARYRADIOPLEASEENABLEEMERGENCYOPERATIONVIATHECONVENTIONALSYSTEMEMERGENCYPROFILESELECTIONONALLCHANNELSOFTHESECONDARYRADIOTOENSUREPROPERFUNCTIONALITY;

            // Each branch registers its own message only if it is not already present, so repeated
            // evaluation does not add duplicates. It then removes the other two messages.
            if (section.RadWideDualRadioSelection_A42236.Value == 1)
            {
                if (section.RadWideDualRadioEmergencyRadio_A42239.Value == 0)
                {
                    // Emergency radio 0 shows the message that says emergency transmit is handled
                    // by the selected radio.
                    if (!AppInfoManager.StatusMsgReport.ContainsField(secondaryRadioMsg))
                        AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Warning, secondaryRadioMsg);
                    if (AppInfoManager.StatusMsgReport.ContainsField(primaryRadioMsg))
                        AppInfoManager.StatusMsgReport.UnregisterMessage(primaryRadioMsg);
                    if (AppInfoManager.StatusMsgReport.ContainsField(secondaryRadioMsg2))
                        AppInfoManager.StatusMsgReport.UnregisterMessage(secondaryRadioMsg2);

                }
                else if (section.RadWideDualRadioEmergencyRadio_A42239.Value == 1)
                {
                    // Emergency radio 1 shows the message that says the primary radio handles all
                    // emergency transmit.
                    if (!AppInfoManager.StatusMsgReport.ContainsField(primaryRadioMsg))
                        AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Warning, primaryRadioMsg);
                    if (AppInfoManager.StatusMsgReport.ContainsField(secondaryRadioMsg))
					AppInfoManager.StatusMsgReport.UnregisterMessage(secondaryRadioMsg);
                    if (AppInfoManager.StatusMsgReport.ContainsField(secondaryRadioMsg2))
                        AppInfoManager.StatusMsgReport.UnregisterMessage(secondaryRadioMsg2);

                }
                else if (section.RadWideDualRadioEmergencyRadio_A42239.Value == 2)
                {
                    // Emergency radio 2 shows the message that says the secondary radio handles
                    // all emergency transmit. An emergency value outside 0 to 2 leaves the report
                    // as it was.
                    if (!AppInfoManager.StatusMsgReport.ContainsField(secondaryRadioMsg2))
                        AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Warning, secondaryRadioMsg2);
                    if (AppInfoManager.StatusMsgReport.ContainsField(primaryRadioMsg))
                        AppInfoManager.StatusMsgReport.UnregisterMessage(primaryRadioMsg);
                    if (AppInfoManager.StatusMsgReport.ContainsField(secondaryRadioMsg))
                        AppInfoManager.StatusMsgReport.UnregisterMessage(secondaryRadioMsg);

                }
            }
            else
            {
                // When the selection is not 1, all three emergency warnings are removed.
                if (AppInfoManager.StatusMsgReport.ContainsField(secondaryRadioMsg))
                    AppInfoManager.StatusMsgReport.UnregisterMessage(secondaryRadioMsg);
                if (AppInfoManager.StatusMsgReport.ContainsField(primaryRadioMsg))
                    AppInfoManager.StatusMsgReport.UnregisterMessage(primaryRadioMsg);
                if (AppInfoManager.StatusMsgReport.ContainsField(secondaryRadioMsg2))
                    AppInfoManager.StatusMsgReport.UnregisterMessage(secondaryRadioMsg2);

            }
            return (section.RadWideDualRadioSelection_A42236.Value == 1);
        }
        /// <summary>
        /// True only for a dual radio selection of 2.
        /// </summary>
        internal static bool ConDualRadioSystemIsSecondaryApp(IAcpFeatureSection self)
        {
            DualRadio section = self as DualRadio;

            return (section.RadWideDualRadioSelection_A42236.Value == 2);
        }

        /// <summary>
        /// Keeps MultiRadioSystemEnable in step with the dual radio selection. Any non-zero
        /// selection queues true and 0 queues false; a null cast queues nothing.
        /// </summary>
        internal static void ConSetMultiRadioSystemEnable(IAcpFeatureSection self, ContainerTask task)
        {
            DualRadio section = self as DualRadio;
            if (section != null)
            {
                if (section.RadWideDualRadioSelection_A42236.Value != 0)
                {
                    task.AddTask(new ModifyDataTask<bool>(section.MultiRadioSystemEnable_A42248, true));
                }
                else
                {
                    task.AddTask(new ModifyDataTask<bool>(section.MultiRadioSystemEnable_A42248, false));
                }

            }
        }

        /// <summary>
        /// Works for both top-level sections and records of an embedded recset. For an embedded
        /// record, RadioWide is reached through the recset's parent section; otherwise it is the
        /// direct parent.
        /// </summary>
        internal static bool ConDualRadioSystemIsNOTSecondaryApp(IAcpFeatureSection self)
        {
            RadioWide section = null;
            if (self.ParentRecset.IsEmbeddedRecset)
            {
                section = self.ParentRecset.ParentSection.Parent as RadioWide;
            }
            else
            {
                section = self.Parent as RadioWide;
            }
            return (section.DualRadio.RadWideDualRadioSelection_A42236.Value != 2);
        }

        /// <summary>
        /// With selection 2, only indices 27, 38 and 71 are valid. With any other selection, every
        /// index is valid.
        /// </summary>
        internal static bool ConIgnitionSwitchValidity(IAcpFeatureSection self, int index)
        {
            RadioWide l_radioWide = self.Parent as RadioWide;
            if (l_radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 2)
            {
                switch (index)
                {
                    case 38:
                    case 71:
                        return true;
                    case 27:
                        return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reduces to: valid unless the selection is 2 and the relay controller is equipped.
        /// </summary>
        internal static bool ConRadWideURCIsValid(IAcpFeatureSection self)
        {
            LightbarPattern section = self as LightbarPattern;
            RadioWide l_radioWide = self.Parent as RadioWide;
            return l_radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 2 || (l_radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 2 && !section.RadWideUniversalRelayControllerEquipped_A37191.Value);
        }

        /// <summary>
        /// The opposite test on the equipped flag: with selection 2, this is applicable only while
        /// the relay controller is equipped.
        /// </summary>
        internal static bool ConRadWideURCIsApp(IAcpFeatureSection self)
        {
            LightbarPattern section = self as LightbarPattern;
            RadioWide l_radioWide = self.Parent as RadioWide;
            return l_radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 2 || (l_radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 2 && section.RadWideUniversalRelayControllerEquipped_A37191.Value);
        }
        /// <summary>
        /// With selection 2, this is applicable only while radio lock is set; with any other
        /// selection, it is always applicable.
        /// </summary>
        internal static bool ConRadWideRadioLockIsApp(IAcpFeatureSection self)
        {
            UserInformationAndPasswords section = self as UserInformationAndPasswords;
            RadioWide l_radioWide = self.Parent as RadioWide;

            return l_radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 2 || ( l_radioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 2 && section.RadWideUserInformationandPasswordsRadioLock_A8836.Value);
        }

        /// <summary>
        /// Always returns true. The constraint is used for its side effect of keeping one
        /// transmit-capability warning in the status report while the selection is 2.
        /// </summary>
        internal static bool conSetOutputMesgForDisableSecodaryRadioTx(IAcpFeatureSection self)
        {
            string outputMsg = CommonResources.AcgResources.ID_SECONDARYRADIOTRANSMITISDISABLEDONLYRECEIVEFEATURESWILLBEFUNCTIONALINTHESECONDARYRADIO;
            string outputMsg2 = CommonResources.AcgResources.ID_SECONDARYRADIOTRANSMITISENABLEDTHESECONDARYRADIOWILLHAVEFULLRXTXCAPABILITIES;

            DualRadio section = self as DualRadio;
            if (section.RadWideDualRadioSelection_A42236.Value == 2)
            {
                
                // Transmission capability off shows the receive-only message; on shows the full
                // RX/TX message. Each message is registered once and the other is removed.
                if (section.RadWideDualRadioSecRadioTransmissionCapability_A42238.Value == false )
                {

                    if (!AppInfoManager.StatusMsgReport.ContainsField(outputMsg))
                        AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Warning, outputMsg);
                    if (AppInfoManager.StatusMsgReport.ContainsField(outputMsg2))
                        AppInfoManager.StatusMsgReport.UnregisterMessage(outputMsg2);
                }
                else
                {
                    if (!AppInfoManager.StatusMsgReport.ContainsField(outputMsg2))
                        AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Warning, outputMsg2);
                    if (AppInfoManager.StatusMsgReport.ContainsField(outputMsg))
                        AppInfoManager.StatusMsgReport.UnregisterMessage(outputMsg);

                }
            }
            else
            {

                // Outside selection 2, both transmit capability messages are removed.
                if (AppInfoManager.StatusMsgReport.ContainsField(outputMsg2))
                    AppInfoManager.StatusMsgReport.UnregisterMessage(outputMsg2);

                if (AppInfoManager.StatusMsgReport.ContainsField(outputMsg))
                    AppInfoManager.StatusMsgReport.UnregisterMessage(outputMsg);
            }

            return true;

        }

        /// <summary>
        /// The target zone applies only while channel change on off-hook is enabled.
        /// </summary>
        internal static bool conIsTargetZoneChannelApplicable(IAcpFeatureSection self)
        {
            Features section = self as Features;


            return section.RadWideFeaturesChanChangeOnOffHookEnable_A42354.Value;

        }

        /// <summary>
        /// Validates the target zone choice by index. Index 0 stands for no zone, and index k
        /// refers to RefRecset entry k-1.
        /// </summary>
        internal static bool conIsTargetZoneValid(IAcpFeatureSection self, int index)
        {
            bool result = true;
            AcpField<bool> l_RadWideFeaturesChanChangeOnOffHookEnable_A42354 = null;
            AcpRecRefField l_RadWideFeaturesTargetZoneOnOffHook_A42355 = null;
            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment l_trgtChanZone = null;

            if (self is Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features)
            {
                l_RadWideFeaturesChanChangeOnOffHookEnable_A42354 = (self as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features).RadWideFeaturesChanChangeOnOffHookEnable_A42354;
                l_RadWideFeaturesTargetZoneOnOffHook_A42355 = (self as Pritatro.MackinawCPS.CoreFeatures.RadioWide.Features).RadWideFeaturesTargetZoneOnOffHook_A42355;
            }

            // A section that is not Features leaves both fields null, and the entry is then
            // accepted.
            if (l_RadWideFeaturesTargetZoneOnOffHook_A42355 == null || l_RadWideFeaturesChanChangeOnOffHookEnable_A42354 == null)
            {
                return true;
            }

            // Choosing no zone is invalid once channel change on off-hook is enabled.
            if (index == 0)
            {
                if (l_RadWideFeaturesChanChangeOnOffHookEnable_A42354.Value)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else if (index < 0 || index > l_RadWideFeaturesTargetZoneOnOffHook_A42355.RefRecset.Count)
            {
                return true;
            }
            else
            {
                // For example, index 3 reads entry 2. A zone entry with dynamic zone enable set is
                // rejected as a target.
                l_trgtChanZone = l_RadWideFeaturesTargetZoneOnOffHook_A42355.RefRecset[index - 1] as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
                if (l_trgtChanZone != null && l_trgtChanZone.Zone != null && l_trgtChanZone.RSI != null)
                {
                    // Entries without a Zone or RSI skip this check and stay valid.
                    if (l_trgtChanZone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value)
                    {
                        result = false;
                    }

                }
            }
            return result;
        }
    }
}
