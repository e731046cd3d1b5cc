/*
 * Applies corrections to the codeplug currently loaded through SeldeTro, mostly to record 0 of
 * feature 2049 and, in some methods, to features 2010, 2028 and 2045. Each public static method
 * stands alone: it looks up the feature it needs, tests a condition and writes field values in
 * place, so callers decide when and in what order to run them. Two methods choose their document
 * by application mode, reading either the FeatureManager document or the AppInfoManager comparator
 * document. ProductModelId on ConstraintHelper.UtilityMack is the one value written here for other
 * code to read.
 */
using System;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.DisplayAndMenu;
using AcpBusinessLayer;
using System.Linq;
using RadioInformation = Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using DataWide = Pritatro.MackinawCPS.CoreFeatures.DataWide;
using RadioWide = Pritatro.MackinawCPS.CoreFeatures.RadioWide;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Static fix-ups for the radio information feature (id 2049) and related features, each run
    /// against the codeplug currently loaded through SeldeTro.
    /// </summary>
    public class RadioInfoFixups
    {
        /// <summary>
        /// current only for flash code
        /// if the codeplug does not have the connect code infor that need to be filled
        /// we need to firstly fill it as before.
        /// </summary>
        public static void ExpandFlashcode()
        {

            RadioInformation.RadioInformation currentRadioInfoFeature;

            // In EXTERNAL mode the edit goes to the comparator document; every other mode edits
            // the FeatureManager document.
            if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.EXTERNAL)
            {
                currentRadioInfoFeature = SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(2049)[0] as RadioInformation.RadioInformation;
            }
            else
            {
                currentRadioInfoFeature = SeldeTro.FeatureManager.GetFeature(2049)[0] as RadioInformation.RadioInformation;
            }

            // the text could be empty, it is an empty string.
            string flashStr = currentRadioInfoFeature.FLASHport.RadInfoFLASHportFLASHcode_A8132Value;
            // The suffix is 14 characters, so a code of at most 15 characters grows to at most 29;
            // an empty code becomes just the suffix.
            string newConnectCode = "-000000-000000";
            // Null codes and codes longer than 15 characters are not touched; every other code,
            // the empty one included, gets the suffix appended.
            if (null != flashStr && flashStr.Length<=15)
            {

                currentRadioInfoFeature.FLASHport.RadInfoFLASHportFLASHcode_A8132Value = flashStr + newConnectCode;
            }
        }



        /// <summary>
        /// fixup the certificate name.
        /// As the name is indexed as the tree item at the "Transceiver Certificate", the operation will
        /// fail after changing the customize level.
        /// We fixup it after packing and before unpacking
        /// </summary>
        public static void FixupCertficateDisplayName()
        {
            RadioInformation.RadioInformation riFeature = SeldeTro.FeatureManager.GetFeature(2049)[0] as RadioInformation.RadioInformation;
            // Only when UtilityMack reports TXM3000 is the installed-certificate UI text replaced
            // by the ID_NA resource; for any other hardware the field keeps its value.
            if (ConstraintHelper.UtilityMack.IsTXM3000)
            {
                riFeature.General.RadInfoGeneralInstalledTxmCertificate_UIValue = CommonResources.AcgResources.ID_NA;
            }
        }

        public static void SetValueForWiFiRegulatoryRegion_A43772AfterUnpack()
        {


            RadioInformation.RadioInformation currentRadioInfoFeature;

            {
                // Here MASTER mode edits the FeatureManager document and every other mode edits
                // the comparator document, the opposite test from ExpandFlashcode, which checks
                // for EXTERNAL.
                if (SeldeTro.AppInfoManager.AppMode == SeldeTro.ApplicationMode.MASTER)
                {
                    currentRadioInfoFeature = SeldeTro.FeatureManager.GetFeature(
                    2049)[0] as RadioInformation.RadioInformation;
                }
                else
                {
                    currentRadioInfoFeature = SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(
                        2049)[0] as RadioInformation.RadioInformation;
                }
            }

            // Null-conditional access makes a missing feature, section or field yield null instead
            // of throwing.
            bool? isETSIEnabled = currentRadioInfoFeature?.Labtool?.RadInfoLabtoolQA08157ETSIRegulatoryRegionEnabled_43771?.Value;
            var wifiRegionField = currentRadioInfoFeature?.General?.RadInfoGeneralWiFiRegulatoryRegion_A43772;

            // Nothing is written unless both the ETSI flag and the target field exist, so an
            // absent flag never falls back to the US/Can code.
            if (!isETSIEnabled.HasValue || wifiRegionField == null)
            {
                return;
            }

            const string US_CAN_REGION = "00"; //Code 00 US/Can setting
            const string FCC_EU_REGION = "01"; //Code 01 FCC/EU setting

            // HasValue was checked above, so this reads the real flag: true writes "01" and false
            // writes "00".
            if (isETSIEnabled.GetValueOrDefault())
            {
                wifiRegionField.Value = FCC_EU_REGION;
            }
            else
            {
                wifiRegionField.Value = US_CAN_REGION;
            }

        }

        public static void InitASKProgHistoryRecSet()
        {
            // The direct cast throws if entry 0 is not a RadioInformation; the null check below
            // only covers a null entry.
            RadioInformation.RadioInformation RadInfoFeature = (RadioInformation.RadioInformation)SeldeTro.FeatureManager.GetFeature(2049)[0];
            if (RadInfoFeature != null)
            {
                RadioInformation.ASKProgrammingHistoryInnerRecset askHistoryRecSet = ((RadioInformation.ASKProgrammingHistoryInnerRecset)RadInfoFeature.AdvancedSystemKeyInfo.EmbeddedRecset);
                // Both bounds are set to the present record count; for example 5 history records
                // gives a maximum of 5 and a minimum of 5.
                askHistoryRecSet.SetMax(askHistoryRecSet.Count);
                // _Min is set through the type name, so it is a static member shared by every
                // ASKProgrammingHistoryInnerRecset, and the latest call sets it for all of them.
                ASKProgrammingHistoryInnerRecset._Min = askHistoryRecSet.Count;
            }
        }


        /// <summary>
        /// This method is to extract 'Product Model Identifier' field value from feature radio information's and
        /// save it in UtilityMack.
        /// This is used in all the constraints which have dependency on 'Product Model Identifier'.
        /// </summary>
        public static void SetProductModelIdentifierField()
        {
            // Any failure, such as a missing feature, a wrong type or a null field, is swallowed,
            // and ProductModelId then keeps whatever value it held before.
            try
            {
                ConstraintHelper.UtilityMack.ProductModelId = (((RadioInformation.RadioInformation)
                    SeldeTro.FeatureManager.GetFeature(2049)[0]).Labtool.RadInfoLabtoolProductModelIdentifier_A37178Value.ToString());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A device from the server takes precedence over a template: the template is used only
        /// when the device is null, and with both null nothing changes. Either way the firmware
        /// version in feature 2049 and the language selection in feature 2010 are written from the
        /// same source.
        /// </summary>
        public static void RadioInfoFixupsForServerAndTemplateCodeplugs(APXRadio deviceFromServer,APXTemplate templateFromServer)
        {
            //Task 169480: Verify Integrity > Fix Up > Type 1 Fix Ups after saving Codeplug developed - Start
            if (deviceFromServer != null)
            {
                RadioInformation.RadioInformation radioInforFeature = (RadioInformation.RadioInformation)SeldeTro.FeatureManager.GetFeature(2049)[0];
                //NOTE: WorkingCodeplug of a Device will always be an APXCodeplug
                radioInforFeature.General.RadInfoGeneralFirmwareVersion_A8124.Value = ((APXCodeplug)deviceFromServer.WorkingCodeplug).FirmwareVersion;

                DisplayAndMenu dispAndMenuFeature = (DisplayAndMenu)SeldeTro.FeatureManager.GetFeature(2010)[0];
                // The language index comes from the template attached to the device's working
                // codeplug, cast to APXTemplate.
                dispAndMenuFeature.Advanced.DispMenuAdvancedLanguageSelection_A8386Value = ((APXTemplate)deviceFromServer.WorkingCodeplug.Template).LanguageIndex.Value;
            }
            else if (templateFromServer != null)
            {
                RadioInformation.RadioInformation radioInforFeature = (RadioInformation.RadioInformation)SeldeTro.FeatureManager.GetFeature(2049)[0];
                radioInforFeature.General.RadInfoGeneralFirmwareVersion_A8124.Value = templateFromServer.FirmwareVersion;

                DisplayAndMenu dispAndMenuFeature = (DisplayAndMenu)SeldeTro.FeatureManager.GetFeature(2010)[0];
                dispAndMenuFeature.Advanced.DispMenuAdvancedLanguageSelection_A8386Value = templateFromServer.LanguageIndex.Value;
            }
            //Task 169480: Verify Integrity > Fix Up > Type 1 Fix Ups after saving Codeplug developed - End
        }

        /// <summary>
        /// To fix-up the radio info data after non-gui read operation.
        /// </summary>
        /// <param name="deviceInfo">the info from the transceiver</param>
        public static void RadioInfoFixupForNonGui(AstroDeviceInfo deviceInfo)
        {
            // The as cast gives null for a wrong type, which the guard below turns into a silent
            // return.
            RadioInformation.RadioInformation radioInfo = SeldeTro.FeatureManager.GetFeature(2049)[
                0] as RadioInformation.RadioInformation;

            if (deviceInfo == null || radioInfo == null)
            {
                return;
            }

            // These five version fields are always overwritten from the device info, even when the
            // device reports an empty or null string.
            radioInfo.General.RadInfoGeneralBootloaderVersion_A7567.Value = deviceInfo.BootloaderVersion;
            radioInfo.General.RadInfoGeneralDSPVersion_A7892.Value = deviceInfo.DspVersion;
            radioInfo.General.RadInfoGeneralFirmwareVersion_A8124.Value = deviceInfo.SoftwareVersion;
            radioInfo.General.RadInfoGeneralPSDTVersion_A8768.Value = deviceInfo.PsdtVersion;
            radioInfo.General.RadInfoGeneralTuningVersion_A9509.Value = deviceInfo.TuneVersion;

            // The remaining fields are written only when the device reports a non-empty value, so
            // an existing codeplug value survives a missing reading.
            if (!string.IsNullOrEmpty(deviceInfo.MaceFlashVersion))
            {
                radioInfo.General.RadInfoGeneralUCMVersion_A9591Value = deviceInfo.MaceFlashVersion;
            }

            if (!String.IsNullOrEmpty(deviceInfo.OptionBoardHardwareHostVersion))
            {
                radioInfo.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048Value = deviceInfo.OptionBoardHardwareHostVersion;
            }

            if (!String.IsNullOrEmpty(deviceInfo.OptionBoardName))
            {
                radioInfo.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardName_A37549Value = deviceInfo.OptionBoardName;
            }

            if (!String.IsNullOrEmpty(deviceInfo.OptionBoardHardwareType))
            {
                radioInfo.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardType_A37049Value = deviceInfo.OptionBoardHardwareType;
            }

            if (!String.IsNullOrEmpty(deviceInfo.MaceSecureHardwareType))
            {
                radioInfo.General.RadInfoGeneralSecureHardwareTypeValue = deviceInfo.MaceSecureHardwareType;
            }

            if (!String.IsNullOrEmpty(deviceInfo.MaceSecureHardwareVersion))
            {
                radioInfo.General.RadInfoGeneralSecureHardwareVersionValue = deviceInfo.MaceSecureHardwareVersion;
            }
        }

        public static void NATListFixup()
        {
            // newValidityCondition stays true only when both labtool flags are off; if either flag
            // is set the NAT list is kept as it is.
            bool newValidityCondition = true;

            RadioInformation.RadioInformationRecset radInfoFeatureRecordSet = SeldeTro.FeatureManager.GetFeature(
                2049) as RadioInformation.RadioInformationRecset;

            if (((RadioInformation.RadioInformation)radInfoFeatureRecordSet[0]).Labtool.RadInfoLabtoolH868W968OtarAndMultikey_A8192.Value
                || ((RadioInformation.RadioInformation)radInfoFeatureRecordSet[0]).Labtool.RadInfoLabtoolQ947W947APCOPacketData_8804.Value)
            {
                newValidityCondition = false;

            }

            // Feature 2028 may be absent, so a missing feature or a missing NAT record set ends
            // the method without any change.
            if (newValidityCondition)
            {
                // 
                // The feature 'Data Wide' could be not included.
                // 
                DataWide.DataWide dataWideFeature = SeldeTro.FeatureManager.GetFeature(
                    2028)[
                    0] as DataWide.DataWide;

                if (null == dataWideFeature)
                {
                    return;
                }

                DataWide.NATListInnerRecset dataRecSet = dataWideFeature.NATList.EmbeddedRecset as DataWide.NATListInnerRecset;
                if (null == dataRecSet)
                {
                    return;
                }
                // Clear empties the NAT list entirely; nothing refills it here.
                dataRecSet.Clear();
            }
        }

        public static void BandSplitOverRidingInit()
        {
            // Record 0 of feature 2045 is indexed by 10105 and cast directly to its Features
            // section, so a section of another type throws.
            RadioWide.Features feature = (RadioWide.Features)SeldeTro.FeatureManager.GetFeature(2045)[0][10105];

            //We never need to initialize if the defaulkt value is non Zero.
            if (0 != feature.RadWideTransmitPowerLevelsBandSplitOverride_A41064Value)
            {
                // A non-zero override is treated as already set and left alone; only a zero value
                // gets a computed default.
                return;
            }

            RadioInformation.Labtool _labtoolInfo = (RadioInformation.Labtool)SeldeTro.FeatureManager.GetFeature(2049)[0][10107];

            // Band pairs not matched below leave the default at 0, which is still written back at
            // the end.
            int defaultValue = 0;

            // In single-band mode, primary 4 or 5 with secondary 8 gives 1, and primary 8 with
            // secondary 4 or 5 gives 2. Each condition is two && pairs joined by ||, and && binds
            // tighter.
            if (!_labtoolInfo.RadInfoLabtoolDualBandEnable_A23986Value)
            {
                if (_labtoolInfo.RadInfoLabtoolPrimaryBands_A23987Value == 4 &&
                    _labtoolInfo.RadInfoLabtoolSecondaryBands_A23988Value == 8 ||
         _labtoolInfo.RadInfoLabtoolPrimaryBands_A23987Value == 5 &&
                    _labtoolInfo.RadInfoLabtoolSecondaryBands_A23988Value == 8)
                {
                    defaultValue = 1;
                }
                else if (_labtoolInfo.RadInfoLabtoolPrimaryBands_A23987Value == 8 &&
                  _labtoolInfo.RadInfoLabtoolSecondaryBands_A23988Value == 4 ||
         _labtoolInfo.RadInfoLabtoolPrimaryBands_A23987Value == 8 &&
                  _labtoolInfo.RadInfoLabtoolSecondaryBands_A23988Value == 5)
                {
                    defaultValue = 2;
                }
            }
            else
            {
                // In dual-band mode the result depends on the non-8 band, not on the order: 4 with
                // 8 either way gives 2, and 5 with 8 either way gives 1. For example primary 8
                // with secondary 5 gives 1 here but 2 in single-band mode.
                if (_labtoolInfo.RadInfoLabtoolPrimaryBands_A23987Value == 4 &&
                    _labtoolInfo.RadInfoLabtoolSecondaryBands_A23988Value == 8 ||
                  _labtoolInfo.RadInfoLabtoolPrimaryBands_A23987Value == 8 &&
                  _labtoolInfo.RadInfoLabtoolSecondaryBands_A23988Value == 4)
                {
                    defaultValue = 2;
                }
                else if (_labtoolInfo.RadInfoLabtoolPrimaryBands_A23987Value == 5 &&
                    _labtoolInfo.RadInfoLabtoolSecondaryBands_A23988Value == 8 ||
                  _labtoolInfo.RadInfoLabtoolPrimaryBands_A23987Value == 8 &&
                  _labtoolInfo.RadInfoLabtoolSecondaryBands_A23988Value == 5)
                {
                    defaultValue = 1;
                }
            }

            // SetValue runs even when the result is 0.
            feature.RadWideTransmitPowerLevelsBandSplitOverride_A41064.SetValue(defaultValue);
        }

        public static void FixUpSetCodeplugNameToDefaultValueIfEmpty()
        {
            var radioInfoFeature = SeldeTro.FeatureManager
                .GetFeature(2049)
                [0] as RadioInformation.RadioInformation;

            // Null-conditional access means a missing feature, section or field gives null, and
            // then the name is left alone.
            var codeplugName = radioInfoFeature?.General?.RadInfoGeneralCodeplugName?.Value;
            // Only an exact empty string is replaced; null is skipped and a whitespace-only name
            // is kept.
            if (codeplugName != null && codeplugName.Equals(string.Empty))
            {
                radioInfoFeature.General.RadInfoGeneralCodeplugNameValue = "My Codeplug";
            }
        }
    }
}
