/*
 * Copies values kept on the server for one radio into the in-memory feature records that make up
 * its codeplug. The entry point picks either the radio's current or its working codeplug as the
 * source, then fetches the feature records by numeric ID from FeatureManager and writes into them.
 * Radio-wide, data-wide, secure-wide and radio information values are set first, followed by the
 * data profiles, conventional systems, trunking systems and OTAR profiles. Server records are
 * matched to feature records by name or key. Several writes happen only when isForExport is true,
 * and many writes skip null or empty server values so the existing codeplug value is kept.
 */
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
using Pritatro.MackinawCPS.CoreFeatures.DataProfiles;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.DVRSWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;
using System;
using System.Collections.Generic;
using System.Linq;
using SpecialFeatures.Utilities;

namespace SpecialFeatures.CodeplugCreation.Fixup
{
    public class ServerValuesFixups
    {
        /// <summary>
        /// Non-export overload: passes false, so values are read from the working codeplug and the
        /// export-only writes are skipped.
        /// </summary>
        public static void UpdateFieldsWithServerValues(APXRadio device)
        {
            UpdateFieldsWithServerValues(device, false);
        }

        /// <summary>
        /// The selected codeplug must be an APXCodeplug; otherwise the as-cast yields null and the
        /// first property read on it throws a NullReferenceException.
        /// </summary>
        public static void UpdateFieldsWithServerValues(APXRadio device, bool isForExport)
        {
            APXCodeplug serverCodeplug = null;
            if (isForExport)
            {
                serverCodeplug = device.CurrentCodeplug as APXCodeplug;
            }
            else
            {
                serverCodeplug = device.WorkingCodeplug as APXCodeplug;
            }

            // Each call takes the first record of the recordset returned for that feature ID, so
            // these features are treated as single-record features.
            DataWide dataWide = FeatureManager.GetFeature(2028)[0] as DataWide;
            RadioInformation radioInformation = FeatureManager.GetFeature(2049)[0] as RadioInformation;
            RadioWide radioWide = FeatureManager.GetFeature(2045)[0] as RadioWide;
            SecureWide secureWide = FeatureManager.GetFeature(2021)[0] as SecureWide;


            radioInformation.General.RadInfoGeneralSerialNumber_A9122.Value = device.SerialNumber;

            // Only a non-empty server address overwrites the field, so an empty or null value
            // leaves the existing address as it is. These IP writes go through UIValue, while most
            // other fields use Value.
            if (!String.IsNullOrEmpty(serverCodeplug.BluetoothDUNPeerIP))
            {
                dataWide.General.DataWideGeneralBTDUNPeerIPAddress_A41123.UIValue = serverCodeplug.BluetoothDUNPeerIP;
            }

            if (!String.IsNullOrEmpty(serverCodeplug.BluetoothDUNSubscriberIP))
            {
                dataWide.General.DataWideGeneralBTDUNSUIPAddress_A41120.UIValue = serverCodeplug.BluetoothDUNSubscriberIP;
            }
            if (!String.IsNullOrEmpty(serverCodeplug.PeerIP))
            {
                dataWide.General.DataWideGeneralPeerIPAddress1_A8524.UIValue = serverCodeplug.PeerIP;
            }
            if (!String.IsNullOrEmpty(serverCodeplug.SubscriberIP))
            {
                dataWide.General.DataWideGeneralSubscriberIPAddress1_A9222.UIValue = serverCodeplug.SubscriberIP;
            }

            if (isForExport)
            {
                radioInformation.General.RadInfoGeneralSerialNumber_A9122.Value = device.SerialNumber;
            }

            radioInformation.General.RadInfoGeneralFirmwareVersion_A8124.Value = serverCodeplug.FirmwareVersion;

            // A null result means there are no device info fields to apply, and the whole block is
            // skipped.
            MultipleFieldsXML multipleFieldsXML = MultipleFieldsXML.DeserializeFromXML(serverCodeplug.DeviceInfoFields);

            if (multipleFieldsXML != null)
            {
                Dictionary<String, object> dict = multipleFieldsXML.ConvertToDictionary();
                if (dict != null)
                {
                    // The dictionary indexer is used rather than TryGetValue, so every key read
                    // here must be present or a KeyNotFoundException is thrown. Both a null entry
                    // and an empty string leave the current value unchanged.
                    if (dict["RadInfoGeneralUCMVersion_A9591"] != null)
                    {
                        if (!string.IsNullOrEmpty(dict["RadInfoGeneralUCMVersion_A9591"].ToString()))
                        {
                            radioInformation.General.RadInfoGeneralUCMVersion_A9591.Value = dict["RadInfoGeneralUCMVersion_A9591"].ToString();
                        }
                    }

                    if (dict["RadInfoOptionExpansionBoardBoardName_A37549"] != null)
                    {
                        if (!string.IsNullOrEmpty(dict["RadInfoOptionExpansionBoardBoardName_A37549"].ToString()))
                        {
                            radioInformation.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardName_A37549.Value = dict["RadInfoOptionExpansionBoardBoardName_A37549"].ToString();
                        }
                    }

                    // The board name tested here may have just been set from the dictionary or may
                    // be the value already in the record. Firmware version and board type are
                    // copied only when that name is non-empty and differs from AcgResources.ID_NA.
                    if (!string.IsNullOrEmpty(radioInformation.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardName_A37549.Value) && radioInformation.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardName_A37549.Value != AcgResources.ID_NA)
                    {
                        if (dict["RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048"] != null)
                        {
                            if (!string.IsNullOrEmpty(dict["RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048"].ToString()))
                            {
                                radioInformation.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048.Value = dict["RadInfoOptionExpansionBoardBoardFirmwareVersion_A37048"].ToString();
                            }
                        }

                        if (dict["RadInfoOptionExpansionBoardBoardType_A37049"] != null)
                        {
                            if (!string.IsNullOrEmpty(dict["RadInfoOptionExpansionBoardBoardType_A37049"].ToString()))
                            {
                                radioInformation.OptionExpansionBoard.RadInfoOptionExpansionBoardBoardType_A37049.Value = dict["RadInfoOptionExpansionBoardBoardType_A37049"].ToString();
                            }
                        }
                    }

                    if (dict["RadInfoGeneralDSPVersion_A7892"] != null)
                    {
                        if (!string.IsNullOrEmpty(dict["RadInfoGeneralDSPVersion_A7892"].ToString()))
                        {
                            radioInformation.General.RadInfoGeneralDSPVersion_A7892.Value = dict["RadInfoGeneralDSPVersion_A7892"].ToString();
                        }
                    }
                    if (dict["RadInfoGeneralPSDTVersion_A8768"] != null)
                    {
                        if (!string.IsNullOrEmpty(dict["RadInfoGeneralPSDTVersion_A8768"].ToString()))
                        {
                            radioInformation.General.RadInfoGeneralPSDTVersion_A8768.Value = dict["RadInfoGeneralPSDTVersion_A8768"].ToString();
                        }
                    }

                    if (dict["RadInfoGeneralSecureHardwareType"] != null)
                    {
                        if (!string.IsNullOrEmpty(dict["RadInfoGeneralSecureHardwareType"].ToString()))
                        {
                            radioInformation.General.RadInfoGeneralSecureHardwareType.Value = dict["RadInfoGeneralSecureHardwareType"].ToString();
                        }
                    }

                    if (dict["RadInfoGeneralSecureHardwareVersion"] != null)
                    {
                        if (!string.IsNullOrEmpty(dict["RadInfoGeneralSecureHardwareVersion"].ToString()))
                        {
                            radioInformation.General.RadInfoGeneralSecureHardwareVersion.Value = dict["RadInfoGeneralSecureHardwareVersion"].ToString();
                        }
                    }

                    if (dict["RadInfoGeneralTuningVersion_A9509"] != null)
                    {
                        if (!string.IsNullOrEmpty(dict["RadInfoGeneralTuningVersion_A9509"].ToString()))
                        {
                            radioInformation.General.RadInfoGeneralTuningVersion_A9509.Value = dict["RadInfoGeneralTuningVersion_A9509"].ToString();
                        }
                    }

                    if (dict["RadInfoGeneralBootloaderVersion_A7567"] != null)
                    {
                        if (!string.IsNullOrEmpty(dict["RadInfoGeneralBootloaderVersion_A7567"].ToString()))
                        {
                            radioInformation.General.RadInfoGeneralBootloaderVersion_A7567.Value = dict["RadInfoGeneralBootloaderVersion_A7567"].ToString();
                        }
                    }
                }
            }

            // The date is stored as UTC ticks, which are 100-nanosecond intervals counted from
            // 0001-01-01.
            if (serverCodeplug.LastProgrammedDate != null)
            {
                radioInformation.Tracking.RadInfoLabtoolLastProgrammedDateDBValue_A8411.Value = serverCodeplug.LastProgrammedDate.Value.ToUniversalTime().Ticks;
            }

            // Unlike the guarded fields above, a null friendly name is written as an empty string,
            // so it clears any earlier value.
            radioWide.Bluetooth.RadWideBluetoothFriendlyName_A41181.Value = serverCodeplug.BluetoothFriendlyName ?? string.Empty;
            (FeatureManager.GetFeature(4142)[0] as DVRSWide).General.DVRSWideLabtoolVrId_A43727.Value = serverCodeplug.VRID ?? 0;
            // A null DisableWriteProtect is treated as false.
            radioWide.Depot.AdvancedExternalMicOnly.SetValue(serverCodeplug.DisableWriteProtect ?? false);
            // Each of these nullable settings is written only when the server has a value, so a
            // null leaves the codeplug field unchanged.
            if (serverCodeplug.AskRequired != null) radioWide.General.RadWideGeneralASKRequired_A37152.Value = serverCodeplug.AskRequired.Value;
            if (serverCodeplug.OwnerAdvKeyType != null) radioWide.General.RadWideGeneralOwnerAdvancedKeyType_A38663.Value = serverCodeplug.OwnerAdvKeyType.Value;
            if (serverCodeplug.HomeSystemId != null) radioWide.General.RadWideGeneralOwnerSystemID_A37153.Value = serverCodeplug.HomeSystemId.Value;
            if (serverCodeplug.OwnerWacnId != null) radioWide.General.RadWideGeneralOwnerWACNID_A38656.Value = serverCodeplug.OwnerWacnId.Value;
            if (serverCodeplug.RadioInhibitedTrunking != null) radioWide.Labtool.TrunkingRadioInhibited_A19483.Value = serverCodeplug.RadioInhibitedTrunking.Value;
            // A null or empty PIN keeps the current PIN. The three fields below it are cleared to
            // an empty string when the server value is null.
            if (!String.IsNullOrEmpty(serverCodeplug.UserPIN))
            {
                radioWide.UserInformationAndPasswords.RadWideUserInformationandPINPassword_41303.Value = serverCodeplug.UserPIN;
            }
            radioWide.UserInformationAndPasswords.RadWideUserInformationandUserLoginUnitID_41306.Value = serverCodeplug.UserLoginUnitID ?? string.Empty;
            radioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioAlias_A8829.Value = serverCodeplug.RadioAlias ?? string.Empty;
            radioWide.UserInformationAndPasswords.RadWideUserInformationandPasswordsSoftIDUsername_A9169.Value = serverCodeplug.UserName ?? string.Empty;

            // Fallback radio ID, used when neither an OTAR profile nor the codeplug supplies one.
            int individualRadioID = 1;
            // The ID is taken from the first OTAR profile that is not on an independent list and
            // has an OtarID. FirstOrDefault over int? gives null when none qualify. For example,
            // with profiles {Independent true, OtarID 5} and {Independent false, OtarID 7}, the
            // result is 7. With no qualifying profile and a null codeplug OtarID, the result is 1.
            int? otarProfileId = serverCodeplug.APXOtarProfiles.Where(p => p.IndependentList == false && p.OtarID != null).Select(p => p.OtarID).FirstOrDefault();
            if (otarProfileId != null)
            {
                secureWide.ASTROOTAR.SecWideASTROOTARIndividualASTROOTARRadioID_A8284.SetValue(otarProfileId.Value);
            }
            else
            {
                secureWide.ASTROOTAR.SecWideASTROOTARIndividualASTROOTARRadioID_A8284.SetValue(serverCodeplug.OtarID ?? individualRadioID);
            }
            // AstroOtarEnable is nullable and is read with .Value, so it must be set on the server
            // or an InvalidOperationException is thrown.
            secureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value = serverCodeplug.AstroOtarEnable.Value;

            // An empty array keeps the matching loop below valid when the server has no data
            // profiles. Sorting by OrderId decides which server profile wins when several share a
            // name.
            APXDataProfile[] dataProfileArray = Array.Empty<APXDataProfile>();
            if (serverCodeplug.APXDataProfiles.Count > 0)
            {
                List<APXDataProfile> apxDataProfileCollection = new List<APXDataProfile>();
                apxDataProfileCollection.AddRange(serverCodeplug.APXDataProfiles.OrderBy(prf => prf.OrderId));
                dataProfileArray = apxDataProfileCollection.ToArray();
            }

            IAcpRecordset dataProfiles = FeatureManager.GetFeature(2054);
            // Each data profile record is matched to a server profile by comparing its key with
            // the server profile name. Only the first match is applied, and records with no match
            // are left unchanged.
            for (int dpCounter = 0; dpCounter < dataProfiles.Count; dpCounter++)
            {
                DataProfiles dataProfile = dataProfiles[dpCounter] as DataProfiles;
                foreach (var apxData in dataProfileArray)
                {
                    if (apxData.Name == dataProfile.General.DataProfGeneralkeyofDataProfiles_A19446.Value)
                    {
                        dataProfile.General.DataProfGeneralMobileComputerIPAddress_A8523.UIValue = apxData.PeerIP;
                        dataProfile.General.DataProfGeneralSubscriberIPAddress_A21157.UIValue = apxData.SubscriberIP;
                        dataProfile.General.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.UIValue = apxData.AirInterfaceAddress;
                        dataProfile.General.DataProfilesGeneralBTDUNPeerIPAddress_A41127.UIValue = apxData.AstroBluetoothDunPeerIp;
                        dataProfile.General.DataProfilesGeneralBTDUNSUIPAddress_A41126.UIValue = apxData.AstroBluetoothDunSubscriberIp;
                        // The record is passed by ref, so the helper works on this same record
                        // while writing the server trunking group IDs into it.
                        RMUtilities.PopulateAstroCpsTrunkingGroupIDs(ref dataProfile, apxData.TrunkingGroupIds);
                        break;
                    }
                }
            }

            // Server systems are sorted by OrderId so that the first system with a matching name
            // is the one applied in both loops below.
            APXRadioSystem[] radioSystemArray = Array.Empty<APXRadioSystem>();
            if (serverCodeplug.APXRadioSystems.Count > 0)
            {
                List<APXRadioSystem> radioSystemCollection = new List<APXRadioSystem>();
                radioSystemCollection.AddRange(serverCodeplug.APXRadioSystems.OrderBy(sys => sys.OrderId));
                radioSystemArray = radioSystemCollection.ToArray();
            }

            IAcpRecordset convSystems = FeatureManager.GetFeature(2053);

            // Conventional system IDs are written only when exporting.
            if (isForExport)
            {
                for (int convCounter = 0; convCounter < convSystems.Count; convCounter++)
                {
                    ConventionalSystem convSystem = convSystems[convCounter] as ConventionalSystem;
                    foreach (var apxConv in radioSystemArray)
                    {
                        if (apxConv.SystemName == convSystem.General.CnvSysGeneralKeyofConventionalSystem_A20482.Value)
                        {
                            // Control and Data subtypes set the individual ID, and the Mdc subtype
                            // sets the MDC primary ID. A conventional system of any other subtype
                            // ends the search for this record without writing anything. A
                            // non-conventional system with the same name does not stop the search,
                            // so the loop goes on to later entries. RadioId must have a value in
                            // the branches that write it.
                            if (apxConv.SystemType == AstroSystemType.CONVENTIONAL &&
                                (apxConv.SystemSubType == AstroSystemSubType.Control ||
                                    apxConv.SystemSubType == AstroSystemSubType.Data))
                            {
                                convSystem.General.CnvSysGeneralIndividualID_A8287.Value = apxConv.RadioId.Value;
                                break;
                            }
                            else if (apxConv.SystemType == AstroSystemType.CONVENTIONAL && apxConv.SystemSubType == AstroSystemSubType.Mdc)
                            {
                                convSystem.General.CnvSysGeneralMDCPrimaryID_A8744.Value = apxConv.RadioId.Value;
                                break;
                            }
                            else if (apxConv.SystemType == AstroSystemType.CONVENTIONAL)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            IAcpRecordset trunkedSystems = FeatureManager.GetFeature(2064);

            // Trunking systems are matched the same way, by system name against the record key,
            // but only Trunked entries are applied. A same-named entry of another type is skipped
            // and the search continues.
            for (int trunkingCounter = 0; trunkingCounter < trunkedSystems.Count; trunkingCounter++)
            {
                TrunkingSystem trunkingSystem = trunkedSystems[trunkingCounter] as TrunkingSystem;
                foreach (var apxTrunk in radioSystemArray)
                {
                    if (apxTrunk.SystemName == trunkingSystem.General.TrkSysGeneralKeyofTrunkingSystem_A12658.Value)
                    {
                        if (apxTrunk.SystemType == AstroSystemType.Trunked)
                        {
                            // CoverageType, WacnId and ShuffeledBandPlan are read with .Value and
                            // must be non-null for a matched trunked system. The unit ID is also
                            // read this way, but only on export.
                            trunkingSystem.General.TrkSysGeneralCoverageType_A7782.Value = apxTrunk.CoverageType.Value;
                            trunkingSystem.General.TrkSysGeneralHomeWACNID_A8205.Value = apxTrunk.WacnId.Value;
                            if (isForExport)
                            {
                                trunkingSystem.General.TrkSysGeneralUnitID_A12651.Value = apxTrunk.RadioId.Value;
                            }
                            trunkingSystem.TypeIIChannelSetup.TrkSysTypeIIChannelSetupShuffledBandPlan_A9128.Value = apxTrunk.ShuffeledBandPlan.Value;
                            break;
                        }
                    }
                }
            }

            if (serverCodeplug.APXOtarProfiles != null && serverCodeplug.APXOtarProfiles.Any())
            {
                IAcpRecordset secureSet = FeatureManager.GetFeature(2055);
                for (int otarCounter = 0; otarCounter < secureSet.Count; otarCounter++)
                {
                    SecureKMFProfile SecureKMF_OTAR_Profile = secureSet[otarCounter] as SecureKMFProfile;
                    // SingleOrDefault throws an InvalidOperationException if more than one server
                    // OTAR profile has the same Profile value as this record's key, so those
                    // values must be unique. A matched profile must also have an OtarID.
                    var otarProfile = serverCodeplug.APXOtarProfiles
                        .SingleOrDefault(p => p.Profile == SecureKMF_OTAR_Profile.ASTROOTARInformation.SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663.Value);
                    if (otarProfile != null)
                    {
                        SecureKMF_OTAR_Profile.ASTROOTARInformation.SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285.Value = otarProfile.OtarID.Value;
                    }
                }
            }
            // The ASK programming history is populated from the server key log as the final step,
            // after all feature records have been updated.
            RMUtilities.PopulateAstroCpsASKProgrammingHistoryRecset(serverCodeplug.AstroSysKeyLog);
        }
    }
}
