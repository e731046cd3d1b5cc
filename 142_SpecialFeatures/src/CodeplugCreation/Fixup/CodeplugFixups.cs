/*
 * Applies fixes and recalculations to the codeplug that is currently loaded, reading and writing
 * its feature recordsets through FeatureManager.GetFeature with CoreConstants IDs. One routine
 * copies low transmit power values into the medium and medium-high slots for codeplugs whose major
 * version is below 35. Another applies upgrade steps gated on two-digit numbers parsed from the
 * codeplug and application version strings. Two routines recompute editability, applicability and
 * validity for chosen ID and IP-address fields. The first two catch exceptions; the two
 * recalculation routines do not, so a missing or wrongly typed record throws to the caller.
 */
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using Radio.CPSResourceRepository.Macintosh.SelectionData;
using ConventionalSystem = Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using DataWide = Pritatro.MackinawCPS.CoreFeatures.DataWide;
using RadioInformation = Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using RadioWide = Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using SecureWide = Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using System;
using System.Linq;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    /// <summary>
    /// Holds no fields. Every method works on shared codeplug state obtained from FeatureManager,
    /// so results depend on which codeplug is loaded when it is called.
    /// </summary>
    public static class CodeplugFixups
    {
        //ACP-5760: Version compatibility for new keys being added.
        public static void SetTxPowerLevelMediumAndMediumHighValueSameAsLow(Version codeplugVersion, string modelNumber)
        {
            // Any exception inside is reported as an error status message and not rethrown.
            // Records updated before the failure keep their new values.
            try
            {
                // Only older codeplugs are changed: version 34.x is rewritten, 35.0 and later are
                // left untouched. A null version throws here and is reported by the catch.
                if (codeplugVersion.Major < 35)
                {
                    
                    IAcpRecordset radioWideRecordSet = FeatureManager.GetFeature(CoreConstants.RadioWideID);
                    // Reads the General section of the first RadioInformation record, used below
                    // for its regulatory region value.
                    var _r2Multiband = (((RadioInformationRecset)FeatureManager.GetFeature(CoreConstants.RadioInformationID))[0][(int)RadioInformationRecset.Items.General] as RadioInformation.General);
                    // A plain prefix test on the model number. A null modelNumber throws and ends
                    // up in the catch.
                    bool _isR2Multiband = modelNumber.StartsWith("H99");
                    // The `as` cast yields null if the embedded recset has another type, and
                    // foreach over null throws; the catch then reports it.
                    foreach (var singlerec in radioWideRecordSet[0][(int)RadioWide.RadioWide.Items.Range].EmbeddedRecset as TxPowerLevelsByFrequencyRangeInnerRecset)
                    {
                        var innersection = (singlerec[(int)TxPowerLevelsByFrequencyRangeInnerRecset.Items.Inner]) as TxPowerLevelsByFrequencyRangeInnerSection;
                        // Picks the source for the medium value: if the model matches the prefix
                        // and the region is not LegalIndependence, the conventional low value
                        // (A41175) is copied; otherwise the generic low value (A8153). The next
                        // line puts the same value in the medium-high slot.
                        innersection.RadWideTransmitPowerLevelsTxPowerLevelMediumW.Value = _isR2Multiband && _r2Multiband.RadInfoGeneralRegionalGovernance_A36710.Value != (int)RadiowideRadioInformationMasterRegulatoryRegion.LegalIndependence ? innersection.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175.Value : innersection.RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153.Value;
                        innersection.RadWideTransmitPowerLevelsTxPowerLevelMediumHighW.Value = _isR2Multiband && _r2Multiband.RadInfoGeneralRegionalGovernance_A36710.Value != (int)RadiowideRadioInformationMasterRegulatoryRegion.LegalIndependence ? innersection.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41175.Value : innersection.RadWideTransmitPowerLevelsTxPowerLevelLowW_A8153.Value;
                    }
                    // Same rule for the new band plan ranges, using that section's own low fields
                    // (A41861 conventional, A41855 generic) and its MedN/MedHighN targets.
                    foreach (var singlerec in radioWideRecordSet[0][(int)RadioWide.RadioWide.Items.NewBandPlanRange].EmbeddedRecset as TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset)
                    {
                        var innersection = (singlerec[(int)TxPowerLevelsByFrequencyRangeNewBandPlanInnerRecset.Items.NewBandPlan]) as TxPowerLevelsByFrequencyRangeNewBandPlanInnerSection;
                        innersection.RadWideTransmitPowerLevelsTxPowerLevelMedNW.Value = _isR2Multiband && _r2Multiband.RadInfoGeneralRegionalGovernance_A36710.Value != (int)RadiowideRadioInformationMasterRegulatoryRegion.LegalIndependence ? innersection.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861.Value : innersection.RadWideTransmitPowerLevelsTxPowerLevelLowW_A41855.Value;
                        innersection.RadWideTransmitPowerLevelsTxPowerLevelMedHighNW.Value = _isR2Multiband && _r2Multiband.RadInfoGeneralRegionalGovernance_A36710.Value != (int)RadiowideRadioInformationMasterRegulatoryRegion.LegalIndependence ? innersection.RadWideTransmitPowerLevelsConvTxPowerLevelLowW_A41861.Value : innersection.RadWideTransmitPowerLevelsTxPowerLevelLowW_A41855.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is posted; the stack trace is not kept.
                SeldeTro.AppInfoManager.StatusMsgReport.PostMessage(SeldeTro.StatusMsgType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Runs version-gated upgrade steps, then the conventional-system step, which is not gated
        /// by version. Any exception is swallowed silently, so a failure in one step skips every
        /// later step.
        /// </summary>
        public static void PostUpgradeCodeplugProccessing(string codeplugVersion, string appVersion)
        {
            try
            {
                // Takes the two characters at index 1 and 2, so a string like "R12.05" gives 12. A
                // string shorter than three characters or non-digit characters there throws, and
                // the empty catch ends the method.
                int cpVersion = int.Parse(codeplugVersion.Substring(1, 2));
                int appVersionInt = int.Parse(appVersion.Substring(1, 2));

                //Random Holdoff Timer
                if (cpVersion < 3 && appVersionInt > 2 && appVersionInt > cpVersion)
                {
                    // Runs only when the codeplug number is below 3, the application number is
                    // above 2, and the application is newer. For example, codeplug 2 with
                    // application 5 runs it; codeplug 2 with application 2 does not. Each data
                    // profile has its random hold-off time reset to the default and gets
                    // fixed-size DAC and trunking group tables.
                    foreach (DataProfiles profile in (SeldeTro.FeatureManager.GetFeature(CoreConstants.DataProfilesID) as DataProfilesRecset).Cast<DataProfiles>())
                    {
                        profile.General.DataConfigDataProfRandomHoldOffTime_A36552.Value = profile.General.DataConfigDataProfRandomHoldOffTime_A36552.DefaultValue;

                        //Make DAC and TG table as fixed Size Tables of 16 and 8 recordds per profile.
                        SetFixedNumRecords((profile.DAC.EmbeddedRecset as Recordset), 16);
                        // If either embedded recset is not a Recordset, `as` passes null and
                        // SetFixedNumRecords throws. The outer catch then skips the remaining
                        // steps, including the GPS and conventional-system steps.
                        SetFixedNumRecords((profile.TrunkingGroupID.EmbeddedRecset) as Recordset, 8);
                    }
                }
                // The null check guards only against a first record of another type. An empty
                // recset would throw on the index before the check.
                var radioWide = FeatureManager.GetFeature(CoreConstants.RadioWideID)[0] as RadioWide.RadioWide;

                //GPS Fail
                if (radioWide != null && cpVersion < CoreConstants.MackCodeplugVersion13 && appVersionInt >= CoreConstants.MackCodeplugVersion13 && appVersionInt > cpVersion)
                {
                    (radioWide.Location.GPSFailToneInterval_42329).Value = radioWide.Location.GPSFailToneInterval_42329.DefaultValue;
                }

                // K2CPS-22111 -> P25 Conventional system type is set to FDMA if system pass 'AND' filters is 'Include' and  service option 'Q8.06 IMBE' is true
                var convSystems = FeatureManager.GetFeature(CoreConstants.ConventionalSystemID) as ConventionalSystem.ConventionalSystemRecset;
                // Checks administrate permission and the Q8.06 IMBE lab flag. Only the first
                // conventional system record is inspected and set to P25 FDMA, and this happens on
                // every call whatever the versions.
                if (Permission.Have(Permissions.AdministratePermissions, convSystems[0].Permissions) &&
                    ((RadioInformation.RadioInformation)FeatureManager.GetFeature(CoreConstants.RadioInformationID)[0]).Labtool.RadInfoLabtoolQ806IMBE_A8191.Value == true)
                {
                    ((ConventionalSystem.General)convSystems[0][(int)ConventionalSystem.ConventionalSystemRecset.Items.General]).CnvSysGeneralSystemType_A13262Value=(int)Radio.CPSSchemaResourceRepository.Macintosh.EnumDefinitions.ConventionalsystemGeneralSystemType.P25FDMA;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Makes a record set fixed sized and add extra records with default record factory.
        /// </summary>
        /// <param name="recordset"></param>
        /// <param name="FixedTableRecordNumber"></param>
        private static void SetFixedNumRecords(Recordset recordset, int FixedTableRecordNumber)
        {
            // Setting Max and Min to the same number pins the table size, so the user can neither
            // add nor remove records afterwards.
            recordset.Max = FixedTableRecordNumber;
            recordset.Min = FixedTableRecordNumber;

            // The loop only adds records. A table of 10 with target 16 gains 6 default records; a
            // table already at or above the target gains none.
            while (recordset.Count < FixedTableRecordNumber)
            {
                // Each padding record comes from the recordset's own default factory, so new rows
                // carry that table's default values.
                recordset.AddRecord(recordset.CreateDefaultRecord());
            }
        }

        /// <summary>
        /// Forcefully calculate editability of fields as just calling CalculateApplicability and CalculateValidity consumes precious 400 ms as editibility is not calculated during third phase.
        /// </summary>
        public static void CalculateEditabilityforNonEditableFieldsinRMC()
        {
            // Uses the first record of each radio-wide style feature. A cast that yields null
            // makes the following calls throw, and this method has no catch.
            var dataWideRec = FeatureManager.GetFeature(CoreConstants.DataWideID)[0] as DataWide.DataWide;
            var radioWideRec = FeatureManager.GetFeature(CoreConstants.RadioWideID)[0] as RadioWide.RadioWide;
            var secureWide = FeatureManager.GetFeature(CoreConstants.SecureWideID)[0] as SecureWide.SecureWide;
            //Data wide IP address fields.
            dataWideRec.General.DataWideGeneralPeerIPAddress1_A8524.CalculateEditability();
            dataWideRec.General.DataWideGeneralSubscriberIPAddress1_A9222.CalculateEditability();
            dataWideRec.General.DataWideGeneralBTDUNPeerIPAddress_A41123.CalculateEditability();
            dataWideRec.General.DataWideGeneralBTDUNSUIPAddress_A41120.CalculateEditability();
            radioWideRec.Bluetooth.RadWideBluetoothBluetoothEnable_A37028.CalculateEditability();

            radioWideRec.General.RadWideGeneralASKRequired_A37152.CalculateEditability();

            radioWideRec.UserInformationAndPasswords.RadWideUserInformationandPINPassword_41303.CalculateEditability();
            radioWideRec.UserInformationAndPasswords.RadWideUserInformationandUserLoginUnitID_41306.CalculateEditability();
            radioWideRec.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioAlias_A8829.CalculateEditability();
            radioWideRec.UserInformationAndPasswords.RadWideUserInformationandPasswordsSoftIDUsername_A9169.CalculateEditability();
            radioWideRec.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioAliasEnable_A8830.CalculateEditability();
            // The SoftID username also gets its validity recomputed, right after its editability.
            radioWideRec.UserInformationAndPasswords.RadWideUserInformationandPasswordsSoftIDUsername_A9169.CalculateValidity();

            // Astro OTAR Individual ID
            secureWide.ASTROOTAR.SecWideASTROOTARIndividualASTROOTARRadioID_A8284.CalculateEditability();

            // After editability, each data-wide IP field gets applicability then validity, always
            // in that pair order.
            dataWideRec.General.DataWideGeneralPeerIPAddress1_A8524.CalculateApplicability();
            dataWideRec.General.DataWideGeneralPeerIPAddress1_A8524.CalculateValidity();
            dataWideRec.General.DataWideGeneralSubscriberIPAddress1_A9222.CalculateApplicability();
            dataWideRec.General.DataWideGeneralSubscriberIPAddress1_A9222.CalculateValidity();
            dataWideRec.General.DataWideGeneralBTDUNPeerIPAddress_A41123.CalculateApplicability();
            dataWideRec.General.DataWideGeneralBTDUNPeerIPAddress_A41123.CalculateValidity();
            dataWideRec.General.DataWideGeneralBTDUNSUIPAddress_A41120.CalculateApplicability();
            dataWideRec.General.DataWideGeneralBTDUNSUIPAddress_A41120.CalculateValidity();

            // Data Profiles
            var dataProfileRecset = SeldeTro.FeatureManager.GetFeature(CoreConstants.DataProfilesID);
            for (int i = 0; i < dataProfileRecset.Count; i++)
            {
                DataProfiles dataProf = dataProfileRecset[i] as DataProfiles;
                if (ConstraintHelper.UtilityMack.bOpenFromRMC == true)
                {
                    dataProf.General.DataProfGeneralMobileComputerIPAddress_A8523.IsEditable = DataProfilesConstraints.conNonEditableWhenOpenFromRMC;
                    dataProf.General.DataProfGeneralSubscriberIPAddress_A21157.IsEditable = DataProfilesConstraints.conNonEditableWhenOpenFromRMC;
                    dataProf.General.DataProfilesGeneralBTDUNSUIPAddress_A41126.IsEditable = DataProfilesConstraints.conNonEditableWhenOpenFromRMC;
                    dataProf.General.DataProfilesGeneralBTDUNPeerIPAddress_A41127.IsEditable = DataProfilesConstraints.conNonEditableWhenOpenFromRMC;
                }
                else
                {
                    dataProf.General.DataProfGeneralMobileComputerIPAddress_A8523.IsEditable = DataProfilesConstraints.conDataProfileTypeIsConventionalAndAutoGenIpAddrDisabledEditbl;
                    dataProf.General.DataProfGeneralSubscriberIPAddress_A21157.IsEditable = DataProfilesConstraints.conDataProfileTypeIsConventionalAndAutoGenIpAddrDisabledEditbl;
                    dataProf.General.DataProfilesGeneralBTDUNSUIPAddress_A41126.IsEditable = DataProfilesConstraints.conDataProfileTypeIsConventionalAndAutoGenIpAddrDisabledEditbl;
                    dataProf.General.DataProfilesGeneralBTDUNPeerIPAddress_A41127.IsEditable = DataProfilesConstraints.conDataProfileTypeIsConventionalAndAutoGenIpAddrDisabledEditbl;
                }

                // Editability is computed for all five profile IP fields first; applicability and
                // validity follow per field.
                dataProf.General.DataProfGeneralMobileComputerIPAddress_A8523.CalculateEditability();
                dataProf.General.DataProfGeneralSubscriberIPAddress_A21157.CalculateEditability();
                dataProf.General.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.CalculateEditability();
                dataProf.General.DataProfilesGeneralBTDUNSUIPAddress_A41126.CalculateEditability();
                dataProf.General.DataProfilesGeneralBTDUNPeerIPAddress_A41127.CalculateEditability();

                dataProf.General.DataProfGeneralMobileComputerIPAddress_A8523.CalculateApplicability();
                dataProf.General.DataProfGeneralMobileComputerIPAddress_A8523.CalculateValidity();

                dataProf.General.DataProfGeneralSubscriberIPAddress_A21157.CalculateApplicability();
                dataProf.General.DataProfGeneralSubscriberIPAddress_A21157.CalculateValidity();

                dataProf.General.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.CalculateApplicability();
                dataProf.General.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.CalculateValidity();

                dataProf.General.DataProfilesGeneralBTDUNSUIPAddress_A41126.CalculateApplicability();
                dataProf.General.DataProfilesGeneralBTDUNSUIPAddress_A41126.CalculateValidity();

                dataProf.General.DataProfilesGeneralBTDUNPeerIPAddress_A41127.CalculateApplicability();
                dataProf.General.DataProfilesGeneralBTDUNPeerIPAddress_A41127.CalculateValidity();
            }

            // Only editability is recomputed for conventional systems: the individual ID and the
            // MDC primary ID of every record.
            var convSystemsRecset = SeldeTro.FeatureManager.GetFeature(CoreConstants.ConventionalSystemID);
            for (int i = 0; i < convSystemsRecset.Count; i++)
            {
                ConventionalSystem.ConventionalSystem convSystem = convSystemsRecset[i] as ConventionalSystem.ConventionalSystem;
                //ConvSys Subscriber ID1, MDC Primary ID.
                convSystem.General.CnvSysGeneralIndividualID_A8287.CalculateEditability();
                convSystem.General.CnvSysGeneralMDCPrimaryID_A8744.CalculateEditability();
            }

            // Recomputes editability of the unit ID for every trunking system record; a record of
            // another type makes the cast null and the call throws.
            var trunkingSystemsRecset = SeldeTro.FeatureManager.GetFeature(CoreConstants.TrunkingSystemsID);
            for (int i = 0; i < trunkingSystemsRecset.Count; i++)
            {
                TrunkingSystem tsys = trunkingSystemsRecset[i] as TrunkingSystem;
                tsys.General.TrkSysGeneralUnitID_A12651.CalculateEditability();
            }
        }

        /// <summary>
        /// Recomputes applicability and validity for the same data-wide and data-profile IP fields
        /// as the editability routine, plus validity for the SoftID username. It does not reassign
        /// editability constraints or touch secure-wide, conventional or trunking records. Like
        /// that routine, it has no exception handling.
        /// </summary>
        public static void CalculateValidityforNonEditableFieldsinRMC()
        {
            var dataWideRec = FeatureManager.GetFeature(CoreConstants.DataWideID)[0] as DataWide.DataWide;
            var radioWideRec = FeatureManager.GetFeature(CoreConstants.RadioWideID)[0] as RadioWide.RadioWide;
            //Data wide IP address fields.
            dataWideRec.General.DataWideGeneralPeerIPAddress1_A8524.CalculateApplicability();
            dataWideRec.General.DataWideGeneralPeerIPAddress1_A8524.CalculateValidity();
            dataWideRec.General.DataWideGeneralSubscriberIPAddress1_A9222.CalculateApplicability();
            dataWideRec.General.DataWideGeneralSubscriberIPAddress1_A9222.CalculateValidity();
            dataWideRec.General.DataWideGeneralBTDUNPeerIPAddress_A41123.CalculateApplicability();
            dataWideRec.General.DataWideGeneralBTDUNPeerIPAddress_A41123.CalculateValidity();
            dataWideRec.General.DataWideGeneralBTDUNSUIPAddress_A41120.CalculateApplicability();
            dataWideRec.General.DataWideGeneralBTDUNSUIPAddress_A41120.CalculateValidity();

            radioWideRec.UserInformationAndPasswords.RadWideUserInformationandPasswordsSoftIDUsername_A9169.CalculateValidity();

            // Data Profiles
            var dataProfileRecset = SeldeTro.FeatureManager.GetFeature(CoreConstants.DataProfilesID);
            // Walks every data profile by index; a record that is not a DataProfiles yields null
            // and the first field access throws.
            for (int i = 0; i < dataProfileRecset.Count; i++)
            {
                DataProfiles dataProf = dataProfileRecset[i] as DataProfiles;

                // Applicability is computed before validity for each field, matching the order
                // used in the editability routine.
                dataProf.General.DataProfGeneralMobileComputerIPAddress_A8523.CalculateApplicability();
                dataProf.General.DataProfGeneralMobileComputerIPAddress_A8523.CalculateValidity();

                dataProf.General.DataProfGeneralSubscriberIPAddress_A21157.CalculateApplicability();
                dataProf.General.DataProfGeneralSubscriberIPAddress_A21157.CalculateValidity();

                dataProf.General.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.CalculateApplicability();
                dataProf.General.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.CalculateValidity();

                dataProf.General.DataProfilesGeneralBTDUNSUIPAddress_A41126.CalculateApplicability();
                dataProf.General.DataProfilesGeneralBTDUNSUIPAddress_A41126.CalculateValidity();

                dataProf.General.DataProfilesGeneralBTDUNPeerIPAddress_A41127.CalculateApplicability();
                dataProf.General.DataProfilesGeneralBTDUNPeerIPAddress_A41127.CalculateValidity();
            }
        }
    }
}
