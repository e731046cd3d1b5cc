using System;
using AcpBusinessLayer;
using SeldeTro;
using System.Net;
using Pritatro.MackinawCPS.CoreFeatures.RadioWide;
using Pritatro.MackinawCPS.CoreFeatures.SecureWide;
using AcpBusinessLayer.UndoRedo;
using SeldeTro.UndoRedo;
using Pritatro.MackinawCPS.CoreFeatures.DataWide;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality;

namespace Pritatro.MackinawCPS.CoreFeatures.DataProfiles
{
    /// <summary>
    /// Constraint functions for profile features
    /// </summary>
    public static class DataProfilesConstraints
    {


        #region Data Profile

        #region DataProfilesFeatures
        #region Validity

        /// <summary>
        /// Validity of a Data "ARS Mode" Entry. Only if it is server type
        /// </summary>
        /// <param name="self">Field</param>
        /// <returns>Validity of a Data "ARS Mode" Entry</returns>
        internal static bool conARSModeIsServer(IAcpFeatureSection self)
        {
            // The list field is cast to AcpField<int> so its selection can be compared with the
            // enum values as an integer.
            AcpListField tmpField = ((Features)self).DataProfFeaturesARSMode_A7465;
            // ARS Mode counts as server-type for both the automatic registration server choice and
            // the non-server error report choice. Code that keys on "server mode" must treat both
            // values the same way.
            return (tmpField.Value == (int)EnumStringDataProfilesDataProfilesFeaturesARSMode.AutomaticRegServer) 
                || (tmpField.Value == (int)EnumStringDataProfilesDataProfilesFeaturesARSMode.NonServerErrReport);
        }
        #endregion Validity

        /// <summary>
        /// Constraint to check whether the data profile feature is allowed to become applicable or not
        /// </summary>
        /// <param name="self">Data Profile</param>
        /// <returns>True if the feature is applicable</returns>
        internal static bool ConDataProfileTypeIsConventional(IAcpFeatureSection self)
        {
            // This constraint belongs to the General section. It reads the profile type from that
            // section directly, not through the parent profile.
            General tmpGeneral = (General)self;
            //If the selection is conventional return true else returns false.
            AcpListField dataProfGeneralDataProfileType = tmpGeneral.DataProfGeneralDataProfileType_A21320;
            // Conventional and Mobile Data Router are grouped together as the conventional family.
            // Most conventional-only rules in this class accept both values.
            return dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter;
        }

        /// <summary>
        /// Constraint to check whether the ARS Multi Source Speed is valid or not
        /// </summary>
        /// <param name="self">Data Profile feaure</param>
        /// <param name="index">The index number</param>
        /// <returns>True unless the fast ARS Multi Source Speed is chosen for a profile that does not allow it.</returns>
        internal static bool ConDataProfileIsNotTrunkingOrNotNonServer(IAcpFeatureSection self, int index)
        {
            // This constraint is attached to a section that sits directly under the DataProfiles
            // node. The profile type is read from the sibling General section.
            DataProfiles tmpDataProfile = (DataProfiles)(self).Parent;
            AcpListField dataProfGeneralDataProfileType = tmpDataProfile.General.DataProfGeneralDataProfileType_A21320;
            // The fast 18000 bps speed is rejected only when the profile is a conventional-family
            // type and Packet Data Mode is FNE. Any other index is always valid. Trunked, Trunked
            // Mobile Data Router and Enhanced Data profiles accept the fast speed. A
            // conventional-family type is rejected together with FNE only.
            return ((dataProfGeneralDataProfileType.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked
                && dataProfGeneralDataProfileType.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter
                && dataProfGeneralDataProfileType.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData)
                && ((dataProfGeneralDataProfileType.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional
                    && dataProfGeneralDataProfileType.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)
                    || (tmpDataProfile.General.DataProfGeneralPacketDataMode_A8689.Value != (int)EnumStringDataProfilesDataProfilesGeneralPacketDataMode.FNE)))
                || (index != (int)EnumStringDataProfilesDataProfilesGeneralARSMultiSrcSpd.Fast_18000Bps);
        }

        /// <summary>
        /// Constraint to check whether AutoGenerateIPAddress is applicable or not
        /// </summary>
        /// <param name="self">Data Profile feaure</param>
        /// <returns>True if Data Profile is Conventional and AutoGenerateIPAddress is disabled</returns>
        internal static bool conDataPrfTypeIsConventionalAndAutoGenIpAddrDisabled(IAcpFeatureSection self)
        {
            // Same rule as conDataProfileTypeIsConventionalAndAutoGenIpAddrDisabled further down.
            // The two are kept as separate entry points, so a change to the rule has to be made in
            // every copy.
            General general = (General)self;
            AcpListField dataProfGeneralDataProfileType = general.DataProfGeneralDataProfileType_A21320;

            // Auto-generation is checked first. Manually entered addresses are editable only while
            // it is off.
            return (!general.DataProfGeneralAutoGenerateIPAddress_A19320.Value) &&
                ((dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter));
            
        }

        /// <summary>
        /// Constraint to check whether the data profile type is trunking
        /// </summary>
        /// <param name="self">Data Profile</param>
        /// <returns>True if data profile type equals to Trunked or Trunked Mobile Data Router.</returns>
        public static bool conDataProfileTypeTrunking(IAcpFeatureSection self)
        {
            // The section can be reached two ways. One is as a direct child of the profile. The
            // other is as a row of an embedded recordset, where the profile is two levels further
            // up.
            DataProfiles tmpDataProfile = null;
            // For an embedded row, Parent is the row node, not the profile. Casting that node to
            // DataProfiles would throw.
            if (self.ParentRecset.IsEmbeddedRecset)
            {
                // Walks from the embedded recordset to its owning section, then to that section's
                // parent, which is the profile.
                tmpDataProfile = (DataProfiles)self.ParentRecset.ParentSection.Parent;
            }
            else
            {
                tmpDataProfile = (DataProfiles)self.Parent;
            }
            AcpListField dataProfGeneralDataProfileType = tmpDataProfile.General.DataProfGeneralDataProfileType_A21320;
            // Both trunked variants count as trunking for this rule.
            return dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter;
        }

        /// <summary>
        /// Constraint to check whether the data profile type is Conventional for portable
        /// </summary>
        /// <param name="self">Data Profile</param>
        /// <returns>True if data profile type equals to Conventional or Mobile Data Router.</returns>
        internal static bool conDataProfileTypeIsConventionalForPortable(IAcpFeatureSection self)
        {
            // Identical to ConDataProfileTypeIsConventional. It is kept under its own name so that
            // it can be bound separately.
            General tmpGeneral = (General)self;
            //If the selection is conventional return true else returns false.
            AcpListField dataProfGeneralDataProfileType = tmpGeneral.DataProfGeneralDataProfileType_A21320;
            return dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter;
        }

        /// <summary>
        /// To make the fields in the Data Profile not editable.
        /// </summary>
        /// <param name="self">self field</param>
        /// <returns>True if the field should be enabled. Otherwise false.</returns>
        internal static bool conReturnFalse(IAcpFeatureSection self)
        {
            // Always false. A field bound to this constraint is never editable.
            return false;
        }

        /// <summary>
        /// Get the TRK system type for a specific data profile
        /// </summary>
        /// <param name="self">Data Profile</param>
        /// <returns>Returns true when parent of self belongs to trunking type. Otherwise false.</returns>
        internal static bool conTrkSysTypeIsTrunking(IAcpFeatureSection self)
        {
            // Only valid for sections that are direct children of a DataProfiles node. Embedded
            // rows must use conDataProfileTypeTrunking instead.
            DataProfiles dataProfile = (DataProfiles)self.Parent;
            AcpListField dataProfGeneralDataProfileType = dataProfile.General.DataProfGeneralDataProfileType_A21320;
            return dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter;
        }

        /// <summary>
        /// Constraint to check whether the PAD mode is set to anything other than Radio Manager
        /// </summary>
        /// <param name="self">Data Profile Feature</param>
        /// <returns>True if the PAD mode is not Radio Manager</returns>
        internal static bool ConPadModeIsEnabled(IAcpFeatureSection self)
        {
            // Radio Manager is the one PAD mode that turns the PAD settings off. Every other mode
            // enables them.
            Features tmpFeat = (Features)self;
            return (tmpFeat.DatProFeaturesPADMode_A20536.Value != (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.RadioManager);
        }

        /// <summary>
        /// Constraint to ensure the fields subscriber IP address, Subscriber Air Interface IP address and Mobile Computer IP address to be valid.
        /// "The IP address should be unique in following cases 
        /// a)  When Data Profile Type = Trunking and ARSMode != Server. 
        /// b)  Data Profile Type = Conventional and Packet Data Mode = FNE.
        /// Bug fixed for 382159
        /// </summary>
        /// <param name="self">Data Profile Feature</param>
        /// <returns>True if the Subscriber IP address, Subscriber Air Interface IP address and Mobile Computer IP address are valid numbers else false.</returns>
        public static bool conEnsureSameSubnetBetweenSubscriberAndPeerIP(IAcpFeatureSection self)
        {
            // When the codeplug is opened from RMC or is being edited as CXF, IP checks are
            // skipped and the field always reports valid.
            if (ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode)
            {
                // This early return also skips the recalculation of the other IP fields below.
                return true;
            }

            // Every IP field is re-validated before this field is judged. A change here can make a
            // peer field valid or invalid, and that field would otherwise keep its old state.
            ConstraintHelper.UtilityMack.CalculateNewIPFieldsValidity(null);
            General tmpGeneral = (General)self;
            AcpIPAddressField tmpDLSubscriberIP = tmpGeneral.DataProfGeneralSubscriberIPAddress_A21157;
            AcpIPAddressField tmpDataWideSubIP = tmpGeneral.RefDataWide.General.DataWideGeneralSubscriberIPAddress1_A9222;
            AcpIPAddressField tmpMobileComputerIP = tmpGeneral.DataProfGeneralMobileComputerIPAddress_A8523;

            // An address of zero means not set, and it is rejected before any comparison.
            if (tmpMobileComputerIP.Value == 0)
            {
                return false;
            }

            // CR365481 : WorkArround non-error msg
            if (!ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(tmpMobileComputerIP.Value)))
            {
                return false;
            }

            // The mobile computer address must differ from the radio-wide subscriber address, the
            // profile subscriber address and the air interface address. A duplicate would route
            // traffic for two hosts to one address.
            if ((tmpMobileComputerIP.Value == tmpDataWideSubIP.Value) ||                        // Same as LANSubscriberIP in WAN_DATA
                (tmpMobileComputerIP.Value == tmpDLSubscriberIP.Value) ||                       // Same as Subscriber IP in profile
                (tmpMobileComputerIP.Value == tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value))  // Same as Subscriber Air Interface IP in profile
            {
                return false;
            }

            // same subnet validation
            byte[] tmpSubscriberIPBytes = tmpDLSubscriberIP.AddressBytes;
            byte[] tmpMobileComputerIPBytes = tmpMobileComputerIP.AddressBytes;
            if (tmpSubscriberIPBytes[12] <= 127 && tmpSubscriberIPBytes[12] == tmpMobileComputerIPBytes[12])
            {
                return true;
            }
            else if (tmpSubscriberIPBytes[12] >=128 && tmpSubscriberIPBytes[12] <= 191 
                && tmpSubscriberIPBytes[12] == tmpMobileComputerIPBytes[12] && tmpSubscriberIPBytes[13] == tmpMobileComputerIPBytes[13])
            {
                return true;
            }
            else if (tmpSubscriberIPBytes[12] >= 192 && tmpSubscriberIPBytes[12] <= 223
                && tmpSubscriberIPBytes[12] == tmpMobileComputerIPBytes[12] && tmpSubscriberIPBytes[13] == tmpMobileComputerIPBytes[13] && tmpSubscriberIPBytes[14] == tmpMobileComputerIPBytes[14])
            {
                return true;
            }

            // A subscriber address above 223 fits no class A, B or C rule and is always rejected
            // here. Only the subscriber's first octet picks the class. The mobile computer's own
            // class is never checked.
            return false;
        }

