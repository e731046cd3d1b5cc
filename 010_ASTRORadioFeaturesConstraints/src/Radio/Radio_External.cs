/*
 * Holds static constraint methods for a radio configuration tree; each method is given the node of
 * the field it governs, reads related fields, and returns whether that field is applicable, its
 * maximum length, or whether its value is valid. The HostNode attributes bind each method to a
 * field and a property kind, and the ReferSet attributes name the top-level record sets it reads.
 * Most reads take record 0 of a record set, but the two IP validators also walk every DataProfiles
 * record. The validators pass plain strings and lists to SharedUtility.SharedConstrains, report
 * any failure on the node through SendInvalidError, and then return false. The methods keep no
 * state between calls.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace ASTRO.RadioFeatures.Constraints.Radio
{
    using BL.Core.Interface;
    using System.Globalization;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.Server.EntityModel;
    using ASTRO.RadioFeatures.Consts;
    using ASTRO.RadioFeatures.Constraints.Utility;
    /// <summary>
    /// Every member is static and reads the tree again on each call, so results always follow the
    /// current field values.
    /// </summary>
    [ConstraintSettingClass("Radios", ConstraintLevel.Template)]
    public static class Radio_External
    {
        /// <summary>
        /// External Constraint
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "RadWideUserInformationandPasswordsRadioAlias_A8829")]
        public static bool ConDependOnRadWideMultiRadSysAndRadWideHhchCapblAndRadWideRadioIdAliasEn(INode self)
        {
            // Only record 0 of RadioWide is read. The field must be an IBoolField, because
            // otherwise the as-cast gives null and reading Value throws. The alias field is
            // applicable exactly when this enable flag is true.
            IRecSet RadioWide = self.GetRecSetOfTopLevel("RadioWide");
            IBoolField RadWideUserInformationandPasswordsRadioAliasEnable = RadioWide[0].GetField("RadWideUserInformationandPasswordsRadioAliasEnable_A8830") as IBoolField;
            return RadWideUserInformationandPasswordsRadioAliasEnable.Value;
        }
        /// <summary>
        /// External Constraint
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "RadWideUserInformationandUserLoginUnitID_41306")]
        [ReferSet("RadioWide")]
        public static bool ConIsUerLoginUnitIDApplicable(INode self)
        {
            IRecSet RadioWide = self.GetRecSetOfTopLevel("RadioWide");
            // Same pattern as the alias check: the login unit ID field is applicable only while
            // its own enable flag in RadioWide record 0 is true.
            IBoolField RadWideUserInformationandUserLoginUnitIDEnable = RadioWide[0].GetField("RadWideUserInformationandUserLoginUnitIDEnable_41305") as IBoolField;
            return RadWideUserInformationandUserLoginUnitIDEnable.Value;
        }
        /// <summary>
        /// External Constraint
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("MaxLength", "RadWideUserInformationandUserLoginUnitID_41306")]
        [ReferSet("RadioWide")]
        public static int ConIsUserLoginUnitIDValid_MaxLength(INode self)
        {
            IRecSet RadioWide = self.GetRecSetOfTopLevel("RadioWide");
            IIntegerField RadWideUserInformationandUserLoginUnitIDTextSize = RadioWide[0].GetField("RadWideUserInformationandUserLoginUnitIDTextSize_41309") as IIntegerField;
            // The text-size value is written out and parsed back with the invariant culture, so
            // culture-specific digits or separators cannot change the result. For example, a
            // stored 12 becomes "12" and then 12. If the text does not fit in an int, Parse throws
            // OverflowException.
            int MaxLength = int.Parse(RadWideUserInformationandUserLoginUnitIDTextSize.Value.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            return MaxLength;
        }
        /// <summary>
        /// External Constraint
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "RadWideBluetoothFriendlyName_A41181")]
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "DataWideGeneralBTDUNSUIPAddress_A41120")]
        public static bool ConBluetoothEnableIsEnabled(INode self)
        {
            // One method carries two Applicable bindings, the Bluetooth friendly name and the BT
            // DUN SU IP address. Both fields follow the single Bluetooth enable flag in RadioWide
            // record 0.
            IRecSet RadioWide = self.GetRecSetOfTopLevel("RadioWide");
            IBoolField RadWideBluetoothBluetoothEnable = RadioWide[0].GetField("RadWideBluetoothBluetoothEnable_A37028") as IBoolField;
            return RadWideBluetoothBluetoothEnable.Value;
        }
        /// <summary>
        /// External Constraint
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("DataWide")]
        [HostNode("Valid", "DataWideGeneralBTDUNSUIPAddress_A41120")]
        public static bool ConDataWideBTDUNSUIPAddressesIsValid(INode self)
        {
            // self is the SU IP address field itself. The peer IP is taken from a sibling of self
            // rather than from record 0, so both addresses come from the same record.
            IStrField DataWideGeneralBTDUNSUIPAddress = self as IStrField;
            IStrField DataWideGeneralBTDUNPeerIPAddress = self.GetSibling("DataWideGeneralBTDUNPeerIPAddress_A41123") as IStrField;

            IRecord DataWideRec = self.GetRecSetOfTopLevel("DataWide")[0];
            IListField DataWideGeneralBTDUNPeerIPAddressAssignmentType = DataWideRec.GetField("DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124") as IListField;
            // The assignment type list key is turned into the shared nullable enum. A key that is
            // neither dynamic nor static is passed on as null.
            BluetoothDunPeerIpAssignmentType? enumAssignmentType = ConverttoSharedType__A41124(DataWideGeneralBTDUNPeerIPAddressAssignmentType.Value);
            CommonErrorCode errorCode = default(CommonErrorCode);

            // A null or empty address is rejected here with the must-be-set error, and the shared
            // validation is never called for it.
            if (string.IsNullOrEmpty(DataWideGeneralBTDUNSUIPAddress.Value))
            {
                self.SendInvalidError(CPSErrorCodes.ErrInvalidIPAddrMustBeSet);
                return false;
            }

            // The shared routine fills errorCode through the out parameter. errorCode is only read
            // when the result is false.
            bool result = SharedUtility.SharedConstrains.ConDataWideBTDUNSUIPAddressesIsValid_External(DataWideGeneralBTDUNSUIPAddress.Value, DataWideGeneralBTDUNPeerIPAddress.Value, enumAssignmentType, out errorCode);

            if (result)
            {
                return true;
            }
            else
            {
                // The failure code is translated and reported on self, so the error shows against
                // the SU IP address field.
                ConverttoCPSErrorCode_ConDataWideBTDUNSUIPAddressesIsValid_External(self, errorCode);
                return false;
            }
        }

        /// <summary>
        /// The == string comparisons are ordinal and case-sensitive. For example, the ID_DYNAMIC
        /// key gives Dynamic, the ID_STATIC key gives Static, and any other string, including null,
        /// gives null.
        /// </summary>
        private static BluetoothDunPeerIpAssignmentType? ConverttoSharedType__A41124(string listAssignmentType)
        {
            if (listAssignmentType == DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_Lov.ID_DYNAMIC.Key)
            {
                return BluetoothDunPeerIpAssignmentType.Dynamic;
            }
            else if (listAssignmentType == DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_Lov.ID_STATIC.Key)
            {
                return BluetoothDunPeerIpAssignmentType.Static;
            }
            return null;
        }

        /// <summary>
        /// Two specific codes have their own CPS errors. A subnet-mask-is-zero result is reported
        /// as a bad peer IP address. Every other code, including the default value, falls back to
        /// the must-be-set error.
        /// </summary>
        private static void ConverttoCPSErrorCode_ConDataWideBTDUNSUIPAddressesIsValid_External(INode self, CommonErrorCode error)
        {
            if (error == CommonErrorCode.ErrSpecialIpAddrBadDetected)
            {
                self.SendInvalidError(CPSErrorCodes.ErrInvalidIPAddrBad);
            }
            else if (error == CommonErrorCode.ErrSpecialIpAddrSubNetMaskIsZero)
            {
                self.SendInvalidError(CPSErrorCodes.ErrInvalidPeerIPAddrBad);
            }
            else
            {
                self.SendInvalidError(CPSErrorCodes.ErrInvalidIPAddrMustBeSet);
            }
        }

        /// <summary>
        /// Validates the peer IP address against the DVR IP address and the subscriber air interface IP addresses of the data profiles.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("DataProfiles")]
        [ReferSet("DataWide")]
        [HostNode("Valid", "DataWideGeneralPeerIPAddress1_A8524")]
        public static bool ConEnsureSameSubnetBetweenDCEAndDTE(INode self)
        {
            // local variable..
            IStrField DataWideGeneralPeerIPAddress1 = self as IStrField;

            // The DVR IP address and the MSU-operation flag are read from record 0 of DataWide and
            // of VirtualRadioOptions.
            IRecord DataWide = self.GetRecSetOfTopLevel("DataWide")[0];
            IStrField DataWideGeneralDVRIPAddress = DataWide.GetField("DataWideGeneralDVRIPAddress_A41818") as IStrField;

            IRecord VirtualRadioOpt = self.GetRecSetOfTopLevel("VirtualRadioOptions")[0];
            IBoolField RadioInfoLabToolGA00631DvrsMsuOperation = VirtualRadioOpt.GetField("RadioInfoLabToolGA00631DvrsMsuOperation_A41827") as IBoolField;

            // The list holds one entry per DataProfiles record, in record order. Empty values are
            // added too, and a record set with no records gives an empty list.
            List<string> DataProfGeneralAIISubIpAddress = new List<string>();

            CommonErrorCode errorCode = default(CommonErrorCode);
            IRecSet DataProfiles = self.GetRecSetOfTopLevel("DataProfiles");
            foreach (IRecord DataProfiles_Rec in DataProfiles)
            {
                IStrField DataProfGeneralSubscriberAirInterfaceIPAddress = DataProfiles_Rec.GetField("DataProfGeneralSubscriberAirInterfaceIPAddress_A9220") as IStrField;
                DataProfGeneralAIISubIpAddress.Add(DataProfGeneralSubscriberAirInterfaceIPAddress.Value);
            }

            bool result = SharedUtility.SharedConstrains.SharedCon_ConEnsureSameSubnetBetweenDCEAndDTE_External(RadioInfoLabToolGA00631DvrsMsuOperation.Value, DataWideGeneralDVRIPAddress.Value,
                                                                                    DataWideGeneralPeerIPAddress1.Value, DataProfGeneralAIISubIpAddress, out errorCode);

            if (result)
            {
                return true;
            }
            else
            {
                // Only the not-on-same-subnet code maps to ErrInvalidIPAddr. Every other failure
                // code is reported as the mobile subscriber subnet mask error.
                if (errorCode == CommonErrorCode.ErrSpecialIpAddrPingNotOnSameSubNet)
                {
                    self.SendInvalidError(CPSErrorCodes.ErrInvalidIPAddr);
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.ErrInvalidSubnetMaskOfMobileSubIpAddr);
                }
                return false;
            }
        }

        /// <summary>
        /// External Constraint
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("DataProfiles")]
        [ReferSet("DataWide")]
        [HostNode("Valid", "DataWideGeneralSubscriberIPAddress1_A9222")]
        public static bool ConSubIpAddress1Valid(INode self)
        {
            // local variable..
            IStrField DataWideGeneralSubscriberIPAddress1 = self as IStrField;

            IRecord DataWide = self.GetRecSetOfTopLevel("DataWide")[0];
            IStrField DataWideGeneralMobileSubIPAddress = DataWide.GetField("DataWideGeneralMobileSubIPAddress_A41819") as IStrField;

            IRecord VirtualRadioOpt = self.GetRecSetOfTopLevel("VirtualRadioOptions")[0];
            IBoolField RadioInfoLabToolGA00631DvrsMsuOperation = VirtualRadioOpt.GetField("RadioInfoLabToolGA00631DvrsMsuOperation_A41827") as IBoolField;

            // This pre-check runs before any profile data is gathered. When
            // ConstraintUtility.GetIPAddress returns null for the value, the generic IP validation
            // error is sent and the shared check is skipped.
            if (ConstraintUtility.GetIPAddress(DataWideGeneralSubscriberIPAddress1.Value) == null)
            {
                self.SendInvalidError(CPSErrorCodes.ErrValidateIpAddress);
                return false;
            }
            IRecSet DataProfiles = self.GetRecSetOfTopLevel("DataProfiles");
            CommonErrorCode errorCode = default(CommonErrorCode);

            // Three parallel lists are filled in one pass, so index i in each list refers to the
            // same profile record i. The shared routine can then pair the values by position.
            List<string> DataProfGeneralMobileComputerIpAddress = new List<string>();
            List<string> DataProfGeneralAIISubIpAddress = new List<string>();
            List<string> DataProfSubscriberAutoRegstrServerAdr = new List<string>();
            foreach (IRecord DataProfiles_Rec in DataProfiles)
            {
                IStrField DataProfGeneralSubscriberAirInterfaceIPAddress = DataProfiles_Rec.GetField("DataProfGeneralSubscriberAirInterfaceIPAddress_A9220") as IStrField;
                IStrField DataProfGeneralMobileComputerIPAddress = DataProfiles_Rec.GetField("DataProfGeneralMobileComputerIPAddress_A8523") as IStrField;
                IStrField DataProfFeaturesAutomaticRegistrationServerAddress = DataProfiles_Rec.GetField("DataProfFeaturesAutomaticRegistrationServerAddress_A7524") as IStrField;

                DataProfGeneralMobileComputerIpAddress.Add(DataProfGeneralMobileComputerIPAddress.Value);
                DataProfGeneralAIISubIpAddress.Add(DataProfGeneralSubscriberAirInterfaceIPAddress.Value);
                DataProfSubscriberAutoRegstrServerAdr.Add(DataProfFeaturesAutomaticRegistrationServerAddress.Value);
            }

            bool result = SharedUtility.SharedConstrains.SharedCon_ConSubIpAddress1Valid_External(RadioInfoLabToolGA00631DvrsMsuOperation.Value, DataWideGeneralSubscriberIPAddress1.Value,
                                                                         DataProfGeneralMobileComputerIpAddress, DataProfGeneralAIISubIpAddress, DataProfSubscriberAutoRegstrServerAdr, out errorCode);

            if (result)
            {
                return true;
            }
            else
            {
                // Whatever errorCode the shared routine returned, this constraint reports the same
                // single error, ErrInvalidSubIpAddr1.
                self.SendInvalidError(CPSErrorCodes.ErrInvalidSubIpAddr1);
                return false;
            }
        }


        /// <summary>
        /// External Constraint
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("DataWide")]
        [HostNode("Applicable", "DataWideGeneralBTDUNPeerIPAddress_A41123")]
        public static bool ConDataWideBTDUNPeerIPAddressesIsApplicable_DataWide(INode self)
        {
            // Local Variables.
            IRecord DataWideRec = self.GetRecSetOfTopLevel("DataWide")[0];
            IListField DataWideGeneralBTDUNPeerIPAddressAssignmentType = DataWideRec.GetField("DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124") as IListField;

            // The peer IP field is applicable only for the dynamic assignment key. Static and any
            // other value give false.
            if (DataWideGeneralBTDUNPeerIPAddressAssignmentType.Value == DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124_Lov.ID_DYNAMIC.Key)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// External Constraint
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "DataWideGeneralBTDUNPeerIPAddress_A41123")]
        public static bool ConDataWideBTDUNPeerIPAddressesIsApplicable_RadioWide(INode self)
        {
            // Local Variables.
            IRecord RadWideRec = self.GetRecSetOfTopLevel("RadioWide")[0];
            // This is a second Applicable constraint on the same peer IP field, and it depends
            // only on the Bluetooth enable flag in RadioWide record 0.
            IBoolField RadWideBluetoothBluetoothEnable = RadWideRec.GetField("RadWideBluetoothBluetoothEnable_A37028") as IBoolField;

            return RadWideBluetoothBluetoothEnable.Value;
        }

        [ReferSet("DataProfiles")]
        [HostNode("Applicable", "DataWideGeneralPeerIPAddress1_A8524")]
        [HostNode("Applicable", "DataWideGeneralSubscriberIPAddress1_A9222")]
        [ProductCPVersion(Version = "-12.00.00")]
        public static bool ConDataProfileTypeIsCnvPacketDataModeIsFNEAndAutoGenIpAddrDisabledNATEnableDisabled_DataProfiles(INode self)
        {
            // Only record 0 of DataProfiles is read. The NAT enable field is also taken from this
            // profile record, not from DataWide.
            IRecord DataProfiles = self.GetRecSetOfTopLevel("DataProfiles")[0];
            // AutoGenIP Addr
            IBoolField DataProfGeneralAutoGenerateIPAddress = DataProfiles.GetField("DataProfGeneralAutoGenerateIPAddress_A19320") as IBoolField;
            //Data Profile Type
            IListField DataProfGeneralDataProfileType = DataProfiles.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
            // PacketData Mode
            IListField DataProfGeneralPacketDataMode = DataProfiles.GetField("DataProfGeneralPacketDataMode_A8689") as IListField;

            IBoolField DataWideGeneralNATEnable = DataProfiles.GetField("DataWideGeneralNATEnable_A38866") as IBoolField;

            // The last clause equals "NAT disabled or mode not FNE". For example, with
            // auto-generate off, a conventional type, NAT on and mode FNE, the result is false.
            // The same case with a non-FNE mode gives true, and auto-generate on always gives
            // false.
            return !DataProfGeneralAutoGenerateIPAddress.Value && DataProfGeneralDataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key && (!DataWideGeneralNATEnable.Value || !(DataProfGeneralPacketDataMode.Value == DataProfGeneralPacketDataMode_A8689_Lov.ID_FNE.Key));
        }

        /// <summary>
        /// This method hosts the same two fields as the previous one but carries a different
        /// ProductCPVersion value. Its logic differs only in the profile types it accepts.
        /// </summary>
        [ReferSet("DataProfiles")]
        [HostNode("Applicable", "DataWideGeneralPeerIPAddress1_A8524")]
        [HostNode("Applicable", "DataWideGeneralSubscriberIPAddress1_A9222")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConDataProfileTypeIsCnvPacketDataModeIsFNEAndAutoGenIpAddrDisabledNATEnableDisabled_DataProfiles_7145(INode self)
        {
            IRecord DataProfiles = self.GetRecSetOfTopLevel("DataProfiles")[0];
            // AutoGenIP Addr
            IBoolField DataProfGeneralAutoGenerateIPAddress = DataProfiles.GetField("DataProfGeneralAutoGenerateIPAddress_A19320") as IBoolField;
            //Data Profile Type
            IListField DataProfGeneralDataProfileType = DataProfiles.GetField("DataProfGeneralDataProfileType_A21320") as IListField;
            // PacketData Mode
            IListField DataProfGeneralPacketDataMode = DataProfiles.GetField("DataProfGeneralPacketDataMode_A8689") as IListField;

            IBoolField DataWideGeneralNATEnable = DataProfiles.GetField("DataWideGeneralNATEnable_A38866") as IBoolField;

            // Conventional broadband is accepted as well as conventional. The auto-generate and
            // NAT/FNE clauses are the same as in the method above.
            return !DataProfGeneralAutoGenerateIPAddress.Value && (DataProfGeneralDataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONAL.Key || DataProfGeneralDataProfileType.Value == DataProfGeneralDataProfileType_A21320_Lov.ID_CONVENTIONALBROADBAND.Key)
                    && (!DataWideGeneralNATEnable.Value || !(DataProfGeneralPacketDataMode.Value == DataProfGeneralPacketDataMode_A8689_Lov.ID_FNE.Key));
        }


        [ReferSet("SecureWide")]
        [HostNode("Applicable", "SecWideASTROOTARIndividualASTROOTARRadioID_A8284")]
        public static bool ConRadWideAstroOtarEnabledAndOtarEnabledAndSecureOpIsHardware(INode self)
        {
            // Local Variables.
            IRecord SecureWide = self.GetRecSetOfTopLevel("SecureWide")[0];
            // The local named for ASTRO OTAR actually reads the general OTAR enable field of
            // SecureWide record 0.
            IBoolField SecWideASTROOTAROTAREnable = SecureWide.GetField("SecWideGeneralOTAREnable_A7966") as IBoolField;
            IBoolField SecWideASTROOTARASTROOTAREnable = SecureWide.GetField("SecWideASTROOTARASTROOTAREnable_A7496") as IBoolField;
            IListField SecWideGeneralSecureOperation = SecureWide.GetField("SecWideGeneralSecureOperation_A9067") as IListField;
            // The radio ID field is applicable only when all three hold: ASTRO OTAR enabled,
            // general OTAR enabled, and secure operation set to the hardware key.
            return SecWideASTROOTARASTROOTAREnable.Value && SecWideASTROOTAROTAREnable.Value && SecWideGeneralSecureOperation.Value == SecWideGeneralSecureOperation_A9067_Lov.ID_HARDWARE.Key;
        }
    }
}