        /// <summary>
        /// Constraint to ensure the fields destination address is valid.
        /// </summary>
        /// <param name="self">Data Profile Feature</param>
        /// <returns>True if the destination address is in the range (1, 65535) else false.</returns>
        internal static bool ConDestinationPortValid(IAcpFeatureSection self)
        {
            Features tmpFeat = (Features)self;
            AcpSimpleRangeField tmpDestinationAddrField = tmpFeat.DatProFeaturesDestinationPort_A20544;

            // Ports 1 to 65535 are always valid, whatever the PAD mode.
            if (tmpDestinationAddrField.Value > 0 && tmpDestinationAddrField.Value <= 65535)
            {
                return true;
            }
            else if (tmpDestinationAddrField.Value == 0 && tmpFeat.DatProFeaturesPADMode_A20536.Value == (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.RadioManager)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Constraint to ensure the destination address is valid.
        /// </summary>
        /// <param name="self">Data Profile Feature</param>
        /// <returns>True if the destination address is non zero else false.</returns>
        internal static bool ConDestinationAddressValid(IAcpFeatureSection self)
        {
            Features tmpFeat = (Features)self;
            AcpIPAddressField tmpDestinationAddrField = tmpFeat.DatProFeaturesDestinationAddress_A20543;

            // A zero destination address counts as not set and is rejected.
            if (tmpDestinationAddrField.Value == 0)
            {
                return false;
            }

            // CR365481 : WorkArround non-error msg
            if (!ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(tmpDestinationAddrField.Value)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Constraint to check whether the maximum buffer threshold is applicable.
        /// </summary>
        /// <param name="self">Data Profile Feature</param>
        /// <returns>True if the PAD mode is Sentence or Raw</returns>
        internal static bool ConMaximumBufferThresholdApplicable(IAcpFeatureSection self)
        {
            Features tmpFeat = (Features)self;
            AcpListField tmpPADModeField = tmpFeat.DatProFeaturesPADMode_A20536;
            // Sentence and Raw are the only PAD modes that use a buffer threshold.
            return (tmpPADModeField.Value == (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.Sentence
                        || tmpPADModeField.Value == (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.Raw);
        }

        /// <summary>
        /// Constraint to check whether the transmission inhibit value is applicable.
        /// </summary>
        /// <param name="self">Data Profile Feature</param>
        /// <returns>True if the PAD mode is not Radio Manager</returns>
        internal static bool ConTransmissionInhibitValueApplicable(IAcpFeatureSection self)
        {
            Features tmpFeat = (Features)self;
            AcpListField tmpPADModeField = tmpFeat.DatProFeaturesPADMode_A20536;
            // Same test as ConPadModeIsEnabled. It is repeated here so that each field has its own
            // constraint.
            return (tmpPADModeField.Value != (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.RadioManager);
        }

        /// <summary>
        /// Constraint to check whether the receive idle time out is applicable.
        /// </summary>
        /// <param name="self">Data Profile Feature</param>
        /// <returns>True if the PAD mode is Sentence or Raw</returns>
        internal static bool ConReceiveIdleTimeOutApplicable(IAcpFeatureSection self)
        {
            Features tmpFeat = (Features)self;
            AcpListField tmpPADModeField = tmpFeat.DatProFeaturesPADMode_A20536;
            // The receive idle timeout follows the same Sentence or Raw rule as the buffer
            // threshold.
            return (tmpPADModeField.Value == (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.Sentence
                        || tmpPADModeField.Value == (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.Raw);
        }

        /// <summary>
        /// EscapeSequence Should be even
        /// If PAD mode = Sentence, the Escape Sequence should be the PAD Mode = Sentence.
        /// </summary>
        /// <param name="self">Data Profile Feature</param>
        /// <returns>True if valid</returns>
        internal static bool ConEscapeSequenceIsValid(IAcpFeatureSection self)
        {
            Features features = (Features)self;
            AcpListField padMode = features.DatProFeaturesPADMode_A20536;
            AcpField<string> escapeSequence = features.DatProFeaturesEscapeSequence_A20539;

            // This is enforced only in Sentence mode. An escape sequence may be null or empty
            // there. If one is given, its length must be even and at least 2. For example, "1B"
            // passes, and "1B2" (length 3) fails.
            return (padMode.Value != (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.Sentence)
                || ((escapeSequence.Value == null) || (escapeSequence.Value.Length == 0) || ((escapeSequence.Value.Length >= 2) && (escapeSequence.Value.Length % 2 == 0)));
        }

        /// <summary>
        /// Stop Sequence should be even.
        /// Or if the PAD Mode = Sentence, then the stop sequnece also should have a valid value
        /// </summary>
        /// <param name="self">Data Profile feature</param>
        /// <returns>True if valid</returns>
        internal static bool ConStopSequenceIsValid(IAcpFeatureSection self)
        {
            Features features = (Features)self;
            AcpListField padMode = features.DatProFeaturesPADMode_A20536;
            AcpField<string> stopSequence = features.DatProFeaturesStopSequence_A20538;

            // Unlike the escape sequence, the stop sequence is required in Sentence mode. Null and
            // the literal "0" are both rejected. The length must be even and at least 2. For
            // example, "0D0A" passes, but "" and "0D0" fail.
            return ((padMode.Value != (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.Sentence)
                    || (((stopSequence.Value != null) && (stopSequence.Value != "0")) && ((stopSequence.Value.Length >= 2) && (stopSequence.Value.Length % 2 == 0))));
        }

        /// <summary>
        /// Constraint to check whether the data profile feature is allowed to become applicable or not
        /// </summary>
        /// <param name="self">Data Profile</param>
        /// <returns>True if the PAD mode is Sentence</returns>
        internal static bool ConPadModIsSentence(IAcpFeatureSection self)
        {
            Features tmpFeat = (Features)self;
            // Applicability follows PAD mode only. The profile type is not checked here.
            return (tmpFeat.DatProFeaturesPADMode_A20536.Value == (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.Sentence);
        }

        /// <summary>
        /// StartSequence Should be even
        /// If PAD mode = Sentence, the Start Sequence should be the PAD Mode = Sentence.
        /// </summary>
        /// <param name="self">Data Profile Feature</param>
        /// <returns>True if valid</returns>
        internal static bool ConStartSequenceIsValid(IAcpFeatureSection self)
        {
            Features features = (Features)self;
            AcpListField padMode = features.DatProFeaturesPADMode_A20536;
            AcpField<string> startSequence = features.DatProFeaturesStartSequence_A20537;
            // The start sequence follows the same rule as the stop sequence in Sentence mode. It
            // must be non-null, not "0", and of even length of at least 2. In other PAD modes any
            // value passes.
            return ((padMode.Value != (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.Sentence) 
                    || (((startSequence.Value != null) && (startSequence.Value != "0")) && ((startSequence.Value.Length >= 2) && (startSequence.Value.Length % 2 == 0))));
        }
        #endregion DataProfileFeatures

        #region DataProfilesGeneral
        #region AppVal

        /// <summary>
        /// Constraint to ensure Data profile type conventional and AutoGenerateIPAddress disabled data member
        /// </summary>
        /// <param name="self">Data profile General feaure</param>
        /// <returns>True if data profile Type is conventional and AutoGenerateIPAddress disabled</returns>
        internal static bool conDataProfileTypeIsConventionalAndAutoGenIpAddrDisabled(IAcpFeatureSection self)
        {
            // This duplicates conDataPrfTypeIsConventionalAndAutoGenIpAddrDisabled and the Editbl
            // variant. All copies must be kept alike.
            General general = (General)self;
            AcpListField dataProfGeneralDataProfileType = general.DataProfGeneralDataProfileType_A21320;

            return (!general.DataProfGeneralAutoGenerateIPAddress_A19320.Value) &&
                ((dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter));

        }

        #endregion End AppVal

        #region ReadOnlyVal

        /// <summary>
        /// constraint to set the Data profile Pear ip address,Sub IP address and Peer Ip address assign type readonly value internally
        /// </summary>
        /// <param name="self">self field</param>
        /// <param name="task">Task</param>
        internal static void conSetDataPrfPeerIpSubIpPeerIpAssignTypeValue(IAcpFeatureSection self, ContainerTask task)
        {
            // This read-only setter does not change anything directly. Each change is queued on
            // the task, so it is applied and undone as one unit with the edit that caused it.
            General general = (General)self;
            AcpListField tmpDataProTypeField = general.DataProfGeneralDataProfileType_A21320;
            AcpIPAddressField subIpAddr = general.DataProfGeneralSubscriberIPAddress_A21157;
            AcpIPAddressField PeerIpAddr = general.DataProfGeneralMobileComputerIPAddress_A8523;
            AcpListField peerIpAssignTypeField = general.DataWideGeneralPeerIPAddressAssignmentType_A22263;

            AcpIPAddressField tmpBtDunSuIPAddrField = general.DataProfilesGeneralBTDUNSUIPAddress_A41126;
            AcpIPAddressField tmpBtDunPeerIPAddrField = general.DataProfilesGeneralBTDUNPeerIPAddress_A41127;
            AcpListField tmpBtDunPeerIPAsgnTypeField = general.DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128;

            // Change Setting NAT Enable
            if ((tmpDataProTypeField.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData) ||
                (tmpDataProTypeField.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter))
            {
                // The NAT field is reached through the parent profile's General section. self is
                // also that General section, so this is the same field.
                DataProfiles tmpDataProfile = (DataProfiles)self.Parent;
                task.AddTask(new ModifyDataTask<bool>(tmpDataProfile.General.DataWideGeneralNATEnable_A38866, true));
            }

            // Triggering next lever constraints to populate values.(Validity constraint won't work for next level fields here.)
            if ((tmpDataProTypeField.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked) ||
                (tmpDataProTypeField.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter))
            {
                // Queue order is subscriber, then peer, then assignment type. The Bluetooth DUN
                // fields follow the same order.
                task.AddTask(new ModifyDataTask<long>(subIpAddr, general.RefDataWide.General.DataWideGeneralSubscriberIPAddress1_A9222.Value));
                task.AddTask(new ModifyDataTask<long>(PeerIpAddr, general.RefDataWide.General.DataWideGeneralPeerIPAddress1_A8524.Value));
                task.AddTask(new ModifyDataTask<int>(peerIpAssignTypeField, general.RefDataWide.General.DataWideGeneralPeerIPAddressAssignmentType1_A22376.Value));
                task.AddTask(new ModifyDataTask<long>(tmpBtDunSuIPAddrField, general.RefDataWide.General.DataWideGeneralBTDUNSUIPAddress_A41120.Value)); //VersionGT82
                task.AddTask(new ModifyDataTask<long>(tmpBtDunPeerIPAddrField, general.RefDataWide.General.DataWideGeneralBTDUNPeerIPAddress_A41123.Value)); //VersionGT82
                task.AddTask(new ModifyDataTask<int>(tmpBtDunPeerIPAsgnTypeField, general.RefDataWide.General.DataWideGeneralBTDUNPeerIPAddressAssignmentType_A41124.Value)); //VersionGT82
            }
            else
            {
                task.AddTask(new ModifyDataTask<long>(PeerIpAddr, 0));
                task.AddTask(new ModifyDataTask<long>(subIpAddr, 0));
                // CR386992 -- set peer IP Assignment type to default.
                task.AddTask(new ModifyDataTask<int>(peerIpAssignTypeField, peerIpAssignTypeField.DefaultValue));
                task.AddTask(new ModifyDataTask<long>(tmpBtDunSuIPAddrField, tmpBtDunSuIPAddrField.DefaultValue)); //VersionGT82
                task.AddTask(new ModifyDataTask<long>(tmpBtDunPeerIPAddrField, tmpBtDunPeerIPAddrField.DefaultValue)); //VersionGT82
                task.AddTask(new ModifyDataTask<int>(tmpBtDunPeerIPAsgnTypeField, tmpBtDunPeerIPAsgnTypeField.DefaultValue)); //VersionGT82
            }

            // Radio-wide "LTE used" is recomputed over every profile, not just this one. Another
            // profile may still need it on.
            bool isApplicableRadInfoLTEUsed = false;
            RadioWide.RadioWide radioWide = FeatureManager.GetFeature(FeatureIdConstants.RADIO_WIDE)[0] as RadioWide.RadioWide;

            // A profile counts only if it is Enhanced Data, Mobile Data Router or Trunked Mobile
            // Data Router, and its broadband source is the in-radio LTE module.
            foreach (DataProfiles dataProfile in (DataProfilesRecset)FeatureManager.GetFeature(FeatureIdConstants.DATA_PROFILES_RECSET))
            {
                if ((dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData ||
                        dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter ||
                        dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter))
                {
                    if (dataProfile.LTE.DataProfBroadbandSource_A42858.Value == (int)EnumStringDataProfilesLTEDataProfBroadbandSource.LTEModuleInRadio)
                    {
                        isApplicableRadInfoLTEUsed = true;
                        // One matching profile is enough, so the scan stops at the first match.
                        break;
                    }

                }
            }

            // The change is queued only if the flag differs. This avoids adding a no-op change to
            // the undo history every time the constraint runs.
            if (isApplicableRadInfoLTEUsed != radioWide.LTE.RadWideLabtoolLTEUsed_A42064.Value)
            {
                task.AddTask(new ModifyDataTask<bool>(radioWide.LTE.RadWideLabtoolLTEUsed_A42064, isApplicableRadInfoLTEUsed));
            }
        }
        #endregion End ReadOnlyVal

        #region Validity

        /// <summary>
        /// Constraint to ensure the subscriber IP address should be unique
        /// The IP address should be unique when Data Profile Type = Conventional and Packet Data Mode = FNE.
        /// </summary>
        /// <param name="self">Data Profile Feature</param>
        /// <returns>True if the Subscriber IP address is not similar to AutoregistrationServerAddress.</returns>
        public static bool conEnsureSubscriberIPAddressDifferentIpAddress(IAcpFeatureSection self)
        {
            // RMC or CXF editing skips the uniqueness check completely.
            if (ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode)
            {
                return true;
            }

            // Peer IP fields are refreshed first so that they pick up this field's new value.
            ConstraintHelper.UtilityMack.CalculateNewIPFieldsValidity(null);
            General tmpGeneral = (General)self;
            DataProfiles tmpDataProfile = (DataProfiles) self.Parent;

            // CR365481 : WorkArround non-error msg
            if (!ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(tmpGeneral.DataProfGeneralSubscriberIPAddress_A21157.Value)))
            {
                return false;
            }

            AcpIPAddressField tmpIPAddrField = tmpGeneral.DataProfGeneralSubscriberIPAddress_A21157;
            // The subscriber address must differ from the mobile computer, ARS server and air
            // interface addresses, and it must not be zero. This rule does not look at the profile
            // type or the packet data mode.
            if ((tmpIPAddrField.Value == tmpGeneral.DataProfGeneralMobileComputerIPAddress_A8523.Value) ||
                (tmpIPAddrField.Value == tmpDataProfile.Features.DataProfFeaturesAutomaticRegistrationServerAddress_A7524.Value) ||
                (tmpIPAddrField.Value == tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value) ||
                (tmpIPAddrField.Value == 0))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Constraint to ensure the subscriber air interface IP address is unique and not similar to system number and FNE specified IP addresses.
        /// </summary>
        /// <param name="self">Data Profile Feature</param>
        /// <returns>True if the Subscriber Air Interface IP address is not similar to System number and FNE specified IP addresses.</returns>
        internal static bool conEnsureSubscriberAirInterfaceIPAddressDifferentIpAddress(IAcpFeatureSection self)
        {
            if (ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode)
            {
                return true;
            }

            // Other IP fields are re-validated before this field, as in the other IP checks.
            ConstraintHelper.UtilityMack.CalculateNewIPFieldsValidity(null);

            //VersionGT82 TFS85170 fix
            RadioWide.RadioWide radioWidde = FeatureManager.GetFeature(FeatureIdConstants.RADIO_WIDE)[0] as RadioWide.RadioWide;
            // The Bluetooth DUN comparisons below apply only while Bluetooth is on radio-wide.
            bool isBlutoothEnable = radioWidde.Bluetooth.RadWideBluetoothBluetoothEnable_A37028.Value;

            DataWide.DataWide dataWide = FeatureManager.GetFeature(FeatureIdConstants.DATA_WIDE)[0] as DataWide.DataWide;
            General tmpGeneral = (General)self;
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;

            // CR365481 : WorkArround non-error msg
            if (!ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value)))
            {
                return false;
            }
            // The first group applies only in manual addressing for conventional-family profiles,
            // and only when NAT is off or Packet Data Mode is not FNE. Under those conditions the
            // air interface address clashes in either of two cases. The first is a Bluetooth DUN
            // clash, which needs Bluetooth on; the peer comparison also needs a manual peer
            // assignment. The second is a match with the profile's own subscriber or mobile
            // computer address.
            if ((!tmpGeneral.DataProfGeneralAutoGenerateIPAddress_A19320.Value) && //Manul mode only
                (tmpGeneral.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional
                || tmpGeneral.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)
                && (!tmpGeneral.DataWideGeneralNATEnable_A38866.Value	//NAT off
                || tmpGeneral.DataProfGeneralPacketDataMode_A8689.Value != (int)EnumStringDataProfilesDataProfilesGeneralPacketDataMode.FNE) //Packet mode is not FNE
                 // VersionGT82 - R88072 Subscriber Air Interface IP Validation (Apply for Manual and Paket mode = Router (BT DUN enabled))
                && ((isBlutoothEnable
                    && ((tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128.Value == (int)EnumStringDataProfilesDataProfilesPeerIPAddressesBTDUNPeerIPAddressesAssignmentType.Manual
                        && tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value == tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddress_A41127.Value) //VersionGT82
                        || tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value == tmpGeneral.DataProfilesGeneralBTDUNSUIPAddress_A41126.Value //VersionGT82
                    )
                )
                || (tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value == tmpGeneral.DataProfGeneralSubscriberIPAddress_A21157.Value
                    || tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value == tmpGeneral.DataProfGeneralMobileComputerIPAddress_A8523.Value))) 
                  
            {
                // Returning here leaves the second group below unchecked. Either group failing is
                // enough to make the field invalid.
                return false;//1: Error
            }

            // The second group always applies. It rejects the Data Wide subscriber and peer
            // addresses, and zero.
            if ((tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value == dataWide.General.DataWideGeneralSubscriberIPAddress1_A9222.Value)
                || (tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value == dataWide.General.DataWideGeneralPeerIPAddress1_A8524.Value)
                || (tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value == 0) //2 : Error
                || ((tmpDataProfile.Features.DataProfFeaturesARSMode_A7465.Value == (int)EnumStringDataProfilesDataProfilesFeaturesARSMode.AutomaticRegServer
                || tmpDataProfile.Features.DataProfFeaturesARSMode_A7465.Value == (int)EnumStringDataProfilesDataProfilesFeaturesARSMode.NonServerErrReport) //When the user chooses a server, the user should choose a FNE specific subscriber IP, else no validation
                    && tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value == tmpDataProfile.Features.DataProfFeaturesAutomaticRegistrationServerAddress_A7524.Value))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Constraint to ensure the Auto Registration server is not equal to specified IP addresses.
        /// </summary>
        /// <param name="self">Data Profile Feature</param>
        /// <returns>True if the Auto Registration server IP is not equal to specified IP addresses</returns>
        internal static bool conAutoRegSvrAddressValid(IAcpFeatureSection self)
        {
            // Valid only for the Features section directly under a profile, because self.Parent is
            // cast to DataProfiles.
            Features features = (Features)self;
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;
            AcpIPAddressField tmpIPAddrField = features.DataProfFeaturesAutomaticRegistrationServerAddress_A7524;

            // Other IP fields are re-validated first, so that pairs which used to conflict are
            // cleared.
            ConstraintHelper.UtilityMack.CalculateNewIPFieldsValidity(null);

            // The ARS server address must be set and must differ from the profile's subscriber
            // address, the air interface address and the radio-wide subscriber address.
            if ((tmpIPAddrField.Value == 0)
                || (tmpIPAddrField.Value == tmpDataProfile.General.DataProfGeneralSubscriberIPAddress_A21157.Value)
                || (tmpIPAddrField.Value == tmpDataProfile.General.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value)
                || (tmpIPAddrField.Value == features.RefDataWide.General.DataWideGeneralSubscriberIPAddress1_A9222.Value))
            {
                return false;
            }

            // CR365481 : WorkArround non-error msg
            if (!ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(tmpIPAddrField.Value)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Constraint to ensure trunked profile and also SNDCP ver2 with SCRM
        /// </summary>
        /// <param name="self">General</param>
        /// <returns>Returns if trunked profile and SNDCP ver2 with SCRM is disbled</returns>
        internal static bool conDataProfTypeIsTrkAndDataRegVerIsSNDCPv3(IAcpFeatureSection self)
        {
            General tmpGeneral = (General)self;
            AcpListField dataProfGeneralDataProfileType = tmpGeneral.DataProfGeneralDataProfileType_A21320;
            // True only for trunked types whose packet data registration version is SNDCP version
            // 2. Any other version or type returns false.
            return ((dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked 
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter) 
                && tmpGeneral.DataConigurationDataProfilePacketDataRegistrationVersion_A36210.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfilePktDataRegVersion.SNDCPVer2);
        }

        /// <summary>
        /// Constraint to ensure data profile type is trunked and DAC operational mode is controlled channel based
        /// </summary>
        /// <param name="self">DACListInner</param>
        /// <returns>Returns data profile type is trunked and DAC operational mode is controlled channel based</returns>
        internal static bool conDataProfileTypeIsTrkAndOperationModeIsControlledChannelAccess(IAcpFeatureSection self)
        {
            // DAC list rows are embedded. The profile is two levels above the recordset.
            DACListInnerSection dacList = (DACListInnerSection)self;
            DataProfiles tmpDataProfile = (DataProfiles)(self.ParentRecset.ParentSection.Parent);

            // Conventional systems that reference this profile and are of Trunk type get their
            // profile selection re-checked. Their applicability and validity depend on this DAC
            // row.
            foreach (FeatureNode node in tmpDataProfile.ReferencingNodes)
            {
                Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem conventionalSystem = node as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
                if (conventionalSystem != null)
                {
                    AcpListField fld = conventionalSystem.General.CnvSysGeneralSystemType_A13262;

                    if (fld.Value == (int)EnumStringConventionalSystemCnvSysGeneralSystemType.Trunk)
                    {
                        // Applicability is computed before validity, because validity may depend
                        // on whether the field applies.
                        conventionalSystem.General.CnvSysGeneralDataProfileSelection_A13266.CalculateApplicability();
                        conventionalSystem.General.CnvSysGeneralDataProfileSelection_A13266.CalculateValidity();
                    }
                }

            }

            // The return value does not depend on the refresh loop above. The loop only exists for
            // its side effects.
            return ((tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked 
            || tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter) 
            && dacList.DataProfilesDACOperationalMode_A36199.Value == (int)EnumStringDataProfilesDataProfilesDACListDACOperationalMode.ControlledChannelAccess);
        }

        /// <summary>
        /// Constraint to make first row of DAC table non editable
        /// </summary>
        /// <param name="self">feature</param>
        /// <returns>Returns valid if self row number is 0</returns>
        internal static bool conFirstRowOfDACTableNotEditable(IAcpFeatureSection self)
        {
            // The row index is found by going from the field to its section, then to the row node,
            // and then looking up the row in the recordset.
            DACListInnerSection dacList = (DACListInnerSection)self;
            IAcpFeatureNode node = dacList.DataProfilesDACOperationalMode_A36199.Parent.Parent;
            AcpBusinessLayer.Recordset recset = (AcpBusinessLayer.Recordset)node.Parent;
            int rowNumber = recset.IndexOf(node);
            // Row 0 is the fixed basic row and can never be edited. Every other row can.
            if (rowNumber == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Constraint to check if The Secure Clear Strapping feature is applicable or not.
        /// Secure Clear Strapping is applicable when the data profile type is trunking and neither "Hardware" nor "Software + AES"
        /// </summary>
        /// <param name="self">Network Layer Security Data Profile feature</param>
        /// <returns>True if the select box should be enabled. False else.</returns>
        internal static bool conSecureClearStrappingApplicable(IAcpFeatureSection self)
        {
            NetworkLayerSecurity netWorkLayerSecurity = (NetworkLayerSecurity)self;
            AcpListField dataProfileType = ((DataProfiles)self.Parent).General.DataProfGeneralDataProfileType_A21320; //VersionGT82 - TFS 85261
            // Hardware, or Software with AES enabled, counts as secure. DES alone does not.
            bool isSecureOperationHardwareOrSoftwareWithAES = IsSecureOperationHardwareOrSoftwareWithAES(netWorkLayerSecurity.RefSecureWide);

            // Secure Clear Strapping applies only to trunked profiles with a secure operation of
            // the kind above.
            bool isApplicable = (
                ((dataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked) //TFS 85261
                || (dataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter)) &&
                (isSecureOperationHardwareOrSoftwareWithAES));

            return isApplicable;
        }

        /// <summary>
        /// Constraint to check if The Secure Clear Strapping feature is secure or not.
        /// Secure Clear Strapping is secure when the data profile type is trunking and neither "Hardware" nor "Software + AES"
        /// </summary>
        /// <param name="self">Network Layer Security Data Profile feature</param>
        /// <returns>True if the select box should be enabled. False else.</returns>
        internal static bool conSecureClearStrappingSecure(IAcpFeatureSection self)
        {
            NetworkLayerSecurity networkLayerSecurity = (NetworkLayerSecurity)self;
            AcpListField dataProfileType = ((DataProfiles)self.Parent).General.DataProfGeneralDataProfileType_A21320; //VersionGT82 - TFS 85261
            AcpListField SecWideGeneralSecureOperation = networkLayerSecurity.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            // secureOperation is read through the helper. The local SecWideGeneralSecureOperation
            // is not used in the result.
            bool isSecureOperationHardwareOrSoftwareWithAES = IsSecureOperationHardwareOrSoftwareWithAES(networkLayerSecurity.RefSecureWide);

            // The key selection applies only when Secure Clear Strapping itself would apply and it
            // is set to Enabled.
            bool isKeyAppVal = (((dataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked) //TFS 85261
                || (dataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter))
                && (isSecureOperationHardwareOrSoftwareWithAES))
                && networkLayerSecurity.DataProfNLSSecClrStrp_A36415.Value == (int)EnumStringDataProfilesDataProfilesNetworkLayerSecurityDataProfNLSSecClrStrp.Enabled;

            // Setting Key select value.
            AcpRecRefField kmfProfileSelection = networkLayerSecurity.DataProfNLSKMFProfSele_A36419;
            // If a KMF profile is referenced, its key lists decide which recordset the key
            // selection points at.
            if ((kmfProfileSelection != null) && (kmfProfileSelection.ReferencedNode != null))
            {
                SecureKMFProfile.SecureKMFProfile kmfProfile = kmfProfileSelection.ReferencedNode as SecureKMFProfile.SecureKMFProfile;

                UpdateKeySelectReferencesForKmfProfile(networkLayerSecurity, kmfProfile, isKeyAppVal);

            }
            else if ((kmfProfileSelection != null) && (kmfProfileSelection.Value == 0))
            {
                UpdateKeySelectReferencesForKmfProfile(networkLayerSecurity, null, isKeyAppVal);
            }

            // This validity constraint also repoints the key selection field. Binding it elsewhere
            // changes that field as a side effect.
            return isKeyAppVal;
        }

        /// <summary>
        /// Method to update the key select references
        /// </summary>
        /// <param name="networkLayerSecurity">Network layer security section</param>
        /// <param name="kmfProfile"> CoreFeatures.SecureKMFProfile.SecureKMFProfile</param>
        /// <param name="kmfProfileIndexApplicable">kmf Profile is Valid</param>
        private static void UpdateKeySelectReferencesForKmfProfile(NetworkLayerSecurity networkLayerSecurity
            , SecureKMFProfile.SecureKMFProfile kmfProfile, bool kmfProfileIndexApplicable)
        {

            //VersionGT52 code start define
            IAcpRecordset recset = FeatureManager.GetFeature(FeatureIdConstants.SECWIDE_SECURE_WIDE)[0][10040].EmbeddedRecset;
            if (null != kmfProfile)
            {

                SecureKMFProfile.General tmpKmfGeneral = kmfProfile.General;
                SecureWide.SecureWide tmpSecureWide = kmfProfile.General.RefSecureWide;
                // The profile's independent key list is used only if that list option applies, is
                // on, and the key selection is applicable. Otherwise the secure-wide encryption
                // key list is used.
                if (tmpKmfGeneral.SecKmfProfGenIndependentKeyList_43597.Applicable && (tmpKmfGeneral.SecKmfProfGenIndependentKeyList_43597.Value == true) && kmfProfileIndexApplicable) //Code start define
                {
                    recset = kmfProfile.SecureHardwareEncryptionIndependentKeyList.EmbeddedRecset;
                    //Code end define
                }
                else
                {
                    //Code start define
                    recset = tmpSecureWide.EncryptionKeyList.EmbeddedRecset;
                    //Code end define
                }
                //VersionGT52 code end define
            }
            //VersionGT52 code start define
            networkLayerSecurity.DataProfNLSKeySele_A36410.SetRecset(recset);
            //VersionGT52 code end define
        }

        /// <summary>
        /// Constraint to ensure that the IP address should be unique in EIDBypassList
        /// </summary>
        /// <param name="self">EIDByPassList feature</param>
        /// <returns>True if the IP address is unique in EIDBypassList</returns>
        public static bool conIPAddrIsUnique(IAcpFeatureSection self)
        {
            EIDBypassListInnerSection eidByPassList = (EIDBypassListInnerSection)self;
            EIDBypassListInnerRecset eidByPassListRecset = (EIDBypassListInnerRecset)self.ParentRecset;

            int countOccurance = 0; //variable to store the occurance number of IP Address in the Recordset. 

            // The address is compared as its decimal text. Two rows match exactly when their
            // stored numbers are equal.
            string tIPaddr = eidByPassList.DataProfEIDByPassListIPAddr_A36417.Value.ToString();

            // An address of zero is rejected before any range or duplicate test.
            if (tIPaddr == "0")
               return false;
            
            IPAddress destinationAddress = new IPAddress(eidByPassList.DataProfEIDByPassListIPAddr_A36417.Value);
            if (!ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(destinationAddress))
            {
                return false;
            }
            //Address Range Information: http://en.wikipedia.org/wiki/List_of_assigned_/8_IPv4_address_blocks
            byte[] destinationIP = destinationAddress.GetAddressBytes();
            byte destinationIPFirstByte = destinationIP[0];
            if (!((destinationIP[0] == 0xff) && (destinationIP[1] == 0xff) && (destinationIP[2] == 0xff) && (destinationIP[3] == 0xff)))
            {
                if ((destinationIPFirstByte > 223) || (destinationIPFirstByte == 127) || (destinationIPFirstByte == 0))
                    return false;
            }

            // Every row in the bypass list is counted, including this one.
            foreach (FeatureNode node in eidByPassListRecset)
            {
                EIDBypassListInnerSection eidByPass = node[FeatureIdConstants.DATAPROFILES_EID_BYPASS_LIST_INNER_SECTION] as EIDBypassListInnerSection;

                if (eidByPass.DataProfEIDByPassListIPAddr_A36417.Value.ToString() == tIPaddr)
                {
                    countOccurance++;
                }

            }

            // The count includes self, so one occurrence is unique and two or more is a duplicate.
            return (countOccurance <= 1);
        }

        /// <summary>
        /// Constraint to Ensure the key select and the Secure Hardware Encryption key list index are valid.
        /// </summary>
        /// <param name="self">Network Layer Security Data Profile Inner Feature</param>
        /// <param name="index">Index</param>
        /// <returns>True if both key select and key list index are valid for the selected KMF profile else false.</returns>
        public static bool conKeySelValid(IAcpFeatureSection self, int index)
        {
            NetworkLayerSecurity netWorkLayerSecurity = (NetworkLayerSecurity)self;
            AcpRecRefField kmfProfileSelection = netWorkLayerSecurity.DataProfNLSKMFProfSele_A36419;
            AcpRecRefField keySelection = netWorkLayerSecurity.DataProfNLSKeySele_A36410;

            // With no key recordset, or a negative KMF selection, no key index can be valid.
            if (keySelection.RefRecset == null || kmfProfileSelection.Value < 0)
            {
                return false;
            }

            // Index 0 is always accepted, whatever the KMF profile.
            if (index == 0)
            {
                return true;
            }

            // KMF selection values start at 1, so row n of the recordset is at position n - 1. A
            // value of 0 means no profile.
            if ((kmfProfileSelection.RefRecset != null) && (kmfProfileSelection.Value > 0))
            {
                SecureKMFProfile.SecureKMFProfile kmfProfileNode = kmfProfileSelection.RefRecset[kmfProfileSelection.Value - 1] as SecureKMFProfile.SecureKMFProfile;
                if (kmfProfileNode != null)
                {
                    SecureKMFProfile.General general = kmfProfileNode.General;
                    if (general != null)
                    {
                        AcpField<bool> indKeyListFld = general.SecKmfProfGenIndependentKeyList_43597;
                        //VersionGT82 TFS80171 code start define - error because null reference encounter
                        if (((indKeyListFld.Value == true) && indKeyListFld.Applicable)
                            || (keySelection.RefRecset is SecureKMFProfile.SecureHardwareEncryptionIndependentKeyListInnerRecset))
                        {
                            return true;
                        }
                        //VersionGT82 TFS80171 code end define
                    }
                }

            }


            EncryptionKeyListInnerRecset keyRecset = keySelection.RefRecset as EncryptionKeyListInnerRecset;
            bool isIndexInHardWareListValid = false;

            if ((kmfProfileSelection.ReferencedNode != null) && (keyRecset != null))
            {
                // Key indexes also start at 1, so index 1 maps to row 0 of the encryption key
                // list.
                FeatureNode keyReferncedNode = keyRecset[index - 1];

                SecureKMFProfile.SecureHardwareEncryptionKeyReferencesListInnerRecset hardwareRecset = ((SecureKMFProfile.SecureKMFProfile)kmfProfileSelection.ReferencedNode).SecureHardwareEncryptionKeyReferencesList.EmbeddedRecset as SecureKMFProfile.SecureHardwareEncryptionKeyReferencesListInnerRecset;

                // A KMF profile without a hardware reference list can never validate a key.
                if (hardwareRecset == null)
                {
                    return false;
                }

                foreach (FeatureNode hardwareReferenceNode in hardwareRecset)
                {
                    if (((SeldeTro.IAcpFeatureNode)hardwareReferenceNode)[FeatureIdConstants.DATAPROFILES_SECUREKMFPROFILE_SECURE_HARDWARE_ENCRYPTION_KEY_REFERENCES_LIST_INNER_SECTION] is SecureKMFProfile.SecureHardwareEncryptionKeyReferencesListInnerSection tmpSecHardwareRefInnerSection)
                    {
                        // Nodes are compared by reference. The key is valid only if the exact key
                        // node appears in the profile's hardware references.
                        if (tmpSecHardwareRefInnerSection.SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.ReferencedNode == keyReferncedNode)
                        {
                            //Key select and key list index are valid if the selected KMF profile is having the secure hardware reference
                            isIndexInHardWareListValid = true;
                            break;
                        }
                    }
                }
            }
            else if (kmfProfileSelection.UIValue == kmfProfileSelection.InvalidText)
            {
                return false;
            }

            //Either the KMF profile index is valid or valid index for the selected key selection
            return ((kmfProfileSelection.Value == 0) || (isIndexInHardWareListValid));
        }
        /// <summary>
        /// Constraint to ensure Secure Clear Strapping is valid.
        /// </summary>
        /// <param name="self">DataProfiles feature</param>
        /// <param name="index">Index</param>
        /// <returns>true if Secure Clear Strapping is valid else false</returns>
        public static bool conSecureClearStrappingValid(IAcpFeatureSection self, int index) 
        {
            //CR 501368 call validity to update the validity based on the trunking profile=Key select value. For first time profile selection it is not taking updated.
            foreach (FeatureNode fn in (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset)FeatureManager.GetFeature(FeatureIdConstants.TRUNKINGSYSTEM_TRUNKINGSYSTEM_RECSET))
            {
                ((Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem)fn).General.TrkSysGeneralDataProfileSelection_A19449.CalculateValidity();
            }

            // Index 0 is always valid.
            if (index == 0) 
            {
                return true;
            }

            DataProfiles dataProfile = (DataProfiles)self.Parent;
            DACListInnerRecset dacRecset = (DACListInnerRecset)self.Parent[FeatureIdConstants.DATAPROFILES_DAC_LIST].EmbeddedRecset;
            // The flag is true when no DAC row uses Controlled Channel Access. The name states the
            // opposite of what it holds.
            Boolean isDACOperationalModeCCA = true;
            
            // One Controlled Channel Access row is enough to forbid index 1.
            foreach (FeatureNode fn in dacRecset)
            {
                //If the operational mode is CCA "slot number enhancement on" is not valid.
                if (((DACListInnerSection)fn[FeatureIdConstants.DATAPROFILES_DAC_LIST_INNER_SECTION]).DataProfilesDACOperationalMode_A36199.Value 
                    == (int) EnumStringDataProfilesDataProfilesDACListDACOperationalMode.ControlledChannelAccess)
                {
                    isDACOperationalModeCCA = false;
                    break;
                }
            }

            // Only index 1 is ever valid beyond 0. It also needs IP header compression off and no
            // Controlled Channel Access row. Index 2 or higher is always rejected.
            return ((index == 1) && !dataProfile.General.DataConfigDataProfIPHeaderCompressionEnable_A36190.Value && isDACOperationalModeCCA );
        }

        /// <summary>
        /// Constraint to ensure KMF Profile Selection is valid.
        /// </summary>
        /// <param name="self">DataProfiles feature</param>
        /// <param name="index">Index</param>
        /// <returns>true if KMF Profile Selection is valid else false</returns>
        public static bool condataProfNLSKMFProfSeleValid(IAcpFeatureSection self, int index)
        {

            #region ConFunc for justasking update

            // All trunking systems' profile selections are re-validated for their side effect. The
            // result of that does not depend on this index.
            foreach (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem trunkSys in (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset)FeatureManager.GetFeature(FeatureIdConstants.TRUNKINGSYSTEM_TRUNKINGSYSTEM_RECSET))
            {
                (trunkSys.General.TrkSysGeneralDataProfileSelection_A19449).CalculateValidity();
            }
            #endregion ConFunc for justasking update

            // Index 0 means no KMF profile and is always valid.
            if (index > 0)
            {
                // The KMF profile recordset is fetched by numeric feature id, and index n maps to
                // row n - 1.
                SecureKMFProfile.SecureKMFProfile kmfProfile = (SecureKMFProfile.SecureKMFProfile)FeatureManager.GetFeature(2055)[index - 1];
                // A KMF profile whose KMF IP address is still 0 cannot be used for network-layer
                // security.
                if ((kmfProfile != null) && ((long)kmfProfile.DataTransport.SecKmfProfDataTransportKMFIPAddress_A8375 == 0))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Constraint to ensure the encryption gateway address is valid.
        /// </summary>
        /// <param name="self">Network Layer Security feature</param>
        /// <returns>True if the encryption gateway address is non zero and does not conflict, else false.</returns>
        internal static bool conIPAddrNonZeroValid(IAcpFeatureSection self)
        {
            // The zone clone clash test runs before the zero check, so a zero address is passed to
            // the helper as 0.0.0.0.
            AcpIPAddressField tmpIPAddrField = ((NetworkLayerSecurity)self).DataProfNLSEncGatewayAddr_A36412;
            // CR365481 : WorkArround non-error msg
            if (!ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(tmpIPAddrField.Value)))
            {
                return false;
            }
            if (tmpIPAddrField.Value == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Constraint to ensure that Designated Data Memeber should be a Rx voice signalling type
        /// if it is used for Terminal Data Scanlist in Conventional or Trunking Channel assignment
        /// Recordset later referenced in Conventional Personality Features Scanlist Selection
        /// </summary>
        /// <param name="self">Data profile Feature</param>
        /// <returns>True if designated data member is part of < Messaging Scanlist></returns>
        public static bool conTerminalDataScanlistDataMember(IAcpFeatureSection self)
        {
            // This always returns true. It is used only to re-validate the scan list designated
            // data members that lead back to a profile like this one.
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;

            // Validate all the "Designated Data Member" fields of all "Scanlist" recordset
            foreach (FeatureNode fn in (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListRecset)FeatureManager.GetFeature(FeatureIdConstants.SCAN_LIST_RECSET))
            {
                AcpRecRefField DataMember_A7829 = ((Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList)fn).General.ScanLstGeneralDesignatedDataMember_A7829;

                // Get the currently shared channel
                Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInner scanListInner = DataMember_A7829.ReferencedNode
                    as Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInner;

                if (scanListInner != null)
                {
                    // Get the channel assignment
                    Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner chanAssignment = scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode
                        as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner;

                    if (chanAssignment != null)
                    {
                        // Object varibale for storying the Personality of the channel
                        Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality persn = chanAssignment.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode
                            as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality;

                        // Is the channel has personality 
                        if (persn != null)
                        {
                            // Object variable for Conventional Systems reference field
                            Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem conventionalSystem = persn.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode
                                as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;

                            // Is conventional system is linked with personality object
                            if (conventionalSystem != null)
                            {
                                // Get the Data profile refererence for conventional system
                                DataProfiles dataProfile = conventionalSystem.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode
                                    as DataProfiles;

                                // If Data profile is available then check the profile is same as current data profile
                                // Added profile enable bit check to CR 9683
                                if (dataProfile != null &&
                                    dataProfile.Features.DataProfFeaturesTerminalData_A9288.Equals(tmpDataProfile.Features.DataProfFeaturesTerminalData_A9288))
                                {
                                    DataMember_A7829.CalculateValidity();
                                }
                            }
                        }
                    }

                }
            }

            return true;
        }

        /// <summary>
        /// Constraint to ensure that Unit ID does not match ASTRO25 Data Group IDs. 
        /// </summary>
        /// <param name="self">DataProfiles Feature</param>
        /// <returns>True if Unit ID does not match ASTRO25 Data Group IDs. else False</returns>
        public static bool conDataProfileGroupIDIsUnique(IAcpFeatureSection self)
        {
            TrunkingGroupIDListInnerSection trunkingGroupIDListInnerSection = (TrunkingGroupIDListInnerSection)self;

            // A hidden group ID is not checked for uniqueness.
            if (trunkingGroupIDListInnerSection.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.HiddenStatic)
            {
                return true;
            }

            TrunkingGroupIDListInnerSection trunkingGroupIDListInnerSection1 = (TrunkingGroupIDListInnerSection)self;
            // self.Parent is the row node, and its parent is the group ID recordset.
            IAcpRecordset recordset = self.Parent.Parent;

            #region ConFunc for justasking update
            // Trunking systems that use this profile have their Unit ID re-validated, because that
            // ID must not match any of these group IDs.
            foreach (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem node in (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystemRecset)FeatureManager.GetFeature(FeatureIdConstants.TRUNKINGSYSTEM_TRUNKINGSYSTEM_RECSET))
            {
                if (node.General.TrkSysGeneralDataProfileSelection_A19449.ReferencedNode != null &&
                    node.General.TrkSysGeneralDataProfileSelection_A19449.ReferencedNode == self.Parent.Parent.ParentSection.Parent)
                {
                    node.General.TrkSysGeneralUnitID_A12651.CalculateValidity();
                }
            }
            #endregion ConFunc for justasking update

            // This row's own position is skipped so that the value is not compared with itself.
            int selfTrkIndex = recordset.IndexOf(self.Parent);

            int userSelectedValue = trunkingGroupIDListInnerSection1.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Value;

            for (int index = 0; index < trunkingGroupIDListInnerSection1.Parent.Parent.Count; ++index)
            {
                if (index != selfTrkIndex)
                {
                    TrunkingGroupIDListInner trunkingGroupIDListInner = trunkingGroupIDListInnerSection1.Parent.Parent[index] as TrunkingGroupIDListInner;
                    // Any other row with the same group ID makes this row invalid. With
                    // duplicates, every row that holds the value fails.
                    if (userSelectedValue == trunkingGroupIDListInner.TrunkingGroupIDListInnerSection.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204.Value)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Constraint to ensure the Data Profile type is conventional and AutoGenerate IP address disabled for editbility.
        /// </summary>
        /// <param name="self">CoreFeatures.DataProfiles.DataProfilesInner/>Data Platform/General</param>
        /// <returns>True if the Data profile type is Conventional and AutoGenIPAddr is disabled else false. </returns>
        public static bool conDataProfileTypeIsConventionalAndAutoGenIpAddrDisabledEditbl(IAcpFeatureSection self)
        {
            // Same rule as the other conventional-and-manual-addressing checks. This copy is bound
            // for editability.
            General general = (General)self;
            AcpListField dataProfGeneralDataProfileType = general.DataProfGeneralDataProfileType_A21320;

            return (!general.DataProfGeneralAutoGenerateIPAddress_A19320.Value) &&
                ((dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter));

        }

        /// <summary>
        /// NatEnable will be enabled when the Profile type ==FNE / if the dataprofiletype is not enabled based 
        /// on the Profiletype it should check the MobileProfile configuration
        /// </summary>
        /// <param name="self">General</param>
        /// <returns>DataProfiles should be enabled</returns>
        internal static bool ConNATEableAvaliable(IAcpFeatureSection self)
        {
            General tmpGeneral = (General)self;
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;

            AcpListField dataProfGeneralDataProfileType = tmpGeneral.DataProfGeneralDataProfileType_A21320;
            //VersionGT52 code start define
            if (((dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)
                && (tmpGeneral.DataProfGeneralPacketDataMode_A8689.Value == (int)EnumStringDataProfilesDataProfilesGeneralPacketDataMode.FNE || (tmpGeneral.DataProfGeneralPacketDataMode_A8689.Value == (int)EnumStringDataProfilesDataProfilesGeneralPacketDataMode.Router && tmpDataProfile.Features.DataProfFeaturesAtakField.Value)))
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData)
            //VersionGT52 code end define
            {
                return true;

            }
            return false;
        }

        /// <summary>
        /// Constraint to ensure Data Profile type is conventional and Packet Data Mode is FNE 
        /// </summary>
        /// <param name="self">Data profile general feaure</param>
        /// <returns>True if data profile Type is conventional and FNE also DataWideGeneralNATEnable bit is enabled</returns>
        internal static bool conDataProfileTypeIsCnvPacketDataModeIsFNEAndAutoGenIpAddrDisabledNATEnableDisabled(IAcpFeatureSection self)
        {
            General general = (General)self;
            AcpListField dataProfGeneralDataProfileType = general.DataProfGeneralDataProfileType_A21320;

            if (!general.DataProfGeneralAutoGenerateIPAddress_A19320.Value)
            {
                if (dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional
                    || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)
                {
                    // In manual conventional-family profiles, the field applies unless NAT is on
                    // and the mode is FNE together.
                    return ((!general.DataWideGeneralNATEnable_A38866.Value)
                        || (general.DataProfGeneralPacketDataMode_A8689.Value != (int)EnumStringDataProfilesDataProfilesGeneralPacketDataMode.FNE));
                }
            }
            return false;
        }

        /// <summary>
        /// ConDataProBTDUNPeerIPAddressesIsApplicable -Data Prfile applicability constraint.
        /// </summary>
        /// <param name="self"> instance of General class</param>
        /// <returns>true when enabled/false when disabled</returns>
        internal static bool ConDataProBTDUNPeerIPAddressesIsApplicable(IAcpFeatureSection self)
        {
            // Bluetooth must be on radio-wide before the DUN peer address can be entered.
            RadioWide.RadioWide radioWidde = FeatureManager.GetFeature(FeatureIdConstants.RADIO_WIDE)[0] as RadioWide.RadioWide; 
            bool isBlutoothEnable = radioWidde.Bluetooth.RadWideBluetoothBluetoothEnable_A37028.Value;
            
            General tmpGeneral = (General)self;
            //VersionGT82  R88072 .Enable when profile type is conventional and mac enable is off and packet data mode = router
            return (((tmpGeneral.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional)
                 || (tmpGeneral.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter))
                && (!tmpGeneral.DataProfGeneralAutoGenerateIPAddress_A19320.Value)
                && isBlutoothEnable
                && (tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128.Value ==
                                                  (int)EnumStringDataProfilesDataProfilesPeerIPAddressesBTDUNPeerIPAddressesAssignmentType.Manual)
                && (!tmpGeneral.DataWideGeneralNATEnable_A38866.Value ||
                          (tmpGeneral.DataProfGeneralPacketDataMode_A8689.Value != (int)EnumStringDataProfilesDataProfilesGeneralPacketDataMode.FNE))
                    );
        }


        /// <summary>
        /// Constraint to ensure that the IP addresses of the Databook Host (BT SU IP Address) to be valid.
        /// The IP address should be unique.
        /// </summary>
        /// <param name="self">CoreFeatures.DataProfiles.DataProfilesGeneralBTDUNSUIPAddress</param>
        /// <returns>True if the Subscriber IP address, Subscriber Air Interface IP address and Mobile Computer IP address are valid numbers else false.</returns>
        public static bool ConDataProBTDUNSUIPAddressesIsValid(IAcpFeatureSection self)
        {
            // RMC or CXF editing skips the Bluetooth DUN checks.
            if (ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode)
            {
                return true;
            }

            // The other IP fields are refreshed before this one is judged.
            ConstraintHelper.UtilityMack.CalculateNewIPFieldsValidity(null);
            General tmpGeneral = (General)self;
            // CR365481 : WorkArround non-error msg
            if (!(ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(tmpGeneral.DataProfilesGeneralBTDUNSUIPAddress_A41126.Value))))
            {
                return false;
            }
            // A zero DUN subscriber address counts as not set.
            if (tmpGeneral.DataProfilesGeneralBTDUNSUIPAddress_A41126.Value == 0)
            {
                return false;
            }
            if (tmpGeneral.DataProfilesGeneralBTDUNSUIPAddress_A41126.Value == tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value)
            {
                return false;
            }

            byte[] tmpDLBTMSUBytes = tmpGeneral.DataProfilesGeneralBTDUNSUIPAddress_A41126.AddressBytes;
            byte[] tmpDLBTMPeerBytes = tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddress_A41127.AddressBytes;

            #region Invalid IP Address Validation
            // The DUN subscriber address must also differ from the profile's subscriber address
            // and mobile computer address.
            if (tmpGeneral.DataProfilesGeneralBTDUNSUIPAddress_A41126.Value == tmpGeneral.DataProfGeneralSubscriberIPAddress_A21157.Value)
            {
                return false;
            }
            if (tmpGeneral.DataProfilesGeneralBTDUNSUIPAddress_A41126.Value == tmpGeneral.DataProfGeneralMobileComputerIPAddress_A8523.Value)
            {
                return false;
            }

            // The peer comparison and the subnet rule apply only with manual peer assignment. With
            // automatic assignment, the DUN subscriber address passes once it is unique.
            if (tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddressAssignmentType_A41128.Value == (int)EnumStringDataProfilesDataProfilesPeerIPAddressesBTDUNPeerIPAddressesAssignmentType.Manual)
            {
                if (tmpGeneral.DataProfilesGeneralBTDUNSUIPAddress_A41126.Value == tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddress_A41127.Value)
                {
                    return false;
                }

                // Contraint used for comparing subnet addresses and check sybnet address ranges for A,B&C classes.
                if (tmpDLBTMSUBytes[12] <= 127 && tmpDLBTMSUBytes[12] == tmpDLBTMPeerBytes[12])
                {
                    return true;
                }
                else if (tmpDLBTMSUBytes[12] >= 128 && tmpDLBTMSUBytes[12] <= 191
                    && tmpDLBTMSUBytes[12] == tmpDLBTMPeerBytes[12] && tmpDLBTMSUBytes[13] == tmpDLBTMPeerBytes[13])
                {
                    return true;
                }
                else if (tmpDLBTMSUBytes[12] >= 192 && tmpDLBTMSUBytes[12] <= 223
                    && tmpDLBTMSUBytes[12] == tmpDLBTMPeerBytes[12] && tmpDLBTMSUBytes[13] == tmpDLBTMPeerBytes[13] && tmpDLBTMSUBytes[14] == tmpDLBTMPeerBytes[14])
                {
                    return true;
                }
                // A DUN subscriber first octet above 223, or a subnet mismatch, fails.
                return false;
            }
            else
                return true;
            #endregion Invalid IP Address Validation
        }

        /// <summary>
        /// Constraint to ensure that the IP addresses of the Peer(BT PAN Peer IP Address) to be valid.
        /// The IP address should be unique.
        /// </summary>
        /// <param name="self">CoreFeatures.DataProfiles.DataProfilesGeneralBTDUNPeerIPAddress</param>
        /// <returns>True if the Peer(BT PAN Peer IP Address) is a valid IP address else false.</returns>
        public static bool ConDataProBTDUNPeerIPAddressesIsValid(IAcpFeatureSection self)
        {
            // RMC or CXF editing skips this check.
            if (ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode)
            {
                return true;
            }

            ConstraintHelper.UtilityMack.CalculateNewIPFieldsValidity(null);
            General tmpGeneral = (General)self;
            // CR365481 : WorkArround non-error msg
            if (!(ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddress_A41127.Value))))
            {
                return false;
            }
            // A zero DUN peer address counts as not set.
            if (tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddress_A41127.Value == 0)
            {
                return false;
            }
            // The peer must differ from the DUN subscriber address whatever the assignment type.
            // This check does not test the assignment type.
            if (tmpGeneral.DataProfilesGeneralBTDUNSUIPAddress_A41126.Value == tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddress_A41127.Value)
            {
                return false;
            }
            if (tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddress_A41127.Value == tmpGeneral.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value)
            {
                return false;
            }
            byte[] tmpDLBTMSUBytes = tmpGeneral.DataProfilesGeneralBTDUNSUIPAddress_A41126.AddressBytes;
            byte[] tmpDLBTMPeerBytes = tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddress_A41127.AddressBytes;

            #region Invalid IP Address Validation
            // The peer must also differ from the profile's mobile computer address and subscriber
            // address.
            if (tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddress_A41127.Value == tmpGeneral.DataProfGeneralMobileComputerIPAddress_A8523.Value)
            {
                return false;
            }
            if (tmpGeneral.DataProfilesGeneralBTDUNPeerIPAddress_A41127.Value == tmpGeneral.DataProfGeneralSubscriberIPAddress_A21157.Value)
            {
                return false;
            }

            // Contraint used for comparing subnet addresses and check sybnet address ranges for A,B&C classes.
            if (tmpDLBTMPeerBytes[12] <= 127 && 
                tmpDLBTMSUBytes[12] == tmpDLBTMPeerBytes[12])
            {
                return true;
            }
            else if (tmpDLBTMPeerBytes[12] >= 128 && tmpDLBTMPeerBytes[12] <= 191
                && tmpDLBTMSUBytes[12] == tmpDLBTMPeerBytes[12] && tmpDLBTMSUBytes[13] == tmpDLBTMPeerBytes[13])
            {
                return true;
            }
            else if (tmpDLBTMPeerBytes[12] >= 192 && tmpDLBTMPeerBytes[12] <= 223
                && tmpDLBTMSUBytes[12] == tmpDLBTMPeerBytes[12] && tmpDLBTMSUBytes[13] == tmpDLBTMPeerBytes[13] && tmpDLBTMSUBytes[14] == tmpDLBTMPeerBytes[14])
            {
                return true;
            }

            // A DUN peer address above 223, or outside the subscriber's classful subnet, is
            // rejected.
            return false;
            #endregion Invalid IP Address Validation
        }


        /// <summary>
        /// Constraint to ensure Bluetooth enable, AutoGenerateIP and manual peer IP assigned mode, Data Profile Type = Conventional and
        /// packet data mode = FNE and DataWideGeneralNATEnable  disabled
        /// </summary>
        /// <param name="self">Data Profiles feature</param>
        /// <returns>True if data profile Type is conventional and DataWide.Bluetooth.BluetoothEnable is disabled and AutoGenerateIP and  manual peer IP then need to enabled the features else it should return false</returns>
        internal static bool ConBluetoothEnableIsEnabledDataProfileTypeIsConventionalAndAutoGenIpAddrDisabledAndDataModeIsFNEAndNATEnableDisabled(IAcpFeatureSection self)
        {
            RadioWide.RadioWide radioWidde = FeatureManager.GetFeature(FeatureIdConstants.RADIO_WIDE)[0] as RadioWide.RadioWide;
            General general = (General)self; //Ridge50Ver1TFS34888 - start define
            AcpListField dataProfGeneralDataProfileType = general.DataProfGeneralDataProfileType_A21320;

            // This is the same rule as
            // conDataProfileTypeIsCnvPacketDataModeIsFNEAndAutoGenIpAddrDisabledNATEnableDisabled,
            // with radio-wide Bluetooth also required.
            if (dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional
                    || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)
            {
                if (!general.DataProfGeneralAutoGenerateIPAddress_A19320.Value && (radioWidde.Bluetooth.RadWideBluetoothBluetoothEnable_A37028.Value))
                {
                    return ((!general.DataWideGeneralNATEnable_A38866.Value)
                        || (general.DataProfGeneralPacketDataMode_A8689.Value != (int)EnumStringDataProfilesDataProfilesGeneralPacketDataMode.FNE));
                }
            }
            return false;
        }

        /// <summary>
        /// ConNonEditableWhenOpenFromRMC-Constraint used to mask parameter if it is read only when opening from CPS
        /// </summary>
        /// <param name="self">instance of Data Profiles class./General/</param>
        /// <returns>true for non editable fields when opening from RMC</returns> 
        public static bool conNonEditableWhenOpenFromRMC(IAcpFeatureSection self)
        {
            // Fields bound here can be edited only outside RMC and CXF editing.
            return !(ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode);
        }

        /// <summary>
        /// Constraint to ensure the Data Profile type is conventional and AutoGenerate IP address disabled for editbility when opening from CPS.
        /// </summary>
        /// <param name="self">CoreFeatures.DataProfiles.DataProfilesInner/>Data Platform/General</param>
        /// <returns>True if the Data profile type is Conventional and AutoGenIPAddr is disabled else false. </returns>
        internal static bool conDataProfileTypeIsConventionalAndAutoGenIpAddrDisabledEditblForRMC(IAcpFeatureSection self)
        {
            General general = (General)self;            
            AcpListField dataProfGeneralDataProfileType = general.DataProfGeneralDataProfileType_A21320;

            // Manual addressing and a conventional-family type are required first. RMC or CXF
            // editing then locks the field.
            if (!general.DataProfGeneralAutoGenerateIPAddress_A19320.Value)
            {
                if (dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional
                    || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)
                {
                    return !(ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode);
                }
            }

            return false;

        }
        /// <summary>
        ///  Constraint to refresh the ASTRO25 OTAR/OTAP Tactical Inhibit/Kill (Trusted) and ASTRO25 OTAR/OTAP Tactical Inhibit/Stun (Non-Trusted) checkboxes
        ///  of the conventional personalities that use this data profile.
        /// Version GT52 Change ( Spec change by Container Team)
        /// </summary>
        /// <param name="self">instance of General class /></param>
        /// <returns>Always true</returns>
        public static bool conAutoGenerateIPAddressIsApplicable(IAcpFeatureSection self)
        {
            // This always returns true. It refreshes the tactical inhibit kill and stun fields of
            // every conventional personality whose ASTRO system uses this profile.
            ConventionalPersonalityRecset conRecset = (ConventionalPersonalityRecset)FeatureManager.GetFeature(FeatureIdConstants.CONVENTIONAL_PERSONALITY_RECSET);
            if (conRecset != null)
            {
                foreach (ConventionalPersonality.ConventionalPersonality conPersonality in conRecset)
                {
                    Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem conSys = conPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
                    if (conSys != null)
                    {
                        DataProfiles dataPrf = conSys.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles;
                        if (dataPrf != null)
                        {
                            // Profiles are matched by reference. self is a section of the profile,
                            // so self.Parent is the profile node.
                            if (dataPrf == self.Parent)
                            {
                                // For each field, applicability is calculated before validity.
                                conPersonality.ASTROCall.CnvPerTacticalInhibitKillOperation_A41553.CalculateApplicability();
                                conPersonality.ASTROCall.CnvPerTacticalInhibitKillOperation_A41553.CalculateValidity();
                                conPersonality.ASTROCall.CnvPerTacticalInhibitStunOperation_A41557.CalculateApplicability();
                                conPersonality.ASTROCall.CnvPerTacticalInhibitStunOperation_A41557.CalculateValidity();
                            }
                        }
                    }
                }

            }

            return true;

        }

        /// <summary>
        /// [Existing Constraint] Constraint to ensure ARSModeIsApplicable - Conventional Ver Ridge50Ver2Change [TFS32319]
        /// </summary>
        /// <param name="self">Instance of Features class</param>
        /// <returns>Always true</returns>
        internal static bool ConARSModeIsApplicable(IAcpFeatureSection self)
        {
            Features tmpFeatures = (Features)self;
            DataProfiles tmpDataProfile = (DataProfiles)tmpFeatures.Parent;
            // Only conventional-family and Enhanced Data profiles trigger the refresh. Trunked
            // types return true without touching personalities.
            if (tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional
                || tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter
                || tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData)
            {
                // The walk goes through referencing nodes from profile to conventional system to
                // personality. It re-validates fireground registration, which depends on the ARS
                // mode.
                foreach (FeatureNode fNode in tmpDataProfile.ReferencingNodes)
                {
                    Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem con = fNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
                    if (con != null)
                    {
                        foreach (FeatureNode fNode1 in con.ReferencingNodes)
                        {
                            Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality conPer = fNode1 as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality;
                            if (conPer != null)
                            {
                                //Ridge 50 Ver2 TFS 32613 start define
                                conPer.Features.CnvPerFeaturesFiregroundRegistration_A33242.CalculateValidity();
                                //Ridge 50 Ver2 TFS 32613 end define
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Constraint to check whether the data profile Type is Conventional/Trunking - Enable Conventional Ver - Ridge50Ver1Change
        /// </summary>
        /// <param name="self">DataProfilesInner section feature</param>
        /// <returns>True when Conventional Ver is enabled else false</returns>
        internal static bool conDataPrfTypeIsConventionalAndAutoGenIpAddrDisabledWithRMC(IAcpFeatureSection self)
        {
            // RMC or CXF editing makes this field read-only. The result is false here, where the
            // plain variant would have returned true.
            if (ConstraintHelper.UtilityMack.IsOpenFromRmcOrInCxfEditingMode)
            {
                return false;
            }
            General tmpGeneral = (General)self;
            return ((!tmpGeneral.DataProfGeneralAutoGenerateIPAddress_A19320.Value)
                && ((tmpGeneral.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional)
            || (tmpGeneral.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)));
        }

        /// <summary>
        /// Constraint to ensure Data Profile Type is Trunked and an Enhanced Data port list is selected - 42892
        /// </summary>
        /// <param name="self">EnhancedData</param>
        /// <returns>EnhancedData should be enabled.</returns>
        internal static bool conEnhancedDataApplicable(IAcpFeatureSection self)
        {
            EnhancedData tmpEnhancedData;
            tmpEnhancedData = (EnhancedData)self;
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;
            AcpListField dataProfGeneralDataProfileType = tmpDataProfile.General.DataProfGeneralDataProfileType_A21320;
            // Enhanced Data applies only to trunked profiles that have a port list other than No
            // Enhanced Data.
            return ((dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter)
                && (tmpEnhancedData.DatProFeaturesPortListSelection_A42011.Value != (int)EnumStringDataProfilesDataProfilesEnhancedDataDatProFeaturesEnhancedDataPortList.NoEnhancedData));
        }

        /// <summary>
        /// Constraint to Ensure EDP List Selection / Packet Data Registration Version is None - 42892
        /// </summary>
        /// <param name="self">DataProfilesGeneral</param>
        /// <param name="index">Index</param>
        /// <returns>True if both Enhanced Port List is NoEnhancedData and Data Profile type not Trunked otherwise false</returns>
        internal static bool conPackDataRegVerValid(IAcpFeatureSection self, int index)
        {
            General tmpGeneral;
            DataProfiles tmpDataProfile;
            tmpGeneral = (General)self;
            tmpDataProfile = (DataProfiles)self.Parent;
            // Only index 0 is restricted. It is rejected for trunked profiles whose port list
            // value is above No Enhanced Data. Any other index, or any non-trunked profile,
            // passes.
            return (((index != 0) || ((tmpGeneral.DataProfGeneralDataProfileType_A21320.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked
                && tmpGeneral.DataProfGeneralDataProfileType_A21320.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter)
                || !(tmpDataProfile.EnhancedData.DatProFeaturesPortListSelection_A42011.Value > (int)EnumStringDataProfilesDataProfilesEnhancedDataDatProFeaturesEnhancedDataPortList.NoEnhancedData))));
        }

        /// <summary>
        /// Constraint to ensure Ensure the Target IP is based on TAI is applicable to 
        /// Conventional
        /// RDS
        /// Sender option enable
        /// </summary>
        /// <param name="self">instance of General class</param>
        /// <returns>true when enabled/false when disabled</returns>
        public static bool conAutoGenerateTargetIPAddressIsApplicable(IAcpFeatureSection self)
        {
            #region Call Apply Functions to Enable Disable the ASTRO Call Option
            //Ridge50Ver2Change[TFS32607]:start define
            General general = (General)self;
            // This does the same personality refresh as conAutoGenerateIPAddressIsApplicable. It
            // then returns the auto-generate setting, rather than always returning true.
            ConventionalPersonalityRecset conRecset = (ConventionalPersonalityRecset)FeatureManager.GetFeature(FeatureIdConstants.CONVENTIONAL_PERSONALITY_RECSET);
            if (conRecset != null)
            {
                foreach (ConventionalPersonality.ConventionalPersonality conPersonality in conRecset)
                {
                    Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem conSys = conPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;
                    if (conSys != null)
                    {
                        DataProfiles dataPrf = conSys.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles;
                        if (dataPrf != null)
                        {
                            if (dataPrf == self.Parent)
                            {
                                conPersonality.ASTROCall.CnvPerTacticalInhibitKillOperation_A41553.CalculateApplicability();
                                conPersonality.ASTROCall.CnvPerTacticalInhibitKillOperation_A41553.CalculateValidity();
                                conPersonality.ASTROCall.CnvPerTacticalInhibitStunOperation_A41557.CalculateApplicability();
                                conPersonality.ASTROCall.CnvPerTacticalInhibitStunOperation_A41557.CalculateValidity();
                            }

                        }
                    }
                }

            }
            //Ridge50Ver2Change[TFS32607]:end define
            #endregion Call Apply Functions to Enable Disable the ASTRO Call Option
            return general.DataProfGeneralAutoGenerateIPAddress_A19320.Value;
        }
        /// <summary>
        /// Constraint to ensure Data profile type is conventional or trunking
        /// </summary>
        /// <param name="self">CoreFeatures.DataProfiles.GeneralInnerSection/DataProfGeneralDataProfileType_A21320</param>
        /// <returns>True if the Data profile type is Conventional or trunking loop else false. </returns>
        internal static bool conDataProfileTypeIsLMR(IAcpFeatureSection self)
        {
            General tmpGeneral = (General)self;
            //If the selection is conventional/Trunking return true else returns false.
            AcpListField dataProfGeneralDataProfileType = tmpGeneral.DataProfGeneralDataProfileType_A21320;
            // Conventional, Mobile Data Router, Trunked and Trunked Mobile Data Router pass.
            // Enhanced Data does not.
            return ((dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)
                || ((dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked)
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter));

        }
        /// <summary>
        /// Constraint to make fields editable
        /// </summary>
        /// <param name="self">Data Profile Inner Recset</param>
        /// <returns>True if the field should be enabled. Otherwise false</returns>
        internal static bool conDataProfileOperModeApp(IAcpFeatureSection self)
        {
            DACListInnerSection dacList = (DACListInnerSection)self;
            DataProfiles tmpDataProfile = (DataProfiles)(self.ParentRecset.ParentSection.Parent);
            // Trunked profiles can edit a row unless an Enhanced Data port list is referenced and
            // the row is in Basic mode.
            return ((tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked
                || tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter)
                && (tmpDataProfile.EnhancedData.DatProFeaturesPortListSelection_A42011.ReferencedNode == null 
                    || dacList.DataProfilesDACOperationalMode_A36199.Value
                    != (int)EnumStringDataProfilesDataProfilesDACListDACOperationalMode.Basic));
        }

        /// <summary>
        /// Constraint to ensure operation mode is not valid when Data Profile type is Trunked and EDP List Selection option is not No EnhancedData.
        /// Fix for TFS42883
        /// 
        /// Constraint to ensure operation mode is not valid when Data Profile type is Trunked.
        /// change for each data profile to have basic mode of operation. 
        /// The first row should always be basic row and hence it is non editable. 
        /// </summary>
        /// <param name="self">Data Profile Inner Recset</param>
        /// <param name="index">Index of selected row</param>
        /// <returns>True if the field should be enabled. Otherwise false</returns>
        internal static bool conDataProfileOperModeValid(IAcpFeatureSection self, int index)
        {
            DataProfiles tmpDataProfile = (DataProfiles)(self.ParentRecset.ParentSection.Parent);
            // For a trunked profile that has an Enhanced Data port list, any selection in rows
            // other than row 0 is marked not valid.
            bool tmpEdpEnabled = ((tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked
                || tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter)
                && tmpDataProfile.EnhancedData.DatProFeaturesPortListSelection_A42011.ReferencedNode != null
                && index != 0);

            // Trunked Mobile Data Router profiles reject selections in every row after row 0, even
            // without a port list.
            bool tmpMbr = (tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter &&
                index != 0);

            // Row 0 is always valid, so its fixed basic mode is never flagged.
            return !(tmpEdpEnabled || tmpMbr);
        }

        /// <summary>
        /// Constraint to Ensure 'ASTRO25 LTE LMR Data(Trusted)', 'LTE Source Address(Trusted)' and 'LTE Tactical Retry(Trusted)' fields are enabled/disabled
        /// based on LTE option is ON/OFF under LTE Operation in Radio Information feature.
        /// </summary>
        /// <param name="self">DataProfiles feature</param>
        /// <returns>Returns true for enabling the fields and false otherwise.</returns>
        internal static bool ConDataProfLTEApp(IAcpFeatureSection self)
        {
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;
            RadioInformation.RadioInformation tmpRadioInformation = (RadioInformation.RadioInformation)FeatureManager.GetFeature(FeatureIdConstants.RADIO_INFORMATION)[0];

            ConventionalPersonalityRecset conventionalPersonalityRecset = (ConventionalPersonalityRecset)FeatureManager.GetFeature(FeatureIdConstants.CONVENTIONAL_PERSONALITY_RECSET);

            // Updating the validity of fields in conventional personality feature if it is referencing currently changed data profiling feature.
            if (tmpRadioInformation.Labtool.RadInfoLabtoolLTEOperation_A41923.Value &&
                conventionalPersonalityRecset != null)
            {
                foreach (ConventionalPersonality.ConventionalPersonality node in conventionalPersonalityRecset)
                {
                    Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem conventionalSystem = node.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode
                                as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;

                    // Non-talkgroup personalities whose ASTRO system uses this profile have their
                    // LTE-dependent fields re-validated.
                    if (node.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)EnumStringConventionalPersonalityCnvPerRxOptionsRxVoiceSignalType.Talkgroup &&
                        conventionalSystem != null &&
                        ((DataProfiles)conventionalSystem.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode) == self.Parent)
                    {
                        node.Features.ConPerFeatureIncidentSignalingType_A41507.CalculateValidity();
                        node.Features.CnvPerFeaturesTacticalRekeyEnable_A19309.CalculateValidity();
                        node.FrequencyOptions.CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.CalculateValidity();
                        node.Secure.CnvPerSecureKMFProfileIndex_A8381.CalculateValidity();

                        // The scan list selection is re-validated only when one is set.
                        if (node.Features.CnvPerLabtoolScanListSelection_A9054.ReferencedNode != null)
                        {
                            node.Features.CnvPerLabtoolScanListSelection_A9054.CalculateValidity();
                        }
                    }
                    else
                    {
                        /*Adding condition to check if the scanlist is referencing to the Data profile without LTE*/
                        Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList scanList = node.Features.CnvPerLabtoolScanListSelection_A9054.ReferencedNode
                            as Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList;
                        // For other personalities, the scan list is re-validated only when three
                        // conditions hold. Interference frequency must be allowed, the scan list
                        // must be Full Tx/Rx, and its designated data member must resolve to a
                        // non-talkgroup conventional channel on this profile.
                        if (node.FrequencyOptions.CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257.Value && scanList != null &&
                            scanList.General.ScanLstGeneralDesignatedDataTxRxType_A21525.Value == (int)EnumStringScanListScanListGeneralDataTxRXType.Full)
                        {

                            Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInner scanListInner = scanList.General.ScanLstGeneralDesignatedDataMember_A7829.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInner;

                            if (scanListInner != null)
                            {
                                Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner chanAssignment = scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode
                                as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner;

                                // Combined mode members are skipped, because they do not resolve
                                // to a single channel personality.
                                if (chanAssignment != null &&
                                    scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.Value != (int)EnumStringScanListScanListMembers.Combined_Mode)
                                {
                                    Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality chanAssignPersonality = chanAssignment.ChannelAssignmentListInnerSection.ZnChanCfgChannelsPersonality_A8698.ReferencedNode
                                        as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality;

                                    if (chanAssignPersonality != null &&
                                        chanAssignPersonality.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.Value != (int)EnumStringConventionalPersonalityCnvPerRxOptionsRxVoiceSignalType.Talkgroup)
                                    {
                                        Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem chanAssignSystem = chanAssignPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode
                                            as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;

                                        if (chanAssignSystem != null && chanAssignSystem.General.CnvSysGeneralSystemType_A13262.Value == (int)EnumStringConventionalSystemCnvSysGeneralSystemType.Conventional
                                            && (DataProfiles)chanAssignSystem.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode == self.Parent)
                                        {
                                            node.Features.CnvPerLabtoolScanListSelection_A9054.CalculateValidity();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //Updating the validity of fields in Trunking persoanlity feature if it is referencing currently changed data profiling feature.
                Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset trunkingPersonalityRecset = (Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset)FeatureManager.GetFeature(FeatureIdConstants.TRUNKINGPERSONALITY_TRUNKINGPERSONALITY_RECSET);
                // The trunking personality recordset is not null-checked, unlike the conventional
                // one.
                foreach (Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality node in trunkingPersonalityRecset)
                {
                    // Only analog type 3 systems using this profile are re-validated.
                    // ReferencedNode is used without a null check.
                    Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem trunkingSystem = node.General.TrkPerGeneralSystem_A9237.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem;
                    if (trunkingSystem.General.TrkSysGeneralSystemType_A9252.Value == (int)EnumStringTrunkingSystemTrkSysGeneralSystemType.AnalogType3)
                    {
                        DataProfiles dataProfile = trunkingSystem.General.TrkSysGeneralDataProfileSelection_A19449.ReferencedNode as DataProfiles;
                        if (dataProfile == self.Parent && node.Features.TrkPerFeaturesScanListSelection_A9053.ReferencedNode != null)
                        {
                            node.Features.TrkPerFeaturesScanListSelection_A9053.CalculateValidity();
                        }

                        // Backup PTT is re-validated whether or not a scan list is set.
                        if (dataProfile == self.Parent)
                        {
                            node.Features.TrkPerFeatureBackupPTTOperation_A43628.CalculateValidity();
                        }
                    }

                }

                 //CR497091: Validating the channel member in scan list member table for channel personality belongs to LTE enabled data profile
                foreach (FeatureNode featNode in (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListRecset)FeatureManager.GetFeature(FeatureIdConstants.SCAN_LIST_RECSET))
                {
                    // Every scan list member channel that belongs to a personality using this
                    // profile is re-validated, so that LTE profile rules reach the member table.
                    foreach(Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInner scanListInner in 
                        (Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanListInnerRecset)((Pritatro.MackinawCPS.CoreFeatures.ScanList.ScanList)featNode).ScanListMembers.EmbeddedRecset)
                    {
                        Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner chanAssignment = scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.ReferencedNode
                                as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ChannelAssignmentListInner;

                            if (chanAssignment != null &&
                                chanAssignment.ChannelAssignmentListInnerSection.FrequencyOptionsInnerSectionForZnChanCfgChannelsConventionalChannelReference_A20560 != null)
                            {
                                // The personality is found by going up from the channel's
                                // frequency option row: the row, its recordset, the section and
                                // then the personality.
                                Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality chanAssignPersonality = chanAssignment.ChannelAssignmentListInnerSection.FrequencyOptionsInnerSectionForZnChanCfgChannelsConventionalChannelReference_A20560.Parent.ParentSection.Parent
                                    as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality;

                                if (chanAssignPersonality != null)
                                {
                                    Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem chanAssignSystem = chanAssignPersonality.Signaling.CnvPerSignalingASTROSystem_A7498.ReferencedNode
                                        as Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem.ConventionalSystem;

                                    if (chanAssignSystem != null && (chanAssignSystem.General.CnvSysGeneralDataProfileSelection_A13266.ReferencedNode as DataProfiles) == self.Parent)
                                    {
                                    scanListInner.ScanListInnerSection.ScanLstScanListChannel_A7620.CalculateValidity();
                                    }
                                }
                            }

                    }
                }

            }
            // LTE fields apply only to Enhanced Data and the two Mobile Data Router types.
            return (tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData
                || tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter
                || tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter);
        }

        /// <summary>
        /// Constraint to Ensure validity of PAD MODE field depending on profile type
        /// </summary>
        /// <param name="self"> Features feature</param>
        /// <param name="index"> Dropdown index of PAD MODE field</param>
        /// <returns> Returns true if valid, else returns false.</returns>
        internal static bool ConDataProfPADModeValid(IAcpFeatureSection self, int index)
        {
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;
            AcpListField dataProfGeneralDataProfileType = tmpDataProfile.General.DataProfGeneralDataProfileType_A21320;
            //CR-506134: Disables sentence and raw modes for Trunking types. 
            return ((dataProfGeneralDataProfileType.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData)
                && (dataProfGeneralDataProfileType.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)
                && (dataProfGeneralDataProfileType.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter))
                || (index == (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.RadioManager);
        }

        /// <summary>
        /// Constraint to Ensure the profile type is Mobile Data Router or Convential Mobile Data Router when the field is set to visible- TFS 23801
        /// </summary>
        /// <param name="self">Ensure validity of Data Profile feature</param>
        /// <returns>Returns true if valid, else returns false.</returns>
        internal static bool ConDataProfNATEableValid(IAcpFeatureSection self)
        {
            General tmpGeneral = (General)self;  
            AcpListField dataProfGeneralDataProfileType = tmpGeneral.DataProfGeneralDataProfileType_A21320;
            // Mobile Data Router and Enhanced Data profiles must have NAT on. The other types are
            // valid whatever the NAT setting.
            return ((dataProfGeneralDataProfileType.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)
                && (dataProfGeneralDataProfileType.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData)
                || ((bool)tmpGeneral.DataWideGeneralNATEnable_A38866));
        }

        /// <summary>
        /// Constraint to ensure the secure operation is Hardware in the Secure Wide setting and the Data Profile Type is
        /// Enhanced Data, Mobile Data Router or Trunked Mobile Data Router.
        /// Secure Clear Strapping will be Disabled/Enabled - 42892
        /// </summary>
        /// <param name="self">NetworkLayerSecurityInner</param>
        /// <returns>Returns whether to Disable or Enable Secure Clear Strapping</returns>
        internal static bool ConDataProfVPNSecureClearStrappingApp(IAcpFeatureSection self)
        {
            NetworkLayerSecurity tmpNetworkLayerSecurityInner = (NetworkLayerSecurity)self;
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;
            AcpListField dataProfGeneralDataProfileType = tmpDataProfile.General.DataProfGeneralDataProfileType_A21320;
            AcpListField SecWideGeneralSecureOperation = tmpNetworkLayerSecurityInner.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            // VPN clear strapping needs Hardware secure operation. Software with AES is not enough
            // here, unlike the network-layer version.
            return (SecWideGeneralSecureOperation.Value == (int)EnumStringSecureWideGeneralSecureOperation.Hardware)
                && (dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter);
        }

        /// <summary>
        /// Constraint to Ensure  Secure Gateway IP Address fields(Gateway IP Address) are enabled/disabled on LTE configured LMR data mode in Radio/Satellite Gateway
        /// </summary>
        /// <param name="self">NetworkLayerSecurity feature</param>
        /// <returns>Returns true to enable fields and false to disable the fields</returns>
        internal static bool ConDataProfVPNGatewayIPApp(IAcpFeatureSection self)
        {
            NetworkLayerSecurity tmpNetworkLayerSecurityInner = (NetworkLayerSecurity)self;
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;
            AcpListField dataProfGeneralDataProfileType = tmpDataProfile.General.DataProfGeneralDataProfileType_A21320;
            // The VPN gateway applies only with Hardware operation, VPN clear strapping Enabled,
            // and a VPN-capable profile type.
            return ((tmpNetworkLayerSecurityInner.RefSecureWide.General.SecWideGeneralSecureOperation_A9067.Value == (int)EnumStringSecureWideGeneralSecureOperation.Hardware)
                && (tmpNetworkLayerSecurityInner.DataProfVPNSecClrStrp_A42120.Value == (int)EnumStringDataProfilesDataProfilesSecClrType.Enabled)
                && (dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter));
        }

        /*Trusted Clearkey/Tekrevealcheck*/
        /// <summary>
        /// Constraint to Ensure Trunking Group ID for Astro25 is applicable / ByPass List Enable for ASTRO25 OTAR/OTAP Stun(Non-Trusted) / KillCheck via OTAR/OTAP (Trusted) is applicable
        /// </summary>
        /// <param name="self">Trunking Group ID field</param>
        /// <returns>Returns true to enable fields and false to disable the fields</returns>
        internal static bool conDataProfByPassApp(IAcpFeatureSection self)
        {
            // EID bypass rows are embedded, so the profile is two levels above the recordset.
            EIDBypassListInnerSection tmpEIDBypassList = (EIDBypassListInnerSection)self;                                                 
            DataProfiles tmpDataProfile = (DataProfiles)self.ParentRecset.ParentSection.Parent;
            AcpListField dataProfGeneralDataProfileType = tmpDataProfile.General.DataProfGeneralDataProfileType_A21320;
            bool isSecureOperationHardwareSoftwareWithAes = IsSecureOperationHardwareOrSoftwareWithAES(tmpEIDBypassList.RefSecureWide);
            //VersionGT52 code start define
            bool isConventional = (dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter);
            bool isEnableNLSClearStrapping = (int)tmpDataProfile.NetworkLayerSecurity.DataProfNLSSecClrStrp_A36415 == (int)EnumStringDataProfilesDataProfilesNetworkLayerSecurityDataProfNLSSecClrStrp.Enabled;
            bool isEnableVPNClearStrapping = (int)tmpDataProfile.NetworkLayerSecurity.DataProfVPNSecClrStrp_A42120 == (int)EnumStringDataProfilesDataProfilesSecClrType.Enabled;
            bool isConventionalVpn = (dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter
                || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter);
            //VersionGT52 code end define
            return ((isSecureOperationHardwareSoftwareWithAes)
                //VersionGT52 code start define
                && ((isConventional && isEnableNLSClearStrapping)
                || ((isConventionalVpn) && (isEnableVPNClearStrapping))));
                //VersionGT52 code start define

        }


     
        #endregion End Validity

        #endregion DataProfilesGeneral

        #region NetworkLayerSecurity

        #region ReadOnlyVal
        /// <summary>
        /// constraint to enabled the Dat Profile and reset the Data Profile Lte checkbox
        /// </summary>
        /// <param name="self">self field</param>
        /// <param name="task">Task</param>
        internal static void conDataProfileLTEValueSetter(IAcpFeatureSection self,ContainerTask task)
        {
            // Unlike the General setter, this version counts a profile as using LTE by its LTE
            // Enabled flag, not by its broadband source.
            bool radwideLTEUsed = false;
            RadioInformation.RadioInformation tmpRadioInformation = (RadioInformation.RadioInformation)FeatureManager.GetFeature(FeatureIdConstants.RADIO_INFORMATION)[0];
            LTE tmpLTE = (LTE)self;
            Recordset tmpDataProfileRecords = (DataProfilesRecset)FeatureManager.GetFeature(FeatureIdConstants.DATA_PROFILES_RECSET);
            RadioWide.RadioWide radioWidde = FeatureManager.GetFeature(FeatureIdConstants.RADIO_WIDE)[0] as RadioWide.RadioWide;

            foreach (DataProfiles dataProfile in tmpDataProfileRecords)
            {
                if (dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData ||
                        dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter ||
                        dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter)
                {
                    // LTE operation at radio level is required. With it off, the radio-wide flag
                    // is queued to false.
                    if ((tmpRadioInformation.Labtool.RadInfoLabtoolLTEOperation_A41923.Value) &&
                            (dataProfile.LTE.DataProfLTEEnabled_A42075.Value))
                    {
                        radwideLTEUsed = true;
                        break;
                    }
                }

            }

            // The change is queued only when the flag differs, which avoids no-op undo entries.
            if (radwideLTEUsed != radioWidde.LTE.RadWideLabtoolLTEUsed_A42064.Value)
            {
                task.AddTask(new ModifyDataTask<bool>(radioWidde.LTE.RadWideLabtoolLTEUsed_A42064, radwideLTEUsed));
            }

            // This keeps the broadband source in step with LTE Enabled. LTE Enabled moves the
            // source from External Modem to the in-radio module. LTE disabled moves any other
            // source to External Modem.
            if (tmpRadioInformation.Labtool.RadInfoLabtoolLTEOperation_A41923.Value)
            {
                if ((tmpLTE.DataProfLTEEnabled_A42075.Value == true) && (tmpLTE.DataProfBroadbandSource_A42858.Value == (int)EnumStringDataProfilesLTEDataProfBroadbandSource.ExternalModem))
                {
                    task.AddTask(new ModifyDataTask<int>(tmpLTE.DataProfBroadbandSource_A42858, (int)EnumStringDataProfilesLTEDataProfBroadbandSource.LTEModuleInRadio));
                }
                else if ((tmpLTE.DataProfLTEEnabled_A42075.Value == false) && (tmpLTE.DataProfBroadbandSource_A42858.Value != (int)EnumStringDataProfilesLTEDataProfBroadbandSource.ExternalModem))
                {
                    task.AddTask(new ModifyDataTask<int>(tmpLTE.DataProfBroadbandSource_A42858, (int)EnumStringDataProfilesLTEDataProfBroadbandSource.ExternalModem));

                }
            }
        }
        #endregion End ReadOnlyVal

        #region Validity
        /// <summary>
        /// Constraint to ensure VPN Gateway IP Address is valid.
        /// </summary>
        /// <param name="self">NetworkLayerSecurity Inner Feature</param>
        /// <returns>True if the VPN Gateway IP Address is a valid IPv4 address else false.</returns>
        internal static bool ConVPNGatewayIPAddrValid(IAcpFeatureSection self)
        {
            AcpIPAddressField tmpIPAddrField = ((NetworkLayerSecurity)self).DataProfVPNGatewayIPAddress_A42079;
            // CR365481 : WorkArround non-error msg
            if (!ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(tmpIPAddrField.Value)))
            {
                return false;
            }
            if (tmpIPAddrField.Value == 0)
            {
                return false;
            }
            return true;
        }
        #endregion End Validity

        #endregion End NetworkLayerSecurity

        #region DataProfiles

        /// <summary>
        /// Constraint to check whether NAT mode is applicable accordingly the Data Profile type by loading the corresponding Validity_R88073_Version_GT82_Features_and_Functionalities 
        /// function.
        /// </summary>
        /// <param name="self">Data Profile</param>
        /// <returns>True if the NAT mode is applicable</returns>
        internal static bool ConDataProfileNATEnabledVisible(IAcpFeatureSection self)
        {
            General general = (General)self;
            AcpListField dataProfGeneralDataProfileType = general.DataProfGeneralDataProfileType_A21320;
            // NAT is shown for conventional-family and Enhanced Data profiles. It is hidden for
            // trunked types.
            return ((dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional)
                || (dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)
                || (dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData));
        }

        /// <summary>
        /// Constraint to ensure that PAD Mode is applicable when the Data Profile Type = Flexible Wide Area Data / Data Profile Type = FDMA Control Channel Only / Profile Type = TDMA Control Channel Only.
        /// Constraint to check whether the PAD mode is applicable accordingly the Data Profile type by loading the corresponding Validity
        /// function. Data Profile type and Audio profile type section, along with way to let to constraint function fire correctly if there is any
        /// change in observed field.R88073_Version_GT82_Features_and_Functionalities
        /// </summary>
        /// <param name="self">Data Profile</param>
        /// <returns>True if the PAD mode is applicable</returns>
        internal static bool ConDataProfPADModeVisible(IAcpFeatureSection self)
        {
            Features tmpFeat = (Features)self;
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;
            AcpListField dataProfGeneralDataProfileType = tmpDataProfile.General.DataProfGeneralDataProfileType_A21320;
            // For Enhanced Data profiles, PAD mode is visible only while it is not Radio Manager.
            // Every other type always shows it.
            return ((dataProfGeneralDataProfileType.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData)
                || ((int)tmpFeat.DatProFeaturesPADMode_A20536 != (int)EnumStringDataProfilesDataProfilesFeaturesPADMode.RadioManager)); //Ridge50Ver1TFS24823.
        }

        /// <summary>
        /// Constraint to make ensure Direct Location Registration option is applicable.
        /// </summary>
        /// <param name="self">Features feast. Instance of DataProfile;</param>
        /// <returns>True if the Direct Location Registration option is applicable.</returns>
        internal static bool conDirectLocationRegInApplicable(IAcpFeatureSection self)
        {
            Features features = (Features)self;
            RadioWide.RadioWide radioWide = (RadioWide.RadioWide)FeatureManager.GetFeature(FeatureIdConstants.RADIO_WIDE)[0];

            // Direct location registration needs radio-wide location and P25 location reporting to
            // be on. ARS Mode must also be neither of its server-type values.
            return radioWide.Location.RadWideLocationLocationEnable_A8448.Value
                && (features.DataProfFeaturesARSMode_A7465.Value != (int)EnumStringDataProfilesDataProfilesFeaturesARSMode.AutomaticRegServer)
                && (features.DataProfFeaturesARSMode_A7465.Value != (int)EnumStringDataProfilesDataProfilesFeaturesARSMode.NonServerErrReport)
                && radioWide.Location.RadWideLocP25LocationReporting_42412.Value;
        }

        /// <summary>
        /// Constraint to enable/disable the field esp fields based on the Direct Location Registration field-TFS34400 & TFS34616.
        /// </summary>
        /// <param name="self">Features feature. Instance of DataProfile;</param>
        /// <returns>True if availble esp fields are enabled with the Direct Location Registration enabled.</returns>
        internal static bool conDirectLocationRegIsAppAndEnabled(IAcpFeatureSection self)
        {
            Features features = (Features)self;
            RadioWide.RadioWide radioWide = (RadioWide.RadioWide)FeatureManager.GetFeature(FeatureIdConstants.RADIO_WIDE)[0];

            // Dependent fields apply only when direct location registration is on and itself
            // applicable.
            return features.DataProfFeaturesDirLocReg_A42332.Value
                && radioWide.Location.RadWideLocationLocationEnable_A8448.Value
                && radioWide.Location.RadWideLocP25LocationReporting_42412.Value
                && ((features.DataProfFeaturesARSMode_A7465.Value != (int)EnumStringDataProfilesDataProfilesFeaturesARSMode.AutomaticRegServer)
                && !(features.DataProfFeaturesARSMode_A7465.Value == (int)EnumStringDataProfilesDataProfilesFeaturesARSMode.NonServerErrReport));
        }

        /// <summary>
        /// Constraint to ensure Location Server Address 
        /// </summary>
        /// <param name="self">Features feature. Instance of DataProfile.</param>
        /// <returns>True if Location Server address is a valid IPv4 Address.Otherwize false.</returns>
        internal static bool conLocServerIPAddrValid(IAcpFeatureSection self)
        {
            Features features = (Features)self;
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;
            RadioWide.RadioWide radioWide = (RadioWide.RadioWide)FeatureManager.GetFeature(FeatureIdConstants.RADIO_WIDE)[0];
            AcpIPAddressField tmpIPAddrField = features.DataProfFeaturesLocServerIPAddr_A42333;

            // The other IP fields are refreshed before this one is judged.
            ConstraintHelper.UtilityMack.CalculateNewIPFieldsValidity(null);
            // A clash with zone clone fails the field even when direct location registration is
            // off.
            if (!ConstraintHelper.UtilityMack.CheckIPConflictionWithZoneCloneFeature(new IPAddress(tmpIPAddrField.Value)))
            {
                return false;
            }

            // When direct location registration is off, any address passes. When it is on, the
            // address must be non-zero. It must also differ from the profile's subscriber, air
            // interface and DUN subscriber addresses, the Bluetooth PAN address, and the Data Wide
            // subscriber and DUN subscriber addresses.
            return (!features.DataProfFeaturesDirLocReg_A42332.Value) ||
                !((tmpIPAddrField.Value == 0)
                || (tmpIPAddrField.Value == tmpDataProfile.General.DataProfGeneralSubscriberIPAddress_A21157.Value)
                || (tmpIPAddrField.Value == tmpDataProfile.General.DataProfGeneralSubscriberAirInterfaceIPAddress_A9220.Value)
                || (tmpIPAddrField.Value == tmpDataProfile.General.DataProfilesGeneralBTDUNSUIPAddress_A41126.Value)
                || (tmpIPAddrField.Value == radioWide.Bluetooth.RadWideBluetoothBluetoothPANNetworkAddress_41983.Value)
                || (tmpIPAddrField.Value == features.RefDataWide.General.DataWideGeneralSubscriberIPAddress1_A9222.Value)
                || (tmpIPAddrField.Value == features.RefDataWide.General.DataWideGeneralBTDUNSUIPAddress_A41120.Value));
        }


        #region Validation

        /// <summary>
        /// Constraint to Ensure Packet Data Mode is not valid for Transparent Data
        /// </summary>
        /// <param name="self">Data Profile feature</param>
        /// <param name="index">Index of the row selected in the dropdown</param>
        /// <returns>Returns true if ARS Packet Data Mode is valid and false if valid</returns>
        internal static bool ConPacketDataModeValid(IAcpFeatureSection self, int index) // Ridge50Ver1Change[TFS 28956]:Method newly added
        {
            General tmpGeneral = (General)self;
            // Mobile Data Router profiles may not use Router or Transparent packet data mode.
            // Other types accept any mode.
            return ((tmpGeneral.DataProfGeneralDataProfileType_A21320.Value != (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)
                || ((index != (int)EnumStringDataProfilesDataProfilesGeneralPacketDataMode.Router) && (index != (int)EnumStringDataProfilesDataProfilesGeneralPacketDataMode.Transparent)));
        }
        #endregion Validation

        /// <summary>
        /// Constraint to ensure whether call group ID is same as per the selected ASTRO 25 data group ID by passing the 'DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204' band field
        /// </summary>
        /// <param name="self">CoreFeatures.Features.TrunkingGroupIDList/DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204</param>
        /// <returns>Always true</returns>
        internal static bool conCallGroupIDConstraint(IAcpFeatureSection self)
        {
            // The group ID list is taken from the embedded recordset of the profile's trunking
            // group ID list section.
            TrunkingGroupIDListInnerRecset tmpTrunkingGroupIDList = (TrunkingGroupIDListInnerRecset)self.Parent[FeatureIdConstants.DATAPROFILES_TRUNKING_GROUP_ID_LIST].EmbeddedRecset; //To enable multiple selection

            if (!(tmpTrunkingGroupIDList is null))
            {
                //Bug Fixed for 382139
                foreach (TrunkingGroupIDListInner groupIdRow in tmpTrunkingGroupIDList)
                {
                    AcpSimpleRangeField tmpCallGroupIDField = groupIdRow.TrunkingGroupIDListInnerSection.DataProfilesTrunkingGroupID_ASTRO25DataGroupID_A36204;

                    // Only applicability is recalculated, for every row. Validity is left to the
                    // field's own constraint.
                    tmpCallGroupIDField.CalculateApplicability();

                }
                return true;
            }
            return true;
        }

        /// <summary>
        /// Constraint to ensure Data Profile type is Trunking Loop data member is set to always on mode.
        /// </summary>
        /// <param name="self">DataProfiles feature. Instance of DataProfile;</param>
        /// <returns>True if the data profile type is trunked and Rx voice interrupts data is enabled, else false.</returns>
        public static bool conDataProfileTypeTrunkingAndRID(IAcpFeatureSection self) 
        {
            General tmpGeneral = (General)self;
            AcpListField dataProfGeneralDataProfileType = tmpGeneral.DataProfGeneralDataProfileType_A21320;
            // True only for trunked types with Rx voice interrupts data on.
            return (((dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked)
                || (dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter))
                && 
                tmpGeneral.TrkSysLabtoolRxVoiceInterruptsData_A9043.Value);      
        }

        /// <summary>
        /// Contraint to make the 'Data Interface' column editable only when 
        /// Bug Fixed TFS 508806
        /// once user chooses Conventional for Profile type,
        /// once only Ethernet is available for External Data Modem option,
        /// once WIFI is enabled
        /// once External modem type is Selected for WIFI option
        /// </summary>
        /// <param name="self">instance of DataProfiles</param>
        /// <param name="index">specified index</param>
        /// <returns>Returns True or False</returns>
        internal static bool ConDataProfDataTypeValid(IAcpFeatureSection self, int index )
        {
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;
            int profileType = tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value;
            ExternalDataModem tmpExternalModem = tmpDataProfile.General.RefDataWide.ExternalDataModem;
            WIFI tmpWifi = tmpDataProfile.General.RefDataWide.WIFI;
            // For the three router-capable types, Ethernet is always allowed. WIFI needs the
            // external modem to use WIFI with WIFI enabled, or to use static IP Ethernet with a
            // type other than NA.
            if (profileType == (int) EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData
                || profileType == (int) EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter
                || profileType == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter)
            {
                bool isEthernetSelectedForExternalModem = tmpExternalModem.ModemConnectionType_43350.Value == (int) EnumStringDataWideExternalDataModemModemConnectionType.EthernetStaticIP
                    && tmpExternalModem.DataWideExternalDataModemType_42843.Value != (int) EnumStringDataWideExternalDataModemEthernetConnectionType.NA;
                bool isWifiEnabledForExternalModem = tmpExternalModem.ModemConnectionType_43350.Value == (int) EnumStringDataWideExternalDataModemModemConnectionType.Wifi
                    && tmpWifi.DataWideWIFIEnable_42506Value;
                bool isWifiSelected = index == (int) EnumStringDataProfilesDataProfilesGeneralModemDataType.WIFI;
                bool isEtherNetSeleected = index == (int) EnumStringDataProfilesDataProfilesGeneralModemDataType.Ethernet;

                return (isWifiSelected && (isWifiEnabledForExternalModem || isEthernetSelectedForExternalModem)) || isEtherNetSeleected;

            }
            else
            {
                // Conventional and Trunked profiles allow only None. Every other type, and every
                // other index, is rejected.
                return ((profileType == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional || profileType == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked) && index == (int)EnumStringDataProfilesDataProfilesGeneralModemDataType.None);
            }
        }

        /// <summary>
        /// Constraint to Ensure that 'Operate for ASTRO25 LTE LMR Data Mode' and 'enable LTE Support' checkboxes are synchronised
        /// </summary>
        /// <param name="self">Instance of DataProfiles feature</param>
        /// <param name="task">Instance of ContainerTask</param>
        internal static void conSynLTEEnable(IAcpFeatureSection self,ContainerTask task)
        {
            RadioInformation.RadioInformation tmpRadioInformation = (RadioInformation.RadioInformation)FeatureManager.GetFeature(FeatureIdConstants.RADIO_INFORMATION)[0];
            LTE tmpLTE = (LTE)self;
            bool radwideLTEUsed = false;
            // With radio LTE operation off, nothing is synced. The radio-wide flag is also left
            // unchanged.
            if (tmpRadioInformation.Labtool.RadInfoLabtoolLTEOperation_A41923.Value)
            {
                // This is the reverse of conDataProfileLTEValueSetter. Here the source drives LTE
                // Enabled: External Modem clears it, and the in-radio module sets it. The two
                // together keep both fields matched whichever one is edited.
                if ((tmpLTE.DataProfBroadbandSource_A42858.Value == (int)EnumStringDataProfilesLTEDataProfBroadbandSource.ExternalModem) &&
                        (tmpLTE.DataProfLTEEnabled_A42075.Value == true))
                {
                    task.AddTask(new ModifyDataTask<bool>(tmpLTE.DataProfLTEEnabled_A42075, false));
                }
                else if ((tmpLTE.DataProfBroadbandSource_A42858.Value == (int)EnumStringDataProfilesLTEDataProfBroadbandSource.LTEModuleInRadio)
                            && (tmpLTE.DataProfLTEEnabled_A42075.Value == false))
                {
                    task.AddTask(new ModifyDataTask<bool>(tmpLTE.DataProfLTEEnabled_A42075, true));
                }
                RadioWide.RadioWide radioWidde = FeatureManager.GetFeature(FeatureIdConstants.RADIO_WIDE)[0] as RadioWide.RadioWide;
                Recordset tmpDataProfileRecords = (DataProfilesRecset)FeatureManager.GetFeature(FeatureIdConstants.DATA_PROFILES_RECSET);

                // The radio-wide flag is recomputed from the stored values. LTE Enabled changes
                // queued above are not applied yet, so this profile counts with its old value.
                foreach (DataProfiles dataProfile in tmpDataProfileRecords)
                {
                    if (dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.EnhancedData ||
                            dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.MobileDataRouter ||
                            dataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter)
                    {
                        if ((tmpRadioInformation.Labtool.RadInfoLabtoolLTEOperation_A41923.Value) &&
                                (dataProfile.LTE.DataProfLTEEnabled_A42075.Value))
                        {
                            radwideLTEUsed = true;
                            break;
                        }

                    }

                }

                // The flag is queued only when it differs.
                if (radwideLTEUsed != radioWidde.LTE.RadWideLabtoolLTEUsed_A42064.Value)
                {
                    task.AddTask(new ModifyDataTask<bool>(radioWidde.LTE.RadWideLabtoolLTEUsed_A42064, radwideLTEUsed));
                }
            }
        }

        /// <summary>
        /// Constraint to check whether the SendDataDurEmerHangtime is visible or not
        /// </summary>
        /// <param name="self">General feature.</param>
        /// <returns>True if the data profile type is trunked</returns>
        internal static bool conSendDataDurEmerHangtimeIsVisible(IAcpFeatureSection self)
        {
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;
            AcpListField dataProfGeneralDataProfileType = tmpDataProfile.General.DataProfGeneralDataProfileType_A21320;
            return ((dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Trunked
               || dataProfGeneralDataProfileType.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.TrunkedMobileDataRouter));
        }

        /// <summary>
        /// Constraint to check whether the SendDataDurEmerHangtime is applicable or not
        /// </summary>
        /// <param name="self">Enhanced Data feature</param>
        /// <returns>True if an Enhanced Data port list is selected</returns>
        internal static bool conSendDataDurEmerHangtimeIsApplicable(IAcpFeatureSection self)
        {
            EnhancedData tmpEnhancedData = (EnhancedData)self;
            // Applies whenever a port list is chosen. The profile type is handled by the
            // visibility constraint.
            return (tmpEnhancedData.DatProFeaturesPortListSelection_A42011.Value != (int)EnumStringDataProfilesDataProfilesEnhancedDataDatProFeaturesEnhancedDataPortList.NoEnhancedData);
        }

        /// <summary>
        /// Constraint to to ensure Backup PTT host name should not use the same TLS port
        /// </summary>
        /// <param name="self">DataProfiles feature</param>
        /// <returns>True if Backup PTT TLS Port not using reserve port -List It Will return False, else return True</returns>
        internal static bool conBackUpPTTTLSPortUnique(IAcpFeatureSection self)
        {
            LTE LTEObject = (LTE)self;
            int tmpTLSPort = LTEObject.DataProfLTEBackupPTTGatewayPort_A43618.Value;
            //Reserverd IDS List it's return false
            if (tmpTLSPort == 161 || tmpTLSPort == 162 || tmpTLSPort == 4000 || tmpTLSPort == 4001 ||
                tmpTLSPort == 4002 || tmpTLSPort == 4003 || tmpTLSPort == 4004 || tmpTLSPort == 4005 ||
                tmpTLSPort == 4006 || tmpTLSPort == 4007 || tmpTLSPort == 4011 || tmpTLSPort == 4012 ||
                tmpTLSPort == 4050 || tmpTLSPort == 49223)
            {
                return false;
            }
            DataWide.DataWide dataWide = FeatureManager.GetFeature(FeatureIdConstants.DATA_WIDE)[0] as DataWide.DataWide;
            if (dataWide != null)
            {
                // Ports already configured in Data Wide are also taken. The P25 location port
                // counts only while location and P25 reporting are on.
                if (dataWide.PortConfiguration.DataConfDataWidePortConAuthenticationUDPPort_A37608.Value == tmpTLSPort)
                {
                    return false;
                }
                if (dataWide.PortConfiguration.DataWideWIFIOTAPTCPPort_42627.Value == tmpTLSPort)
                {
                    return false;
                }
                if (dataWide.PortConfiguration.SensorMeasurementReportingUDPPort_A43022.Value == tmpTLSPort)
                {
                    return false;
                }
                if (dataWide.PortConfiguration.DataWideKVLKeyloadingUDPPort_43205.Value == tmpTLSPort)
                {
                    return false;
                }
                if (dataWide.PortConfiguration.DataWideP25LocationReportingUDPPort_42413.Value == tmpTLSPort)
                {
                    if (dataWide.PortConfiguration.RefRadioWide.Location.RadWideLocationLocationEnable_A8448.Value &&
                        dataWide.PortConfiguration.RefRadioWide.Location.RadWideLocP25LocationReporting_42412.Value)
                    {
                        return false;
                    }
                }
                NATListInnerRecset NATTableRecset = (NATListInnerRecset)dataWide.NATList.EmbeddedRecset;
                if (NATTableRecset != null)
                {
                    // NAT LAN and WAN ports, on any row, cannot be reused.
                    foreach (NATListInner NATTableNode in NATTableRecset)
                    {
                        if (((NATListInnerSection)NATTableNode[FeatureIdConstants.DATAWIDE_NATLIST_INNER_SECTION]).DataWideNATListLANPort_A8385.Value == tmpTLSPort ||
                            ((NATListInnerSection)NATTableNode[FeatureIdConstants.DATAWIDE_NATLIST_INNER_SECTION]).DataWideNATListWANPort_A9677.Value == tmpTLSPort)
                        {
                            return false;
                        }
                    }
                }
            }

            DataProfilesRecset dataProfileRecset = (DataProfilesRecset)FeatureManager.GetFeature(FeatureIdConstants.DATA_PROFILES_RECSET);
            if (dataProfileRecset != null)
            {
                // Every profile's destination port is compared, including this one's.
                foreach (DataProfiles dataProfile in dataProfileRecset)
                {
                    if (dataProfile.Features.DatProFeaturesDestinationPort_A20544.Value == tmpTLSPort)
                        return false;
                }
            }
            EnhancedDataPortList.EnhancedDataPortListRecset enhancedDataPortListRecset = (EnhancedDataPortList.EnhancedDataPortListRecset)FeatureManager.GetFeature(FeatureIdConstants.ENHANCEDDATAPORTLIST_ENHANCEDDATAPORTLIST_RECSET);
            if (enhancedDataPortListRecset != null)
            {
                foreach (FeatureNode featNode in enhancedDataPortListRecset)
                {
                    EnhancedDataPortList.EnhancedDataPortList enhancedDataPortList = featNode as EnhancedDataPortList.EnhancedDataPortList;
                    if (enhancedDataPortList != null)
                    {
                        if (enhancedDataPortList.EnhancedDataPortList42005 != null && enhancedDataPortList.EnhancedDataPortList42005.EmbeddedRecset != null)
                        {
                            EnhancedDataPortList.EnhancedDataPortTableInnerRecset enhancedDataPortTableRecset = (EnhancedDataPortList.EnhancedDataPortTableInnerRecset)enhancedDataPortList.EnhancedDataPortList42005.EmbeddedRecset;
                            if (enhancedDataPortTableRecset != null)
                            {
                                // Any port number in any Enhanced Data port list is taken.
                                foreach (FeatureNode node in enhancedDataPortTableRecset)
                                {
                                    if (((EnhancedDataPortList.EnhancedDataPortTableInner)node).EnhancedDataPortTableInnerSection.DataWideEnhDataPortListPortNum_A42008.Value == tmpTLSPort)
                                    {
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            SecureKMFProfile.SecureKMFProfileRecset secureKMFProfileRecset = (SecureKMFProfile.SecureKMFProfileRecset)FeatureManager.GetFeature(FeatureIdConstants.SECURE_KMFPROFILE_RECSET);
            if (secureKMFProfileRecset != null)
            {
                foreach (Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile.SecureKMFProfile kmfProfile in secureKMFProfileRecset)
                {
                    // KMF subscriber OTAR and KMF UDP ports of every KMF profile are taken.
                    if (kmfProfile.DataTransport.SecKmfProfDataTransportSubscriberOTARPort_A9226.Value == tmpTLSPort || kmfProfile.DataTransport.SecKmfProfDataTransportKMFUDPPort_A8384.Value == tmpTLSPort)
                    {
                        return false;
                    }
                }
            }
            // The port is accepted only when no reserved or configured port matches.
            return true;
        }

        /// <summary>
        ///  Constraint to recalculate the validity of the Backup PTT operation of the trunking personalities that use this data profile.
        /// </summary>
        /// <param name="self">DataProfiles feature</param>
        /// <returns>Always true</returns>
        internal static bool conBackupPTTHostnameValidity(IAcpFeatureSection self)         {             DataProfiles tmpDataProfile = (DataProfiles)self.Parent;               

            // Each trunking personality's system is cast without a null check. Only analog type 3
            // systems using this profile get Backup PTT re-validated.
            foreach (FeatureNode fn in (Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonalityRecset)FeatureManager.GetFeature(FeatureIdConstants.TRUNKINGPERSONALITY_TRUNKINGPERSONALITY_RECSET))
            {
               Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem conSilk = (Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem.TrunkingSystem)((Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality)fn).General.TrkPerGeneralSystem_A9237.ReferencedNode;                
                if (conSilk.General.TrkSysGeneralSystemType_A9252.Value == (int)EnumStringTrunkingSystemTrkSysGeneralSystemType.AnalogType3 && (DataProfiles)conSilk.General.TrkSysGeneralDataProfileSelection_A19449.ReferencedNode == tmpDataProfile)
                {
                   ((Pritatro.MackinawCPS.CoreFeatures.TrunkingPersonality.TrunkingPersonality)fn).Features.TrkPerFeatureBackupPTTOperation_A43628.CalculateValidity();                   
                }
            }          
            return true;         
        }

        /// <summary>
        /// CR 507546 - Constraint to Ensure that cloud services should not be disabled
        /// </summary>
        /// <param name="self">DataProfiles feature</param>
        /// <returns>True if Cloud Services are not disabled</returns>
        internal static bool ConNotCloudServicesDisabled(IAcpFeatureSection self)
        {
            // The null-conditional gives null when the radio-wide node is missing. Comparing with
            // false then fails, so the field is treated as disabled.
            bool? isCloudServicesDisabled = (FeatureManager.GetFeature(FeatureIdConstants.RADIO_WIDE)[0] as RadioWide.RadioWide)
                ?.Features.RadWideFeaturesCloudServicesDisabled.Value;

            return (isCloudServicesDisabled == false);
        }

        /// <summary>
        /// To check if the Secure operation is Hardware or Software with AES or Software with DES.
        /// </summary>
        /// <param name="tmpSecureWide">Secure Wide feature</param>
        /// <returns>True if the Secure Operation is Hardware or Software with AES or S/w with DES.</returns>
        private static bool IsSecureOperationHardwareOrSoftwareWithAESorDES
            (SecureWide.SecureWide tmpSecureWide)
        {
            // Like the AES helper, but DES with Software also counts.
            AcpListField secureOperation = tmpSecureWide.General.SecWideGeneralSecureOperation_A9067;

            return secureOperation.Value == (int)EnumStringSecureWideGeneralSecureOperation.Hardware ||
                   ((secureOperation.Value == (int)EnumStringSecureWideGeneralSecureOperation.Software) &&
                         (tmpSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value || tmpSecureWide.General.SecureWideDESAlgorithmEnable_43744.Value));
        }

        /// <summary>
        /// Constraint to ensure that Data Profile lvl GT82- ATAK fields are applicable or not.
        /// </summary>
        /// <param name="self">Data Profile Inner section</param>
        /// <returns>True if GT82- ATAK fields are applicable.</returns>
        internal static bool ConDataProfATAKFieldVisible(IAcpFeatureSection self) 
        {
            Features tmpFeatures = (Features)self;  
            RadioInformation.RadioInformation radioInformation = (RadioInformation.RadioInformation)FeatureManager.GetFeature(FeatureIdConstants.RADIO_INFORMATION)[0];
            // The global ATAK H option decides visibility for every profile.
            bool atakh_Visible = (bool)radioInformation.Labtool.RadInfoLabtoolAtakHOption_HA00680; //VersionGT82 - TFS 85141 Global Flag added for Data Profile is not hiding the ATAKH field 

            if (!atakh_Visible)
            {
                // When hidden, the ATAK field is cleared directly and not through a task. This
                // change is not part of any undo unit.
                tmpFeatures.DataProfFeaturesAtakField.Value = false;
            }

            return atakh_Visible;
        }

        /// <summary>
        /// Constraint to ensure that Data Profile lvl GT82-ATAK fields are applicable or not.
        /// </summary>
        /// <param name="self">Data Profile Inner section</param>
        /// <returns>True if GT82- ATAK fields are applicable.</returns>
        internal static bool ConDataProfATAKFieldApplicable(IAcpFeatureSection self)
        {
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;            
            // ATAK fields apply only to Conventional profiles in Router mode. Mobile Data Router
            // profiles are excluded here.
            if ((tmpDataProfile.General.DataProfGeneralDataProfileType_A21320.Value == (int)EnumStringDataProfilesDataProfilesGeneralDataProfileType.Conventional) //VersionGT82 - ATAK V1 RS: R88073 : Conventional and Roaming support for DATAPROFILE ATAK fields
                && (tmpDataProfile.General.DataProfGeneralPacketDataMode_A8689.Value == (int)EnumStringDataProfilesDataProfilesGeneralPacketDataMode.Router))
                    return true;
            return false;
        }

        /// <summary>
        ///  Constraint to ensure that Data Enable Profiles fields are enabled only when the Data Profile lvl GT82-ATAK field is off.
        /// </summary>
        /// <param name="self">Data profile genral feature</param>
        /// <returns>True if the ATAK field is not enabled.</returns>
        internal static bool ConDataProfATAKDataEnableChannels(IAcpFeatureSection self)
        {
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;

            // Data enable channels can be edited only while ATAK is off.
            return !tmpDataProfile.Features.DataProfFeaturesAtakField.Value;                
        }

        /// <summary>
        ///  Constraint to validate Data Profile lvl GT82- ATAK fields.    
        /// </summary>
        /// <param name="self">DataProfile's General feature</param>
        /// <returns>fields enable status</returns>
        internal static bool ConDataProfATAKDataEnableChannelsValid(IAcpFeatureSection self)
        {
            DataProfiles tmpDataProfile = (DataProfiles)self.Parent;
            // The variable named isAutoGenIPAddr actually reads Limited Broadcast.
            bool isAutoGenIPAddr = tmpDataProfile.General.DataProfGeneralLimitedBroadcast_A8431.Value;
            bool isTerminalData = tmpDataProfile.Features.DataProfFeaturesTerminalData_A9288.Value;
            bool isDataWideNATEnable = tmpDataProfile.General.DataWideGeneralNATEnable_A38866.Value;
            bool isAtakField = tmpDataProfile.Features.DataProfFeaturesAtakField.Value;

            // With ATAK on, the profile is invalid if Limited Broadcast is on, if Terminal Data is
            // on, or if NAT is off. With ATAK off, it is always valid.
            if (isAtakField && isAutoGenIPAddr)
            {
                return false;
            }            
            if (isAtakField && isTerminalData)  
            { 
                 return false;
            }             
            if (isAtakField && !isDataWideNATEnable) 
            { 
                 return false;
            }
                             
            return true;
        }

        /// <summary>
        /// To check if the Secure operation is Hardware or Software with AES.
        /// </summary>
        /// <param name="tmpSecureWide">Secure Wide feature</param>
        /// <returns>True if the Secure Operation is Hardware or Software with AES.</returns>
        private static bool IsSecureOperationHardwareOrSoftwareWithAES
            (SecureWide.SecureWide tmpSecureWide)
        {
            AcpListField secureOperation = tmpSecureWide.General.SecWideGeneralSecureOperation_A9067;

            // && binds tighter than ||. The result is Hardware, or Software together with AES
            // enabled.
            return secureOperation.Value == (int)EnumStringSecureWideGeneralSecureOperation.Hardware ||
                    (secureOperation.Value == (int)EnumStringSecureWideGeneralSecureOperation.Software) &&
                    tmpSecureWide.General.SecureWideAESAlgorithmEnable_43201.Value;
        }
        #endregion
        #endregion
    }
}
