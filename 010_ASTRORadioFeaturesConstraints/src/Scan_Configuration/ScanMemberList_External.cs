/*
 * Validates scan list member records. Each public static method is a constraint that its
 * attributes bind to the zone or channel reference node of a scan member. It returns true to
 * accept the candidate record; otherwise it usually sends an error code on a node through
 * SendInvalidError and returns false. Most channel rules first read the general scan type of the
 * owning scan list and check only for the one type they govern, accepting the other listed types
 * and rejecting any other value. Private helpers follow references from a member to its channel,
 * personality, frequency option, trunking system and fixed network equipment record, and several
 * rules loop over self.RecSet while skipping self.Parent, the member holding the node. Methods
 * whose names end in 7155 or 717 mostly mirror another rule under a different ProductCPVersion
 * value, and either consult a dynamic zone scan capability flag, skip members that
 * IsDynamicAndBlank reports, or use another data profile test.
 */
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Utility;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.Scan_Configuration
{
    /// <summary>
    /// The class holds no fields. Every rule works only on the node and record passed in and on the
    /// records reachable from them through reference fields and record sets.
    /// </summary>
    [ConstraintSettingClass("ScanMemberList", ConstraintLevel.Mid)]
    public static class ScanMemberList_External
    {
        #region Valid_Record (scan_list_member)

        /// <summary>
        /// Hosted on the zone reference of a scan member. The host node itself is the zone field,
        /// and record is the zone record being proposed for it. The result is whatever IsZoneValid
        /// decides for that candidate, so a null candidate is accepted and any rejection has
        /// already sent its error on the zone field.
        /// </summary>
        [HostNode("Valid_Record", "ScanLstScanListZone_A9718")]
        [ReferSet("Zones")]
        [ProductCPVersion(Version = "-14.00.00")]
        [ConsException(Source = ConsExceptionType.ConstraintExpress)]
        public static bool ConIsScanZoneMbrRecRefValid(INode self, IRecord record)
        {
            // The node is cast with as, so the helper receives the same object that later sends
            // errors and supplies RecSet, Parent and the scan list record.
            IRefField zone = self as IRefField;
            return IsZoneValid(zone, record);
        }

        /// <summary>
        /// Same as ConIsScanZoneMbrRecRefValid, but it carries the 14.00.00 version value and an
        /// extra VirtualRadioOptions refer set. It delegates to IsZoneValid_7155, which still
        /// accepts a dynamic zone when the radio-wide dynamic zone scan capability flag is set.
        /// </summary>
        [ProductCPVersion(Version = "14.00.00")]
        [ReferSet("Zones")]
        [ReferSet("VirtualRadioOptions")]
        [HostNode("Valid_Record", "ScanLstScanListZone_A9718")]
        [ConsException(Source = ConsExceptionType.ConstraintExpress)]
        public static bool ConIsScanZoneMbrRecRefValid_7155(INode self, IRecord record)
        {
            IRefField zone = self as IRefField;
            return IsZoneValid_7155(zone, record);
        }

        /// <summary>
        /// Decides whether the channel reference of a member applies at all. It returns false only
        /// when the sibling zone field has a selected zone whose dynamic zone enable flag is true.
        /// A member with no zone selected, or with a non-dynamic zone, keeps its channel field
        /// applicable.
        /// </summary>
        [HostNode("Applicable", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ProductCPVersion(Version = "-14.00.00")]
        public static bool ConScanMrbZnIsNotUnassigned(INode self)
        {
            // The channel node reads its sibling zone field in the same member record, so the
            // answer follows the zone chosen in that row.
            IRefField zone = self.GetSibling("ScanLstScanListZone_A9718") as IRefField;
            if (zone.SelRecord != null)
                if ((zone.SelRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value)
                    return false;
            return true;
        }
        
        /// <summary>
        /// Version of the applicability rule that consults the radio-wide dynamic zone scan
        /// capability. Example: dynamic zone true and capability false gives false; dynamic zone
        /// true and capability true gives true, so the channel field stays usable on a dynamic
        /// zone.
        /// </summary>
        [HostNode("Applicable", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("VirtualRadioOptions")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConScanMrbZnIsNotUnassigned_7155(INode self)
        {
            IRefField zone = self.GetSibling("ScanLstScanListZone_A9718") as IRefField;
            // The option record is read before the zone is checked, so the VirtualRadioOptions
            // record and its capability field must exist even when no zone is selected.
            IRecord virtualOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IBoolField wideDynamicZoneScanCapability = virtualOption.GetField("RadWideLabtoolDynamicZoneScanCapability_42749") as IBoolField;

            if (zone.SelRecord != null)
                if ((zone.SelRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField).Value && !wideDynamicZoneScanCapability.Value)
                    return false;
            return true;
        }

        /// <summary>
        /// Rejects a channel when the zone chosen in the same member fails the zone rules. The
        /// check runs on the zone that the sibling field currently selects, not on the candidate
        /// channel record. Passing zone.SelRecord makes IsZoneValid accept an empty zone. On
        /// failure IsZoneValid has already sent its own error on the zone field, and this method
        /// adds a wrong-zone error on the channel node.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        [ProductCPVersion(Version = "-14.00.00")]
        [ConsException(Source = ConsExceptionType.ConstraintExpress)]
        public static bool ConIsScanChanMbrRecRefValid_Zone(INode self, IRecord record)
        {
            //--no need to validate when node is unassigned--
            IRefField zone = self.GetSibling("ScanLstScanListZone_A9718") as IRefField;
                        
            //--valid zone should exist in record--
            if (!IsZoneValid(zone, zone.SelRecord))
            {
                //--"Selected channel is in wrong zone."--
                self.SendInvalidError(CPSErrorCodes.ScanMemberListSelChannelWrongZoneErrorID);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same flow as ConIsScanChanMbrRecRefValid_Zone, but it calls IsZoneValid_7155, so a
        /// dynamic zone passes when the capability flag allows it. Any other zone failure still
        /// adds the wrong-zone error on the channel node.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("VirtualRadioOptions")]
        [ConsException(Source = ConsExceptionType.ConstraintExpress)]
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConIsScanChanMbrRecRefValid_Zone_7155(INode self, IRecord record)
        {
            //--no need to validate when node is unassigned--
            IRefField zone = self.GetSibling("ScanLstScanListZone_A9718") as IRefField;

            //--valid zone should exist in record--
            if (!IsZoneValid_7155(zone, zone.SelRecord))
            {
                //--"Selected channel is in wrong zone."--
                self.SendInvalidError(CPSErrorCodes.ScanMemberListSelChannelWrongZoneErrorID);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Caps the candidate channel's record number for one radio model. The check applies only
        /// when UtilityMack.IsProductModelIdEqual reports that the VirtualRadioModel option record
        /// matches the model id string passed to it; other models accept any channel.
        /// </summary>
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("VirtualRadioModel")]
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        public static bool ConIsScanChanMbrRecRefValid_M(INode self, IRecord record)
        {
            IRecord vritrualOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioModel");

            // Worked numbers: RecNum 47 gives 48, which is not above 48, so it passes. RecNum 48
            // gives 49 and sends the full-list error.
            if (UtilityMack.IsProductModelIdEqual("APX3000", vritrualOption) && record.RecNum + 1 > 48)
            {
                self.SendInvalidError(CPSErrorCodes.ScanListFull48ChannelErrorID);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rejects voting scan on a dynamic zone. With a selected dynamic zone, the scan list's
        /// general scan type must not be voting scan. A non-dynamic zone passes. When no zone is
        /// selected the method returns false without sending any error, so the candidate is refused
        /// silently.
        /// </summary>
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("ScanList")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConIsScanChanMbrRecRefValid_DynamicZoneScan7155(INode self, IRecord record)
        {
            IRefField zn = self.GetSibling("ScanLstScanListZone_A9718") as IRefField;
            if (zn.SelRecord != null)
            {
                IBoolField dynamicZoneScanning = zn.SelRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
                if (dynamicZoneScanning.Value)
                {
                    // The scan list's scan type is read only on the dynamic-zone path, so a
                    // non-dynamic zone never touches the ScanList record.
                    IListField genScanType = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058") as IListField;
                    if (genScanType.Value != ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
                        return true;
                    self.SendInvalidError(CPSErrorCodes.VotingScanNotAllowForDynamicZone);
                    return false;
                }
            }
            else
            { // no zone selected, not allowed to configure dynamic zone scan
                return false;
            }
            return true;
        }
        /// <summary>
        /// Governs only the conventional scan type. The candidate channel must be of type ID_CNV.
        /// If its personality reference points into the ASTROConvPersonality set, the talkgroup
        /// prepend rule in IsASTROTalkgroupIDPrepend must also hold. The other three listed scan
        /// types are accepted untouched, and any other scan type value is rejected without an
        /// error.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("Channel")]
        [ReferSet("ScanList")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("ConventionalFreqOptions")]
        public static bool ConIsScanChanMbrRecRefValid_Conventional(INode self, IRecord record)
        {
            // The casts here are direct, so a field of another type would throw instead of
            // yielding null. ConsException is not applied to this method.
            IListField genScanType = (IListField)self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058");
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                //--channel type should be 'Analog'--
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListOnlyAnalogChannelErrorID);
                    return false;
                }
                else
                {
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
                    {
                        return true;
                    }                    
                    // The option record is fetched only on this path and is used solely to read
                    // the option flag that gates the prepend check.
                    IRecord virtualOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                    if (!IsASTROTalkgroupIDPrepend(self, channelConvPerSelRecord, record, virtualOption))
                    {
                        return false;
                    }                    
                    return true;
                }
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }

            // Reached only when the scan type matches none of the four listed keys. The false
            // result comes with no error message.
            return false;
        }

        /// <summary>
        /// Same checks as ConIsScanChanMbrRecRefValid_Conventional, plus an early accept from the
        /// two-argument IsDynamicAndBlank. That accept applies when the member's zone is dynamic
        /// and the candidate channel record's ChannelsActiveChannel flag is false.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        [ReferSet("ScanList")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("ConventionalFreqOptions")]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConIsScanChanMbrRecRefValid_Conventional_7155(INode self, IRecord record)
        {
            IListField genScanType = (IListField)self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058");
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                // Example: a dynamic zone and a candidate channel whose ChannelsActiveChannel is
                // false return true before the channel type is read, so even a non-analog
                // placeholder channel is accepted.
                if (IsDynamicAndBlank(self, record))
                    return true;
                //--channel type should be 'Analog'--
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListOnlyAnalogChannelErrorID);
                    return false;
                }
                else
                {
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
                    {
                        return true;
                    }
                    IRecord virtualOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                    if (!IsASTROTalkgroupIDPrepend(self, channelConvPerSelRecord, record, virtualOption))
                    {
                        return false;
                    }

                    return true;
                }
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Data profile rule for the conventional scan type. It runs the analog-type and
        /// ASTROConvPersonality gates, then defers to IsDataProfileValid. When that helper fails,
        /// it has already sent its error, and control falls out of the branch to the final return
        /// false.
        /// </summary>
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        [ReferSet("ScanList")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("DataProfiles")]
        [ReferSet("VirtualRadioOptions")]
        [ProductCPVersion(Version = "-15.00.00")]
        public static bool ConIsScanChanMbrRecRefValid_Conventional_DataProfiles(INode self, IRecord record)
        {
            IListField genScanType = (IListField)self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058");
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                //--channel type should be 'Analog'--
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListOnlyAnalogChannelErrorID);
                    return false;
                }
                else
                {
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
                    {
                        return true;
                    }

                    // The option record is fetched here only to pass along. The helper reads its
                    // LTE operation flag as the first gate.
                    IRecord virtualOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                    #region [Method four steps]
                    //--Function: if the scan member list setting is Conv/voting scan/multi-system scan, then data profile shouldn't contain 'Broadband'/'Broadband LTE'

                    //--If none of the IIs configured uses a data profile with the boradband enabled, there are no constraints to check for it. 
                    //--If all the IIs configured uses a data profile with the broadband disabled, there are no constraints to check for it. 

                    //--scan list setting is Conv/voting scan/multi-system scan, iterate all ChEle, if the broadband is enabled for one conventional channel and the Interference channel flag is set to Yes (active) error.

                    //--Step 1: Iterate all II: 
                    //--Step 2:     if the scan list setting is Conv/voting scan/multi-system scan && the channel type is Analog && the signaling system is ASTRO system && the data profile setting for
                    //   the Analog channel is Broadband or Broadband LTE && the corresponding Analog channel 'Interference' flag is YES --> Error.
                    #endregion

                    if (IsDataProfileValid(self, virtualOption, channelConvPerSelRecord, record))
                        return true;
                }
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }
            // Reached both for an unlisted scan type, with no error, and after IsDataProfileValid
            // fails, when its error has already been sent.
            return false;
        }

        /// <summary>
        /// Mirror of ConIsScanChanMbrRecRefValid_Conventional_DataProfiles carrying the 15.00.00
        /// version value. It calls IsDataProfileValid_717, which guards the system type read and
        /// uses ConstraintUtility.IsDataProfileCnvBrdOrBrdLTE_717 for the broadband test.
        /// </summary>
        [ProductCPVersion(Version = "15.00.00")]
        [ReferSet("ConventionalSystem")]
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("DataProfiles")]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        [ReferSet("ScanList")]
        [ReferSet("ASTROConvPersonality")]
        public static bool ConIsScanChanMbrRecRefValid_Conventional_DataProfiles_717(INode self, IRecord record)
        {
            IListField genScanType = (IListField)self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058");
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                //--channel type should be 'Analog'--
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListOnlyAnalogChannelErrorID);
                    return false;
                }
                else
                {
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
                    {
                        return true;
                    }

                    IRecord virtualOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                    #region [Method four steps]
                    //--Function: if the scan member list setting is Conv/voting scan/multi-system scan, then data profile shouldn't contain 'Broadband'/'Broadband LTE'

                    //--If none of the IIs configured uses a data profile with the boradband enabled, there are no constraints to check for it. 
                    //--If all the IIs configured uses a data profile with the broadband disabled, there are no constraints to check for it. 

                    //--scan list setting is Conv/voting scan/multi-system scan, iterate all ChEle, if the broadband is enabled for one conventional channel and the Interference channel flag is set to Yes (active) error.

                    //--Step 1: Iterate all II: 
                    //--Step 2:     if the scan list setting is Conv/voting scan/multi-system scan && the channel type is Analog && the signaling system is ASTRO system && the data profile setting for
                    //   the Analog channel is Broadband or Broadband LTE && the corresponding Analog channel 'Interference' flag is YES --> Error.
                    #endregion

                    if (IsDataProfileValid_717(self, virtualOption, channelConvPerSelRecord, record))
                        return true;
                }
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }
            // As in the earlier variant, false here means either an unlisted scan type or a data
            // profile rejection already reported.
            return false;
        }

        /// <summary>
        /// Member-count rule for the conventional scan type. An analog channel with an
        /// ASTROConvPersonality personality is passed to ValidateSystemAndFreqOptionCount, which
        /// counts the other members' personalities and frequency options against the limits of
        /// three mixed personalities and 30 entries.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        [ReferSet("ScanList")]
        [ReferSet("ASTROConvPersonality", Optional = true)]
        [ReferSet("ConventionalFreqOptions", Optional = true)]
        [ConsException(Source = ConsExceptionType.ConstraintExpress)]
        public static bool ConIsScanChanMbrRecRefValid_Conventional_FreqOption(INode self, IRecord record)
        {
            IListField genScanType = (IListField)self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058");
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                //--channel type should be 'Analog'--
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListOnlyAnalogChannelErrorID);
                    return false;
                }
                else
                {
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
                    {
                        return true;
                    }

                    // The counting helper sends its own error message. This method only forwards
                    // the false result.
                    if (!ValidateSystemAndFreqOptionCount(self, channelConvPerSelRecord))
                        return false;
                }
                // Both an analog channel with a non-conventional or empty personality and one that
                // passes the count checks end here.
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Version of the conventional count rule that also hands the candidate channel record to
        /// ValidateSystemAndFreqOptionCount_7155. That helper can then treat a dynamic-and-blank
        /// candidate as a single plain member, and skip the mixed-personality limits for it.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [ProductCPVersion(Version = "14.00.00")]
        [ReferSet("Zones")]
        [ReferSet("ConventionalFreqOptions", Optional = true)]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("ScanList")]
        [ReferSet("ASTROConvPersonality", Optional = true)]
        [ReferSet("Channel")]
        [ConsException(Source = ConsExceptionType.ConstraintExpress)]
        public static bool ConIsScanChanMbrRecRefValid_Conventional_FreqOption_7155(INode self, IRecord record)
        {
            IListField genScanType = (IListField)self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058");
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                //--channel type should be 'Analog'--
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListOnlyAnalogChannelErrorID);
                    return false;
                }
                else
                {
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
                    {
                        return true;
                    }

                    // The extra record argument lets the helper run IsDynamicAndBlank on the
                    // candidate channel itself, not just on the other members.
                    if (!ValidateSystemAndFreqOptionCount_7155(self, channelConvPerSelRecord, record))
                        return false;
                }
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Governs only voting scan. The candidate must be an analog ID_CNV channel. When its
        /// personality comes from ASTROConvPersonality, that personality must not have mixed vote
        /// scan enabled, as judged by PersonalityTypeValid. The other listed scan types pass, and
        /// an unlisted one is rejected without an error.
        /// </summary>
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("ScanList")]
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        [ReferSet("ASTROConvPersonality", Optional = true)]
        public static bool ConIsScanChanMbrRecRefValid_VotingScan(INode self, IRecord record)
        {
            IListField genScanType = (IListField)self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058");
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                //--channel type should be 'Analog'--
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListOnlyAnalogChannelErrorID);
                    return false;
                }
                else
                {
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
                    {
                        return true;
                    }

                    // PersonalityTypeValid fails only when the mixed vote scan field exists and is
                    // true. A personality lacking that field is accepted.
                    if (!PersonalityTypeValid(channelConvPerSelRecord))
                    {
                        self.SendInvalidError(CPSErrorCodes.ScanMemberConvPerEnableMixedErrorID);
                        return false;
                    }
                    return true;
                }
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }

            // An unlisted scan type is rejected here without an error.
            return false;

        }

        /// <summary>
        /// Band rule for voting scan on radios with the DVRS hardware flag set. Only the first
        /// record of the top-level DVRSWide set is consulted. When its hardware enable flag is
        /// false the candidate passes untouched. Otherwise ValidateChannelBand checks that the
        /// candidate's Rx and Tx bands agree and match those of the earlier members.
        /// </summary>
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("ConventionalFreqOptions")]
        [ReferSet("VirtualRadioOptions")]
        [ReferSet("RxFrequencySplit")]
        [ReferSet("TxFrequencySplit")]
        [ReferSet("DVRSWide")]
        [ReferSet("RadioWide")]
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        [ReferSet("ScanList")]
        [ReferSet("ASTROConvPersonality")]
        public static bool ConIsScanChanMbrRecRefValid_VotingScan_DVRS(INode self, IRecord record)
        {
            IListField genScanType = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058") as IListField;
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                IRecord virtualOption = self.GetRadioIdentityModelOptionRecord(
                    "VirtualRadioOptions");
                // Indexing [0] requires the DVRSWide record set to hold at least one record.
                IRecSet recSetDVRSSystemMax = self.GetRecSetOfTopLevel("DVRSWide");
                IBoolField dVRSHardwareCapable = recSetDVRSSystemMax[0].GetField(
                    "RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
                if (dVRSHardwareCapable.Value)
                {
                    return ValidateChannelBand(self, virtualOption, record);
                }

                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }
            return false;
        }

        /*if the scan list setting is 'Voting Scan' and the channel setting is 'ASTROTalkgroupID' prepend, 
        the talkgroup should follow the 'ASTROTalkgroupID' Tx control and 'ASTROTalkgroupID' options 
        setting in F115_IO_Allow_ASTROTalkgroupID constraint .*/
        //if the scan list setting is not 'Voting Scan' then no check needed.
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("ScanList")]
        [ReferSet("Channel")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("ConventionalFreqOptions")]
        [ReferSet("VirtualRadioOptions")]
        public static bool ConIsScanChanMbrRecRefValid_VotingScan_ASTROTalkgroup(INode self, IRecord record)
        {
            // Talkgroup prepend rule for voting scan, described by the comment above. An analog
            // channel with an ASTROConvPersonality personality is checked by
            // IsASTROTalkgroupIDPrepend. The check is skipped when the scan list has advanced Tx
            // steering or the personality is receive only. A non-analog channel sends the
            // analog-only error.
            IListField genScanType = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058") as IListField;
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                //--channel type should be 'Analog'--
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListOnlyAnalogChannelErrorID);
                    return false;
                }
                else
                {
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
                    {
                        return true;
                    }

                    // The virtual option record is fetched before the exemption test, so
                    // VirtualRadioOptions is read even when the check is then skipped.
                    IRecord virtualOption = self.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
                    IBoolField rxOnly = channelConvPerSelRecord.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;

                    // Advanced Tx steering is a property of the whole scan list, not of the
                    // member, so setting it exempts every member at once.
                    IBoolField advancedTxSteering = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstAdvancedTxSteering_A9572") as IBoolField;
                    //--with advanced Tx steering or a receive only personality, the check is not applicable--
                    if (advancedTxSteering.Value || rxOnly.Value)
                    {
                        return true;
                    }

                    if (!IsASTROTalkgroupIDPrepend(self, channelConvPerSelRecord, record, virtualOption))
                    {
                        return false;
                    }
                }
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }

            // An unlisted scan type is rejected here without an error.
            return false;
        }

        //--For 'Voting Scan': with advanced Tx steering or a receive only personality, PL/PL and automatic scan must be disabled;
        //--otherwise the Tx settings of the selected frequency option must match those of the other scan members.
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("ScanList")]
        [ReferSet("Channel")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("ConventionalFreqOptions")]
        [ConsException(Source = ConsExceptionType.ConstraintExpress)]
        public static bool ConIsScanChanMbrRecRefValid_VotingScan_GlobalFreq(INode self, IRecord record)
        {
            // Carries out the voting scan rule stated above. Unlike the other voting rules, the
            // analog check has no else branch, so execution continues after it. A channel with no
            // frequency option selected passes before any Tx comparison is made. The receive-only
            // or advanced-steering case returns before ValidateTxFieldsInFreqOption is called.
            IListField genScanType = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058") as IListField;
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                //--channel type should be 'Analog'--
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListOnlyAnalogChannelErrorID);
                    return false;
                }

                IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                //--valid channel personallity respond to CurReferSetType--
                if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
                {
                    return true;
                }

                // GetChannelFreqOption follows the channel's conventional channel reference field.
                // A null result means there are no Tx values to compare.
                IRecord cnvFreqOption = GetChannelFreqOption(record);
                if (cnvFreqOption == null)
                {
                    return true;
                }

                IBoolField rxOnly = channelConvPerSelRecord.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;
                IBoolField advancedTxSteering = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstAdvancedTxSteering_A9572") as IBoolField;
                if (advancedTxSteering.Value || rxOnly.Value)
                {
                    // In this exempt case the frequency option's user-selectable PLMPL flag and
                    // the personality's automatic scan flag must both be false, or the personality
                    // error is sent.
                    if (IsPLMPLandAutoScanDisabled(channelConvPerSelRecord, cnvFreqOption))
                    {
                        return true;
                    }
                    self.SendInvalidError(CPSErrorCodes.ConvChannelPersonalityErrorID);
                    return false;
                }
                // By this point rxOnly.Value is false, because the true case returned above. The
                // receive-only term inside the helper therefore does not force a frequency
                // mismatch for calls from here.
                return ValidateTxFieldsInFreqOption(self, cnvFreqOption, channelConvPerSelRecord, rxOnly);
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }

            return false;
        }

        //--For 'Priority Monitor': only trunking channels of the scan list's trunking system are allowed.
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("ScanList")]
        [ReferSet("Channel")]
        [ReferSet("ASTROConvPersonality", Optional = true)]
        [ReferSet("CommonTypeIITrunkingPersonality", Optional = true)]
        [ReferSet("ASTRO25TrunkingPersonality", Optional = true)]
        [ReferSet("CommonTypeIITrunkingTalkgroup", Optional = true)]
        [ReferSet("ASTRO25TrunkingTalkgroup", Optional = true)]
        [ReferSet("CommonTypeIIFNETalkgroup", Optional = true)]
        [ReferSet("ASTRO25FNETalkgroup", Optional = true)]
        [ReferSet("CommonTypeIITrunkingSystem", Optional = true)]
        [ReferSet("ASTRO25TrunkingSystem", Optional = true)]
        [ReferSet("ASTRO25FixedNetworkEquipment", Optional = true)]
        [ReferSet("CommonTypeIIFixedNetworkEquipment", Optional = true)]
        [ProductCPVersion(Version = "-14.00.00")]
        public static bool ConIsScanChanMbrRecRefValid_PriorityMon(INode self, IRecord record)
        {
            // Priority monitor rule, following the comment above. Step by step: the channel must
            // be of type ID_TRK; empty or conventional personalities pass; a scan list with no
            // trunking system selected passes; dynamic talkgroups are refused; an unresolved FNE
            // talkgroup passes; and the personality's trunking system must be the scan list's
            // system and pass the coverage type test.
            IListField genScanType = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058") as IListField;
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                //--channel type should be 'Trunking'--
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberPriorityMonOnlyTrunkingChannelErrorID);
                    return false;
                }

                IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                IRecord trkPerSelRecord = channelPersonality.SelRecord;
                // This test is the reverse of the conventional rules: here an ASTROConvPersonality
                // personality is accepted without further checks, because only trunking
                // personalities lead to a trunking system.
                if (trkPerSelRecord == null || channelPersonality.CurReferSetType == "ASTROConvPersonality")
                {
                    return true;
                }

                // ScanLstGeneralRecord_A8921 is the scan list's own system reference; it is what
                // each member's trunking system is compared against.
                IRefField scanListSystem = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralRecord_A8921") as IRefField;
                IRecord scanListSystemSelRecord = scanListSystem.SelRecord;
                if (scanListSystemSelRecord == null)
                {
                    return true;
                }

                IRefField channelTalkgroup = (IRefField)record.GetField("ZnChanCfgChannelsTalkgroup_A9276");
                //--if trunking channel is associated with a dynamic talkgroup, then give an error--
                if (channelTalkgroup.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_ATG.Key ||
                    channelTalkgroup.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberTrunkingDynamicError);
                    return false;
                }
                IRecord trkTalkGroupSelRecord = GetFneTalkgroupSelRecordByTrkChannelTalkgroup(channelTalkgroup);
                if (trkTalkGroupSelRecord == null)
                {
                    return true;
                }
                IRecord trkSysSelRecord = GetTrkSysSelRecordByTrkPer(trkPerSelRecord);
                // Both sides are IRecord interface values, so != compares object references. Two
                // distinct record objects describing the same system count as different.
                if (scanListSystemSelRecord != trkSysSelRecord)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListSelTrkChannelWrongZoneErrorID);
                    return false;
                }
                // CheckWithCoverageType only restricts systems whose coverage type is
                // ID_INTERWACNROAMING. For other coverage types this step passes.
                if (!CheckWithCoverageType(scanListSystemSelRecord, trkTalkGroupSelRecord))
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListSameSystemErrorID);
                    return false;
                }
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Version of the priority monitor rule that first accepts a dynamic-and-blank candidate
        /// through the two-argument IsDynamicAndBlank. The trunking-type, system and coverage
        /// checks are otherwise identical.
        /// </summary>
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("ScanList")]
        [ReferSet("Channel")]
        [ReferSet("ASTROConvPersonality", Optional = true)]
        [ReferSet("CommonTypeIITrunkingPersonality", Optional = true)]
        [ReferSet("ASTRO25TrunkingPersonality", Optional = true)]
        [ReferSet("CommonTypeIITrunkingTalkgroup", Optional = true)]
        [ReferSet("ASTRO25TrunkingTalkgroup", Optional = true)]
        [ReferSet("CommonTypeIIFNETalkgroup", Optional = true)]
        [ReferSet("ASTRO25FNETalkgroup", Optional = true)]
        [ReferSet("CommonTypeIITrunkingSystem", Optional = true)]
        [ReferSet("ASTRO25TrunkingSystem", Optional = true)]
        [ReferSet("ASTRO25FixedNetworkEquipment", Optional = true)]
        [ReferSet("CommonTypeIIFixedNetworkEquipment", Optional = true)]
        [ProductCPVersion(Version = "14.00.00")]
        public static bool ConIsScanChanMbrRecRefValid_PriorityMon_7155(INode self, IRecord record)
        {
            IListField genScanType = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058") as IListField;
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                // Because this accept comes before the type check, a placeholder channel on a
                // dynamic zone passes even if it is not a trunking channel.
                if (IsDynamicAndBlank(self, record))
                    return true;
                //--channel type should be 'Trunking'--
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberPriorityMonOnlyTrunkingChannelErrorID);
                    return false;
                }

                IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                IRecord trkPerSelRecord = channelPersonality.SelRecord;
                if (trkPerSelRecord == null || channelPersonality.CurReferSetType == "ASTROConvPersonality")
                {
                    return true;
                }

                IRefField scanListSystem = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralRecord_A8921") as IRefField;
                IRecord scanListSystemSelRecord = scanListSystem.SelRecord;
                if (scanListSystemSelRecord == null)
                {
                    return true;
                }

                IRefField channelTalkgroup = (IRefField)record.GetField("ZnChanCfgChannelsTalkgroup_A9276");
                //--if trunking channel is associated with a dynamic talkgroup, then give an error--
                if (channelTalkgroup.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_ATG.Key ||
                    channelTalkgroup.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberTrunkingDynamicError);
                    return false;
                }
                IRecord trkTalkGroupSelRecord = GetFneTalkgroupSelRecordByTrkChannelTalkgroup(channelTalkgroup);
                if (trkTalkGroupSelRecord == null)
                {
                    return true;
                }
                IRecord trkSysSelRecord = GetTrkSysSelRecordByTrkPer(trkPerSelRecord);
                if (scanListSystemSelRecord != trkSysSelRecord)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListSelTrkChannelWrongZoneErrorID);
                    return false;
                }
                if (!CheckWithCoverageType(scanListSystemSelRecord, trkTalkGroupSelRecord))
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListSameSystemErrorID);
                    return false;
                }
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Conventional-channel half of the multi-system talkgroup rule. Analog channels with an
        /// ASTROConvPersonality personality must not have mixed vote scan enabled, and fewer than
        /// ten other members may carry such personalities. Trunking channels pass here, since the
        /// trunking half checks them. Any other channel type sends the channel type error.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("ScanList")]
        [ReferSet("Channel")]
        [ReferSet("Zones")]
        [ReferSet("ASTROConvPersonality", Optional = true)]
        [ProductCPVersion(Version = "-14.00.00")]
        [ConsException(Source = ConsExceptionType.ConstraintExpress)]
        public static bool ConIsScanChanMbrRecRefValid_MultiSystem_ConventionalChannel(INode self, IRecord record)
        {
            IListField genScanType = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058") as IListField;
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                //--Steps for culling out which constraints are part of multi-system scanning:
                //1. Verify the channel type selected is "Analog or Trunking" : Applicable for both Channel types
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    //2. verify the "ASTROConvPersonality" is not null 
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
                    {
                        return true;
                    }
                    //3. Verify the channel personality does not have "Mixed" enabled
                    if (!PersonalityTypeValid(channelConvPerSelRecord))
                    {
                        self.SendInvalidError(CPSErrorCodes.ScanMemberMultiSystemConvPerEnableMixedErrorID);
                        return false;
                    }
                    //4. verify the number of other conventional channels does not reach 10
                    IRecord channelConvPerTemp = null;
                    int convPerCount = 0;
                    // self.RecSet holds every member record of this scan list, and self.Parent is
                    // the member that owns this channel node, so the loop counts only the other
                    // members.
                    foreach (IRecord scanMemberListRecord in self.RecSet)
                    {
                        if (self.Parent != scanMemberListRecord)
                        {
                            // GetConvPer returns a personality only for members whose channel
                            // points into ASTROConvPersonality, so trunking and empty members are
                            // not counted.
                            channelConvPerTemp = GetConvPer(scanMemberListRecord);
                            if (channelConvPerTemp != null)
                            {
                                convPerCount++;
                                // Worked numbers: nine other conventional members leave the count
                                // at 9 and pass. A tenth raises it to 10 and sends the
                                // maximum-number error, stopping the loop.
                                if (convPerCount >= 10)
                                {
                                    self.SendInvalidError(CPSErrorCodes.ScanMemberConvPerMaximumNumberMixedErrorID);
                                    return false;
                                }
                            }
                        }
                    }

                    return true;
                }
                else if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
                {
                    return true;
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberChannelTypeErrorID);
                    return false;
                }
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Version of the multi-system conventional rule. It accepts a dynamic-and-blank candidate
        /// up front, and it leaves out of the count of ten any other member that the one-argument
        /// IsDynamicAndBlank reports.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [ProductCPVersion(Version = "14.00.00")]
        [ConsException(Source = ConsExceptionType.ConstraintExpress)]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("ScanList")]
        [ReferSet("Channel")]
        [ReferSet("ASTROConvPersonality", Optional = true)]
        public static bool ConIsScanChanMbrRecRefValid_MultiSystem_ConventionalChannel_7155(INode self, IRecord record)
        {
            IListField genScanType = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058") as IListField;
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                if (IsDynamicAndBlank(self, record))
                    return true;
                //--Steps for culling out which constraints are part of multi-system scanning:
                //1. Verify the channel type selected is "Analog or Trunking" : Applicable for both Channel types
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    //2. verify the "ASTROConvPersonality" is not null 
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
                    {
                        return true;
                    }
                    //3. Verify the channel personality does not have "Mixed" enabled
                    if (!PersonalityTypeValid(channelConvPerSelRecord))
                    {
                        self.SendInvalidError(CPSErrorCodes.ScanMemberMultiSystemConvPerEnableMixedErrorID);
                        return false;
                    }
                    //4. verify the number of other conventional channels does not reach 10
                    IRecord channelConvPerTemp = null;
                    int convPerCount = 0;
                    foreach (IRecord scanMemberListRecord in self.RecSet)
                    {
                        if (self.Parent != scanMemberListRecord)
                        {
                            channelConvPerTemp = GetConvPer(scanMemberListRecord);
                            if (channelConvPerTemp != null)
                            {
                                // The one-argument overload reads this member's own zone and
                                // channel selections, not the candidate's, so placeholder rows on
                                // dynamic zones do not use up any of the ten slots.
                                if (IsDynamicAndBlank(scanMemberListRecord))
                                    continue;
                                convPerCount++;
                                if (convPerCount >= 10)
                                {
                                    self.SendInvalidError(CPSErrorCodes.ScanMemberConvPerMaximumNumberMixedErrorID);
                                    return false;
                                }
                            }
                        }
                    }

                    return true;
                }
                else if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
                {
                    return true;
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberChannelTypeErrorID);
                    return false;
                }
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Talkgroup prepend rule for multi-system talkgroup scan. An analog channel with an
        /// ASTROConvPersonality personality always goes through IsASTROTalkgroupIDPrepend. Unlike
        /// the voting scan version, there is no exemption for advanced Tx steering or receive-only
        /// personalities. Trunking channels pass, and other channel types send the channel type
        /// error.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        [ReferSet("ScanList")]
        [ReferSet("ASTROConvPersonality")]
        [ReferSet("ConventionalFreqOptions")]
        [ReferSet("VirtualRadioOptions")]
        public static bool ConIsScanChanMbrRecRefValid_MultiSystem_ConventionalChannel_ASTROTalkgroup(INode self, IRecord record)
        {
            IListField genScanType = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058") as IListField;
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                //--Steps for culling out which constraints are part of multi-system scanning:
                //1. Verify the channel type selected is "Analog or Trunking" : Applicable for both Channel types
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    //2. verify the "ASTROConvPersonality" is not null 
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
                    {
                        return true;
                    }

                    IRecord virtualOption = self.GetRadioIdentityModelOptionRecord(
                        "VirtualRadioOptions");
                    // The helper sends its own error when the talkgroup check fails, so only the
                    // result is forwarded here.
                    if (!IsASTROTalkgroupIDPrepend(self, channelConvPerSelRecord, record, virtualOption))
                    {
                        return false;
                    }
                    return true;
                }
                else if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
                {
                    return true;
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberChannelTypeErrorID);
                    return false;
                }
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }

            return false;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("ScanList")]
        [ReferSet("ASTRO25FNETalkgroup", Optional = true)]
        [ReferSet("ASTRO25TrunkingSystem", Optional = true)]
        [ReferSet("CommonTypeIITrunkingSystem", Optional = true)]
        [ReferSet("ASTRO25FixedNetworkEquipment", Optional = true)]
        [ReferSet("CommonTypeIIFixedNetworkEquipment", Optional = true)]
        [ProductCPVersion(Version = "-14.00.00")]
        [ReferSet("Zones")]
        [ReferSet("Channel")]
        [ReferSet("CommonTypeIITrunkingPersonality", Optional = true)] 
        [ReferSet("ASTRO25TrunkingPersonality", Optional = true)] 
        [ReferSet("CommonTypeIITrunkingTalkgroup", Optional = true)] 
        [ReferSet("ASTRO25TrunkingTalkgroup", Optional = true)] 
        [ReferSet("CommonTypeIIFNETalkgroup", Optional = true)] 
        [ConsException(Source = ConsExceptionType.ConstraintExpress)]
        public static bool ConIsScanChanMbrRecRefValid_MultiSystem_TrunkingChannel(INode self, IRecord record)
        {
            // Trunking half of the multi-system talkgroup rule. Analog channels pass here. A
            // trunking channel must not use a dynamic talkgroup. When the FNE talkgroup resolves,
            // it must pass the coverage type test against the personality's trunking system.
            // Finally ValidatedTrunkingSystem limits the number of distinct systems and the number
            // of channels on this system.
            IListField genScanType = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058") as IListField;
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                //--Steps for culling out which constraints are part of multi-system scanning:
                //1. Verify the channel type selected is "Analog or Trunking" : Applicable for both Channel types
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    return true;
                }
                else if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
                {
                    //2. verify the trunking personality is not null 
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType == "ASTROConvPersonality")
                    {
                        return true;
                    }

                    IRefField channelTalkgroup = (IRefField)record.GetField("ZnChanCfgChannelsTalkgroup_A9276");
                    //--if trunking channel is associated with a dynamic talkgroup, then give an error--
                    if (channelTalkgroup.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_ATG.Key ||
                        channelTalkgroup.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key)
                    {
                        self.SendInvalidError(CPSErrorCodes.ScanMemberTrunkingDynamicError);
                        return false;
                    }
                    IRecord trkTalkGroupSelRecord = GetFneTalkgroupSelRecordByTrkChannelTalkgroup(channelTalkgroup);
                    if (trkTalkGroupSelRecord == null)
                    {
                        return true;
                    }
                    // Unlike the priority monitor rule, no scan list system is compared here. The
                    // system comes only from the channel's own personality.
                    IRecord trkSysSelRecord = GetTrkSysSelRecordByTrkPer(channelPersonality.SelRecord);
                    // With no trunking system resolved, the coverage check is skipped but the
                    // count in ValidatedTrunkingSystem still runs, passing null as the system.
                    if (trkSysSelRecord != null)
                    {
                        if (!CheckWithCoverageType(trkSysSelRecord, trkTalkGroupSelRecord))
                        {
                            self.SendInvalidError(CPSErrorCodes.ScanMemberListSameSystemErrorID);
                            return false;
                        }
                    }
                    // When trkSysSelRecord is null, other members whose system also resolves to
                    // null match it in the equality test and add to the 50-channel count. Only
                    // non-null systems enter the distinct-system list.
                    return ValidatedTrunkingSystem(self, trkSysSelRecord);
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberChannelTypeErrorID);
                    return false;
                }
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            return false;
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [ProductCPVersion(Version = "14.00.00")]
        [ConsException(Source = ConsExceptionType.ConstraintExpress)]
        [HostNode("Valid_Record", "ScanLstScanListChannel_A7620")]
        [ReferSet("Zones")]
        [ReferSet("ScanList")]
        [ReferSet("Channel")]
        [ReferSet("CommonTypeIITrunkingPersonality", Optional = true)]
        [ReferSet("ASTRO25TrunkingPersonality", Optional = true)]
        [ReferSet("CommonTypeIITrunkingTalkgroup", Optional = true)]
        [ReferSet("ASTRO25TrunkingTalkgroup", Optional = true)]
        [ReferSet("CommonTypeIIFNETalkgroup", Optional = true)] 
        [ReferSet("ASTRO25FNETalkgroup", Optional = true)] 
        [ReferSet("CommonTypeIITrunkingSystem", Optional = true)]
        [ReferSet("ASTRO25TrunkingSystem", Optional = true)]
        [ReferSet("ASTRO25FixedNetworkEquipment", Optional = true)]
        [ReferSet("CommonTypeIIFixedNetworkEquipment", Optional = true)]
        public static bool ConIsScanChanMbrRecRefValid_MultiSystem_TrunkingChannel_7155(INode self, IRecord record)
        {
            // Version of the multi-system trunking rule. It calls ValidatedTrunkingSystem_7155,
            // which leaves dynamic-and-blank members out of both the distinct-system list and the
            // per-system channel count. The candidate itself is not screened with
            // IsDynamicAndBlank here.
            IListField genScanType = self.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058") as IListField;
            if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_MULTISYSTEMTALKGROUP.Key)
            {
                //--Steps for culling out which constraints are part of multi-system scanning:
                //1. Verify the channel type selected is "Analog or Trunking" : Applicable for both Channel types
                IListField channelType = (IListField)record.GetField("ZnChanCfgChannelsChannelType_A22241");
                if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                {
                    return true;
                }
                else if (channelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
                {
                    //2. verify the trunking personality is not null 
                    IRefField channelPersonality = (IRefField)record.GetField("ZnChanCfgChannelsPersonality_A8698");
                    IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

                    //--valid channel personallity respond to CurReferSetType--
                    if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType == "ASTROConvPersonality")
                    {
                        return true;
                    }

                    IRefField channelTalkgroup = (IRefField)record.GetField("ZnChanCfgChannelsTalkgroup_A9276");
                    //--if trunking channel is associated with a dynamic talkgroup, then give an error--
                    if (channelTalkgroup.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_ATG.Key ||
                        channelTalkgroup.Value == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DYN.Key)
                    {
                        self.SendInvalidError(CPSErrorCodes.ScanMemberTrunkingDynamicError);
                        return false;
                    }
                    IRecord trkTalkGroupSelRecord = GetFneTalkgroupSelRecordByTrkChannelTalkgroup(channelTalkgroup);
                    if (trkTalkGroupSelRecord == null)
                    {
                        return true;
                    }
                    IRecord trkSysSelRecord = GetTrkSysSelRecordByTrkPer(channelPersonality.SelRecord);
                    if (trkSysSelRecord != null)
                    {
                        if (!CheckWithCoverageType(trkSysSelRecord, trkTalkGroupSelRecord))
                        {
                            self.SendInvalidError(CPSErrorCodes.ScanMemberListSameSystemErrorID);
                            return false;
                        }
                    }
                    // The candidate counts as one channel of its own system, because the helper's
                    // counter starts at 1.
                    return ValidatedTrunkingSystem_7155(self, trkSysSelRecord);
                }
                else
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberChannelTypeErrorID);
                    return false;
                }
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_CONVENTIONAL.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }
            else if (genScanType.Value == ScanLstGeneralScanType_A9058_Lov.ID_PRIORITYMON.Key)
            {
                return true;
            }
            return false;
        }

        #endregion
        #region  ExternalConstraint

        /// <summary>
        /// Checks a talkgroup against a trunking system only when the system's fixed network
        /// equipment has coverage type ID_INTERWACNROAMING. The talkgroup's WACN id must equal the
        /// home WACN id, or be 0, and likewise its system id must equal the system id or be 0.
        /// Example: home WACN id 5 with talkgroup WACN id 0 or 5 passes, while 7 fails. A missing
        /// field skips that comparison.
        /// </summary>
        private static bool CheckWithCoverageType(IRecord trkSysRecord, IRecord trkTalkGroup)
        {
            IListField coverageType = GetCoverageType(trkSysRecord);
            if (coverageType != null && coverageType.Value == TrkSysGeneralCoverageType_A7782_Lov.ID_INTERWACNROAMING.Key)
            {
                // These stay null unless GetTrkTalkGroupFields finds an ASTRO25FNETalkgroup
                // record. For talkgroups from any other set, both comparisons are skipped and the
                // method returns true.
                IIntegerField tgwanid = null;
                IIntegerField tgSystemID = null;

                GetTrkTalkGroupFields(trkTalkGroup, ref tgwanid, ref tgSystemID);
                IIntegerField homeWacnid = null;
                IIntegerField systemID = null;
                // For CommonTypeIIFixedNetworkEquipment only systemID is filled, so only the
                // system id comparison can fail.
                GetTrkSysFields(trkSysRecord, ref homeWacnid, ref systemID);
                if ((tgwanid != null) && (homeWacnid != null))
                {
                    // A talkgroup value of 0 is accepted against any home WACN id.
                    bool wANIDFlag = tgwanid.Value == homeWacnid.Value || tgwanid.Value == 0;
                    if (!wANIDFlag)
                    {
                        return false;
                    }
                }
                if ((tgSystemID != null) && (systemID != null))
                {
                    bool sysIDFlag = tgSystemID.Value == systemID.Value || tgSystemID.Value == 0;
                    if (!sysIDFlag)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion
        #region  InternalMethod

        /// <summary>
        /// Follows a member's channel reference to that channel's personality. It returns the
        /// personality only when it is selected and comes from the ASTROConvPersonality set.
        /// Members with no channel, no personality, or a trunking personality give null.
        /// </summary>
        private static IRecord GetConvPer(IRecord scanMemberListRecord)
        {
            IRefField collectionConv = scanMemberListRecord.GetField("ScanLstScanListChannel_A7620") as IRefField;
            if (collectionConv == null || collectionConv.SelRecord == null)
            {
                //--indicate data shoud be not empty--
                return null;
            }
            IRefField convPer = collectionConv.SelRecord.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;
            if (convPer != null && convPer.SelRecord != null && convPer.CurReferSetType == "ASTROConvPersonality")
            {
                return convPer.SelRecord;
            }
            return null;
        }

        /// <summary>
        /// Returns false only when the personality exists, carries the mixed vote scan field, and
        /// that field is true. A null personality or a missing field counts as valid.
        /// </summary>
        private static bool PersonalityTypeValid(IRecord channelConvPerSelRecord)
        {
            if (channelConvPerSelRecord != null)
            {
                IBoolField convPerEnableMixed = channelConvPerSelRecord.GetField("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;
                if (convPerEnableMixed != null)
                {
                    if (convPerEnableMixed.Value)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Fails only when all four conditions hold and CheckTalkgroupID rejects the frequency
        /// option's talkgroup. The conditions are: the option field read into df is true; the
        /// personality's Rx voice signal type is not ID_NONASTRO; the personality's talkgroup
        /// enable flag is true; and the channel has a frequency option selected. On failure the
        /// error is sent on self.
        /// </summary>
        private static bool IsASTROTalkgroupIDPrepend(INode self, IRecord channelPersonalitySelRecord,
           IRecord channelRecord, IRecord virtualOption)
        {
            IListField receiverSignal = channelPersonalitySelRecord.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044") as IListField;
            // A missing Rx voice signal field makes this false, which switches the whole check off
            // rather than failing it.
            bool receiverVoiceSignalNotNone = receiverSignal != null && receiverSignal.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key;
            IBoolField talkgroupEnable = channelPersonalitySelRecord.GetField("CnvPerASTROTalkgroupOptionsTalkGroupEnable_A9272") as IBoolField;
            //--the option of Cdpdii prepend
            bool talkgroupIsEnable = talkgroupEnable != null && talkgroupEnable.Value;

            // channelRecord is the channel itself, not the scan member, so the frequency option
            // comes straight from the channel's conventional channel reference.
            IRecord frequencyOption = GetChannelFreqOption(channelRecord);
            bool isCdpdii = frequencyOption != null;

            // The direct cast requires the option record to carry this boolean field. When its
            // value is false, the method returns true without looking at the talkgroup.
            IBoolField df = (IBoolField)virtualOption.GetField("RadioInfoLabToolQA00631DvrsPsuActivation_A40166");
            bool supportRegion3 = df.Value;

            if (supportRegion3 && receiverVoiceSignalNotNone && talkgroupIsEnable && isCdpdii)
            {
                //--the talkgroup ID shouldn't be a dynamic one--
                if (!CheckTalkgroupID(frequencyOption))
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberASTROTalkgroupCDPCSettingsFrequencyErrorID);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Zone checks, applied in order, each sending its error on the zone field. A null zone
        /// passes. A dynamic zone is refused. An RSI mode field that exists and is not ID_DISABLED
        /// is refused. Outside voting scan the zone then passes. Under voting scan, every other
        /// member that has a zone selected must use this same zone record.
        /// </summary>
        private static bool IsZoneValid(IRefField zone, IRecord zoneSelRecord)
        {
            if (zoneSelRecord == null)
            {
                return true;
            }

            IBoolField zoneScanning = (IBoolField)zoneSelRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257");
            if (zoneScanning.Value)
            {
                zone.SendInvalidError(CPSErrorCodes.ScanMemberDynamicZoneScanningIsNotSupportedErrorID);
                return false;
            }

            IListField zoneChannelAssignmentRSIState = zoneSelRecord.GetField("ZoneChannelAssignmentRSIMode_A41831") as IListField;
            if (zoneChannelAssignmentRSIState != null)
            {
                if (zoneChannelAssignmentRSIState.Value != ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
                {
                    zone.SendInvalidError(CPSErrorCodes.ScanMemberRSIIsDisabledInChannelAssignErrorID);
                    return false;
                }
            }

            // The scan type is read through the zone node, which reaches the same ScanList record
            // as the channel rules.
            IListField genScanType = (IListField)zone.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058");
            if (genScanType.Value != ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }

            // zone.RecSet is the set of member records, and zone.Parent is the member that holds
            // this field. Example: members on zones A, A and empty pass when A is the candidate,
            // but any member on zone B sends the one-zone error.
            foreach (IRecord ele in zone.RecSet)
            {
                IRefField collectionZone = ele.GetField("ScanLstScanListZone_A9718") as IRefField;
                if (zone.Parent.Equals(ele))
                {
                    continue;
                }
                // Members with no zone are ignored, and zone records are compared by reference.
                if (collectionZone.SelRecord != null && collectionZone.SelRecord != zoneSelRecord)
                {
                    zone.SendInvalidError(CPSErrorCodes.ScanMemberUseOneZoneForVoteScanningErrorID);
                    return false;
                }
            }
            return true;            
        }

        /// <summary>
        /// Same as IsZoneValid, except that a dynamic zone is refused only when the radio-wide
        /// dynamic zone scan capability flag is false. The RSI and voting scan one-zone checks
        /// still apply to a dynamic zone that passes.
        /// </summary>
        private static bool IsZoneValid_7155(IRefField zone, IRecord zoneSelRecord)
        {
            if (zoneSelRecord == null)
            {
                return true;
            }

            IBoolField zoneScanning = (IBoolField)zoneSelRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257");
            // The option record is reached from the zone record itself, so this helper needs no
            // node to look it up.
            IRecord virtualOption = zoneSelRecord.GetRadioIdentityModelOptionRecord("VirtualRadioOptions");
            IBoolField wideDynamicZoneScanCapability = virtualOption.GetField("RadWideLabtoolDynamicZoneScanCapability_42749") as IBoolField;

            if (zoneScanning.Value && !wideDynamicZoneScanCapability.Value)
            {
                zone.SendInvalidError(CPSErrorCodes.ScanMemberDynamicZoneScanningIsNotSupportedErrorID);
                return false;
            }

            IListField zoneChannelAssignmentRSIState = zoneSelRecord.GetField("ZoneChannelAssignmentRSIMode_A41831") as IListField;
            if (zoneChannelAssignmentRSIState != null)
            {
                if (zoneChannelAssignmentRSIState.Value != ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
                {
                    zone.SendInvalidError(CPSErrorCodes.ScanMemberRSIIsDisabledInChannelAssignErrorID);
                    return false;
                }
            }

            IListField genScanType = (IListField)zone.GetIntraTopSetRecord("ScanList").GetField("ScanLstGeneralScanType_A9058");
            if (genScanType.Value != ScanLstGeneralScanType_A9058_Lov.ID_VOTINGSCAN.Key)
            {
                return true;
            }

            foreach (IRecord ele in zone.RecSet)
            {
                IRefField collectionZone = ele.GetField("ScanLstScanListZone_A9718") as IRefField;
                if (zone.Parent.Equals(ele))
                {
                    continue;
                }
                if (collectionZone.SelRecord != null && collectionZone.SelRecord != zoneSelRecord)
                {
                    zone.SendInvalidError(CPSErrorCodes.ScanMemberUseOneZoneForVoteScanningErrorID);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Counterpart of GetConvPer for trunking. It returns the channel's selected personality
        /// only when that personality comes from ASTRO25TrunkingPersonality or
        /// CommonTypeIITrunkingPersonality, and null otherwise.
        /// </summary>
        private static IRecord GetTrkPer(IRecord scanMemberListRecord)
        {
            IRefField collectionTrunkingPer = scanMemberListRecord.GetField("ScanLstScanListChannel_A7620") as IRefField;
            if (collectionTrunkingPer == null || collectionTrunkingPer.SelRecord == null)
            {
                //--indicate data shoud be not empty--
                return null;
            }
            IRefField channelPersonality = collectionTrunkingPer.SelRecord.GetField("ZnChanCfgChannelsPersonality_A8698") as IRefField;
            if (channelPersonality != null && channelPersonality.SelRecord != null && (channelPersonality.CurReferSetType == "ASTRO25TrunkingPersonality" ||
                                                           channelPersonality.CurReferSetType == "CommonTypeIITrunkingPersonality"))
            {
                return channelPersonality.SelRecord;
            }
            return null;
        }

        /// <summary>
        /// Maps a trunking personality to its selected trunking system by the name of the record
        /// set holding it. Both known sets read the same field, and a personality from any other
        /// set gives null. The argument must not be null, since RecSet is read at once.
        /// </summary>
        private static IRecord GetTrkSysSelRecordByTrkPer(IRecord trkPerSelRecord)
        {
            IRefField record = null;
            if (trkPerSelRecord.RecSet.Name == "CommonTypeIITrunkingPersonality")
            {
                record = trkPerSelRecord.GetField("TrkPerGeneralSystem_A9237") as IRefField;
            }
            else if (trkPerSelRecord.RecSet.Name == "ASTRO25TrunkingPersonality")
            {
                record = trkPerSelRecord.GetField("TrkPerGeneralSystem_A9237") as IRefField;
            }
            if (record != null && record.SelRecord != null)
            {
                return record.SelRecord;
            }
            return null;
        }

        /// <summary>
        /// Returns the frequency option selected by a channel's conventional channel reference, or
        /// null when the field is missing or nothing is selected.
        /// </summary>
        private static IRecord GetChannelFreqOption(IRecord channelRecord)
        {
            IRefField freq = channelRecord.GetField("ZnChanCfgChannelsConventionalChannelReference_A20560") as IRefField;
            if (freq != null && freq.SelRecord != null)
            {
                return freq.SelRecord;
            }
            return null;
        }

        /// <summary>
        /// From a channel's talkgroup reference, follows the selected trunking talkgroup record to
        /// its TrkPerTalkgroup_42163 reference and returns that selection. Only the two trunking
        /// talkgroup sets are followed. Other sets, or an empty selection, give null.
        /// </summary>
        private static IRecord GetFneTalkgroupSelRecordByTrkChannelTalkgroup(IRefField trkChannelTalkgroup)
        {
            IRefField record = null;
            if (trkChannelTalkgroup.SelRecord != null)
            {
                if (trkChannelTalkgroup.CurReferSetType == "CommonTypeIITrunkingTalkgroup")
                {
                    record = trkChannelTalkgroup.SelRecord.GetField("TrkPerTalkgroup_42163") as IRefField;
                }
                else if (trkChannelTalkgroup.CurReferSetType == "ASTRO25TrunkingTalkgroup")
                {
                    record = trkChannelTalkgroup.SelRecord.GetField("TrkPerTalkgroup_42163") as IRefField;
                }
            }
            if (record != null && record.SelRecord != null)
            {
                return record.SelRecord;
            }
            return null;
        }

        /// <summary>
        /// Fills the two ref parameters only for records of the ASTRO25FNETalkgroup set. For any
        /// other set, the caller's values, null in CheckWithCoverageType, are left unchanged.
        /// </summary>
        private static void GetTrkTalkGroupFields(IRecord trkTalkGroupSelRecord,
            ref IIntegerField tgwanid, ref IIntegerField tgSystemID)
        {
            if (trkTalkGroupSelRecord.RecSet.Name == "ASTRO25FNETalkgroup")
            {
                tgwanid = trkTalkGroupSelRecord.GetField("TrkPerTalkgroupTGWACNID_A19716") as IIntegerField;
                tgSystemID = trkTalkGroupSelRecord.GetField("TrkPerTalkgroupTGSystemID_A19715") as IIntegerField;
            }
        }

        /// <summary>
        /// Returns the personality's ConventionalFreqOptions child set, or null when the
        /// personality has no such child, so callers must treat null as zero options.
        /// </summary>
        private static IRecSet GetConvPerFreqOptions(IRecord channelPersonalitySelRecord)
        {
            IRecSet recSet = null;
            if (channelPersonalitySelRecord.IsExistingChild("ConventionalFreqOptions"))
            {
                recSet = channelPersonalitySelRecord.GetRecSetFromSelf("ConventionalFreqOptions");
            }
            return recSet;
        }

        /// <summary>
        /// Refuses a talkgroup only when the field exists, holds a prepended value, and that value
        /// is the ID_ATG or ID_DYN key. Every other case, including a missing field, passes.
        /// </summary>
        private static bool CheckTalkgroupID(IRecord channelFreqOptionSelRecord)
        {
            IRefField talkgroupRef = channelFreqOptionSelRecord.GetField("CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281") as IRefField;
            if (talkgroupRef != null && talkgroupRef.IsValuePrepend)
            {
                if (talkgroupRef.Value == CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov.ID_ATG.Key ||
                    talkgroupRef.Value == CnvPerConventionalChannelOptionsASTROTalkgroupID_A9281_Lov.ID_DYN.Key)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Goes from a member to its channel and then, through GetChannelFreqOption, to the
        /// frequency option. A member with no channel gives null.
        /// </summary>
        private static IRecord GetCnvFreOptionByScanMember(INode node)
        {
            IRefField channel = node.GetField("ScanLstScanListChannel_A7620") as IRefField;
            if (channel == null || channel.SelRecord == null)
            {
                //--indicate data shoud be not empty--
                return null;
            }
            IRecord frequencyOption = GetChannelFreqOption(channel.SelRecord);
            return frequencyOption;
        }

        /// <summary>
        /// Returns the coverage type field of the system's fixed network equipment, or null when no
        /// equipment is selected or it comes from an unknown set. Callers treat null as no
        /// restriction.
        /// </summary>
        private static IListField GetCoverageType(IRecord trkSystemSelRecord)
        {
            IListField record = null;
            IRecord trkFNE = GetTrkFNESelRecord(trkSystemSelRecord);
            if (trkFNE != null)
            {
                if (trkFNE.RecSet.Name == "ASTRO25FixedNetworkEquipment")
                {
                    record = trkFNE.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
                }
                else if (trkFNE.RecSet.Name == "CommonTypeIIFixedNetworkEquipment")
                {
                    record = trkFNE.GetField("TrkSysGeneralCoverageType_A7782") as IListField;
                }
            }
            return record;
        }

        /// <summary>
        /// Reads the home WACN id and system id from the system's fixed network equipment. ASTRO25
        /// equipment fills both. CommonTypeII equipment fills only systemID. With no equipment
        /// selected, both outputs are left as the caller passed them.
        /// </summary>
        private static void GetTrkSysFields(IRecord trkSystemSelRecord,
            ref IIntegerField homeWacnid, ref IIntegerField systemID)
        {
            IRecord trkFNE = GetTrkFNESelRecord(trkSystemSelRecord);
            if (trkFNE == null)
            {
                return;
            }
            else if (trkFNE.RecSet.Name == "ASTRO25FixedNetworkEquipment")
            {
                homeWacnid = trkFNE.GetField("TrkSysGeneralHomeWACNID_A8205") as IIntegerField;
                systemID = trkFNE.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField;
            }
            else if (trkFNE.RecSet.Name == "CommonTypeIIFixedNetworkEquipment")
            {
                systemID = trkFNE.GetField("TrkSysGeneralSystemID_A9239") as IIntegerField;
            }
        }

        /// <summary>
        /// Returns the fixed network equipment selected by a trunking system, looked up through the
        /// same field for both known system sets. Systems from any other set, or with no selection,
        /// give null.
        /// </summary>
        private static IRecord GetTrkFNESelRecord(IRecord trkSystemSelRecord)
        {
            IRefField record = null;
            if (trkSystemSelRecord.RecSet.Name == "ASTRO25TrunkingSystem")
            {
                record = trkSystemSelRecord.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField;
            }
            else if (trkSystemSelRecord.RecSet.Name == "CommonTypeIITrunkingSystem")
            {
                record = trkSystemSelRecord.GetField("TrkSysFixedNetworkEquipment_42165") as IRefField;
            }
            if (record != null && record.SelRecord != null)
            {
                return record.SelRecord;
            }
            return null;
        }

        /// <summary>
        /// True only when both flags are off: the personality's automatic scan flag and the
        /// frequency option's user-selectable PLMPL flag. A personality without the automatic scan
        /// field counts as not disabled, so it returns false.
        /// </summary>
        private static bool IsPLMPLandAutoScanDisabled(IRecord channelConvPerSelRecord, IRecord cnvFreqOption)
        {
            //--check the PL/PL and Automatic Scan of two records--
            IBoolField convPerLabtoolAutomaticScan = channelConvPerSelRecord.GetField("CnvPerLabtoolAutomaticScan_A7527") as IBoolField;
            if (convPerLabtoolAutomaticScan == null)
            {
                return false;
            }
            //--TQ00616343 General Knowledge of Attribute "User Selectable PLMPL" -> Checkbox under Tx PL Code field of conventional frequency option.
            IBoolField convPerUserSelectablePlmpl = (IBoolField)cnvFreqOption.GetField("CnvPerConventionalChannelOptionsUserSelectablePLMPL_A9606");
            // Example: PLMPL false and automatic scan false give true; either one true gives
            // false.
            if (!convPerUserSelectablePlmpl.Value && !convPerLabtoolAutomaticScan.Value)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends the data profile error only when a chain of conditions all hold: the LTE operation
        /// option is on; the scan list's designated data Tx/Rx type is fixed with a designated
        /// member selected; the personality's Rx voice signal is not ID_NONASTRO; its signaling
        /// system is selected and of type ID_ASTRO; that system's data profile is broadband by
        /// ConstraintUtility; and the personality allows interference frequencies. Otherwise it
        /// returns true.
        /// </summary>
        private static bool IsDataProfileValid(INode self, IRecord virtualOption, IRecord channelConvPerSelRecord,
            IRecord channelSelRecord)
        {
            IBoolField items115to126Conditions = (IBoolField)virtualOption.GetField("RadInfoLabtoolLTEOperation_A41923");

            IRecord scanList = self.GetIntraTopSetRecord("ScanList");
            IListField desigDataInterfReq = (IListField)scanList.GetField("ScanLstGeneralDesignatedDataTxRxType_A21525");
            IRefField desigDataInterfRef = (IRefField)scanList.GetField("ScanLstGeneralDesignatedDataMember_A7829");
            if (items115to126Conditions.Value &&
                desigDataInterfReq.Value == ScanLstGeneralDesignatedDataTxRxType_A21525_Lov.ID_FIXED.Key)
            {
                // The designated data member only has to be selected. Which member it is does not
                // affect the result.
                IRecord desigDataInterfRec = desigDataInterfRef.SelRecord;
                if (desigDataInterfRec != null)
                {
                    IListField receiverVoiceSignalType = (IListField)channelConvPerSelRecord.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044"); // Signalling setting: NONE
                    if (channelConvPerSelRecord != null &&
                        receiverVoiceSignalType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                    {
                        IRefField channelSignalingASTROSystemRef = (IRefField)channelConvPerSelRecord.GetField("CnvPerSignalingASTROSystem_A7498");
                        IRecord channelSignalingASTROSystemSelRecord = channelSignalingASTROSystemRef.SelRecord;
                        if (channelSignalingASTROSystemSelRecord != null &&
                            ((IListField)channelSignalingASTROSystemSelRecord.GetField("CnvSysGeneralSystemType_A13262")).Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
                        {
                            IRefField cnvSysGeneralDataProfileSelection = (IRefField)channelSignalingASTROSystemSelRecord.GetField("CnvSysGeneralDataProfileSelection_A13266");
                            IRecord cnvSysGeneralDataProfileSelectionRec = cnvSysGeneralDataProfileSelection.SelRecord;
                            IBoolField isInterferenceFreqAllowed = (IBoolField)channelConvPerSelRecord.GetField("CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257");
                            // All three parts must hold for the error. An ASTRO system with a
                            // broadband profile but the interference flag off passes.
                            if (cnvSysGeneralDataProfileSelectionRec != null &&
                                ConstraintUtility.IsDataProfileCnvBrdOrBrdLTE(cnvSysGeneralDataProfileSelectionRec) && isInterferenceFreqAllowed.Value)
                            {
                                self.SendInvalidError(CPSErrorCodes.ScanMemberListSelDataProfileSettingCondition);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Same chain as IsDataProfileValid. Here the system type field is read only when a
        /// signaling system is selected, and the broadband test is
        /// ConstraintUtility.IsDataProfileCnvBrdOrBrdLTE_717.
        /// </summary>
        private static bool IsDataProfileValid_717(INode self, IRecord virtualOption, IRecord channelConvPerSelRecord,
            IRecord channelSelRecord)
        {
            IBoolField items115to126Conditions = (IBoolField)virtualOption.GetField("RadInfoLabtoolLTEOperation_A41923");

            IRecord scanList = self.GetIntraTopSetRecord("ScanList");
            IListField desigDataInterfReq = (IListField)scanList.GetField("ScanLstGeneralDesignatedDataTxRxType_A21525");
            IRefField desigDataInterfRef = (IRefField)scanList.GetField("ScanLstGeneralDesignatedDataMember_A7829");
            if (items115to126Conditions.Value &&
                desigDataInterfReq.Value == ScanLstGeneralDesignatedDataTxRxType_A21525_Lov.ID_FIXED.Key)
            {
                IRecord desigDataInterfRec = desigDataInterfRef.SelRecord;
                if (desigDataInterfRec != null)
                {
                    IListField receiverVoiceSignalType = (IListField)channelConvPerSelRecord.GetField("CnvPerRxOptionsRxVoiceSignalType_A9044"); // Signalling setting: NONE
                    if (channelConvPerSelRecord != null &&
                        receiverVoiceSignalType.Value != CnvPerRxOptionsRxVoiceSignalType_A9044_Lov.ID_NONASTRO.Key)
                    {
                        IRefField channelSignalingASTROSystemRef = (IRefField)channelConvPerSelRecord.GetField("CnvPerSignalingASTROSystem_A7498");
                        IRecord channelSignalingASTROSystemSelRecord = channelSignalingASTROSystemRef.SelRecord;
                        // The ternary avoids reading the field from a null system record; the
                        // following condition tests the record before using the field.
                        IListField cnvSysGeneralSystemType = channelSignalingASTROSystemSelRecord == null ? null
                            : (IListField)channelSignalingASTROSystemSelRecord.GetField("CnvSysGeneralSystemType_A13262");
                        if (channelSignalingASTROSystemSelRecord != null
                            && cnvSysGeneralSystemType.Value == CnvSysGeneralSystemType_A13262_Lov.ID_ASTRO.Key)
                        {
                            IRefField cnvSysGeneralDataProfileSelection = (IRefField)channelSignalingASTROSystemSelRecord.GetField("CnvSysGeneralDataProfileSelection_A13266");
                            IRecord cnvSysGeneralDataProfileSelectionRec = cnvSysGeneralDataProfileSelection.SelRecord;
                            IBoolField isInterferenceFreqAllowed = (IBoolField)channelConvPerSelRecord.GetField("CnvPerConventionalChannelOptionsInterferenceFreqAllowed_A42257");
                            if (cnvSysGeneralDataProfileSelectionRec != null
                                && ConstraintUtility.IsDataProfileCnvBrdOrBrdLTE_717(cnvSysGeneralDataProfileSelectionRec) && isInterferenceFreqAllowed.Value)
                            {
                                self.SendInvalidError(CPSErrorCodes.ScanMemberListSelDataProfileSettingCondition);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Band check for voting scan with DVRS hardware. The candidate must be analog. Only
        /// ASTROConvPersonality channels go further. Members at indexes below this member's RecNum
        /// are scanned for a reference Rx band. The candidate's own Rx and Tx bands must then agree
        /// unless it is receive only, and its Rx band must equal the reference band when one was
        /// found.
        /// </summary>
        private static bool ValidateChannelBand(INode self, IRecord virtualOption, IRecord currentSelChannel)
        {
            IListField channelType = (IListField)currentSelChannel.GetField("ZnChanCfgChannelsChannelType_A22241");
            if (channelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
            {
                self.SendInvalidError(CPSErrorCodes.ScanMemberListOnlyAnalogChannelErrorID);
                return false;
            }
            IRefField channelPersonality = (IRefField)currentSelChannel.GetField("ZnChanCfgChannelsPersonality_A8698");
            IRecord channelConvPerSelRecord = channelPersonality.SelRecord;

            //--valid channel personallity respond to CurReferSetType--
            if (channelConvPerSelRecord == null || channelPersonality.CurReferSetType != "ASTROConvPersonality")
            {
                return true;
            }

            IBoolField rxOnly = (IBoolField)channelConvPerSelRecord.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916");
            ConstraintUtility.FrequencyBand selectedRxBand = ConstraintUtility.FrequencyBand.Unknown;
            ConstraintUtility.FrequencyBand currentRxBand = ConstraintUtility.FrequencyBand.Unknown;
            ConstraintUtility.FrequencyBand selectedTxBand = ConstraintUtility.FrequencyBand.Unknown;
            ConstraintUtility.FrequencyBand currentTxBand = ConstraintUtility.FrequencyBand.Unknown;

            IRecord scanMemberRecord = null;
            IDecimalField collFrequency = null;
            IRecord scanListRecord = null;
            IBoolField rxOnlyTemp = null;
            IDecimalField collFrequencyTx = null;
            // Only records at indexes 0 to RecNum minus 1 are visited, so the members checked are
            // those placed before this one in the set.
            int totalScanMember = (self.Parent as IRecord).RecNum;
            bool channelExist = false;
            // Example: with RecNum 0 the loop does not run, and only the candidate's own Rx/Tx
            // agreement is checked.
            for (int i = 0; i < totalScanMember; i++)
            {
                scanMemberRecord = self.RecSet[i];
                scanListRecord = GetCnvFreOptionByScanMember(scanMemberRecord);
                if (scanListRecord == null)
                {
                    continue;
                }
                collFrequency = (IDecimalField)scanListRecord.GetField("CnvPerConventionalChannelOptionsRxFrequency_A8911");
                // selectedRxBand is overwritten on every visited member that has a frequency
                // option. After a break it holds the Rx band of the member that stopped the loop.
                selectedRxBand = ConstraintUtility.GetRxBand(collFrequency.Value, self, virtualOption);

                // The variable is reused for the visited member, so from here on it no longer
                // holds the candidate's personality. The candidate's receive-only flag was already
                // read into rxOnly.
                channelConvPerSelRecord = GetConvPer(self.RecSet[i]);
                rxOnlyTemp = channelConvPerSelRecord == null ? null
                    : channelConvPerSelRecord.GetField("CnvPerRxOptionsReceiveOnlyPersonality_A8916") as IBoolField;

                // A member counts as a reference when it is transmit-capable with equal Rx and Tx
                // bands. Otherwise the else branch takes it outright when it has no conventional
                // personality, no receive-only field, or is receive only.
                if (channelConvPerSelRecord != null && rxOnlyTemp != null && !rxOnlyTemp.Value)
                {
                    collFrequencyTx = (IDecimalField)scanListRecord.GetField("CnvPerConventionalChannelOptionsTxFrequency_A9414");
                    selectedTxBand = ConstraintUtility.GetTxBand(collFrequencyTx.Value, self, virtualOption);
                    if (selectedRxBand == selectedTxBand)
                    {
                        channelExist = true;
                        break;
                    }
                }
               else
                {
                    channelExist = true;
                    break;
                }
            }

            // The candidate's frequency option is looked up only after the loop, so a candidate
            // without one passes even when earlier members exist.
            IRecord seletedFreqOption = GetChannelFreqOption(currentSelChannel);
            //--if no frequency option is selected, then display no error--
            if (seletedFreqOption == null)
            {
                return true;
            }

            IDecimalField seletedFreq = (IDecimalField)seletedFreqOption.GetField("CnvPerConventionalChannelOptionsRxFrequency_A8911");
            currentRxBand = ConstraintUtility.GetRxBand(seletedFreq.Value, self, virtualOption);

            if (!rxOnly.Value)
            {
                IDecimalField seletedFreqTx = (IDecimalField)seletedFreqOption.GetField("CnvPerConventionalChannelOptionsTxFrequency_A9414");
                currentTxBand = ConstraintUtility.GetTxBand(seletedFreqTx.Value, self, virtualOption);
                // Example: an Rx frequency in one band and a Tx frequency in another sends the
                // band combination error before any comparison with other members.
                if (currentRxBand != currentTxBand)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListSelChannelBandLimitCombinationErrorID);
                    return false;
                }
            }

            // Passes when no reference member was found or the Rx bands match. Only a found
            // reference with a different Rx band reaches the interzone error.
            if (!(totalScanMember > 0 && channelExist) || currentRxBand == selectedRxBand)
            {
                return true;
            }
            //--the two channels are not in the same band.--
            self.SendInvalidError(CPSErrorCodes.ScanMemberListInterzoneSelChannelBandLimitCombinationErrorID);
            return false;
        }

        /// <summary>
        /// Compares the candidate's Tx settings with every other member that has an
        /// ASTROConvPersonality personality and a frequency option. A single mismatch clears a
        /// flag. Errors are then decided in a fixed order: Tx voice signal type, then PLMPL and
        /// automatic scan, then Tx frequency and spacing, then network id for ASTRO voice, or
        /// squelch type and the matching PL or DPL codes otherwise. With no other such members
        /// every flag stays true.
        /// </summary>
        private static bool ValidateTxFieldsInFreqOption(INode self, IRecord cnvFreqOption, IRecord channelConvPerSelRecord,
            IBoolField receiveOnly)
        {
            bool allTxFreqEqual = true;
            bool allTxVoiceSigTypeEqual = true;
            bool allDataNetIdEqual = true;
            bool allTxSqTypeEqual = true;
            bool allTxPlEqual = true;
            bool allTxDplInvEqual = true;
            IRecord channelConvPerTempRecord = null;
            IRecord cnvFreqOptionTempRecord = null;
            IDecimalField tempTxFreq = null;
            IListField tempTxVoiceSigType = null;
            IListField convPerOptTempDataTxChanSpc = null;
            IIntegerField tempTxNetwId = null;
            IListField tempTxSqType = null;
            IListField tempTxPl = null;
            IListField tempTxDpl = null;
            IBoolField tempTxDplInv = null;

            IListField convPerOptTxChanSpc = (IListField)cnvFreqOption.GetField("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192");
            IListField convPerOptTxVoiceSigType = (IListField)channelConvPerSelRecord.GetField("CnvPerTxOptionsTxVoiceSignalType_A9574");
            IDecimalField convPerOptTxFreq = (IDecimalField)cnvFreqOption.GetField("CnvPerConventionalChannelOptionsTxFrequency_A9414");
            IIntegerField convPerOptTxNetworkId = (IIntegerField)cnvFreqOption.GetField("CnvPerConventionalChannelOptionsTxNetworkID_A9550");
            IListField convPerOptTxSqType = (IListField)cnvFreqOption.GetField("CnvPerConventionalChannelOptionsTxSquelchType_A9426");
            IListField convPerOptTxPl = (IListField)cnvFreqOption.GetField("CnvPerConventionalChannelOptionsTxPLCode_A9418");
            IListField convPerOptTxDpl = (IListField)cnvFreqOption.GetField("CnvPerConventionalChannelOptionsTxDPLCode_A9409");
            IBoolField convPerOptTxDplInv = (IBoolField)cnvFreqOption.GetField("CnvPerConventionalChannelOptionsTxDPLInvert_A9410");

            // Members without a conventional personality or frequency option are skipped, so they
            // put no limit on the candidate's Tx values.
            for (int i = 0; i < self.RecSet.Count(); i++)
            {
                if (self.Parent == self.RecSet[i])
                {
                    continue;
                }
                channelConvPerTempRecord = GetConvPer(self.RecSet[i]);
                if (channelConvPerTempRecord == null)
                {
                    continue;
                }

                cnvFreqOptionTempRecord = GetCnvFreOptionByScanMember(self.RecSet[i]);
                if (cnvFreqOptionTempRecord == null)
                {
                    continue;
                }

                tempTxFreq = (IDecimalField)cnvFreqOptionTempRecord.GetField("CnvPerConventionalChannelOptionsTxFrequency_A9414");
                convPerOptTempDataTxChanSpc = (IListField)cnvFreqOptionTempRecord.GetField("CnvPerConventionalChannelOptionsTxDevChanSpacing_A23192");

                // Tx frequency and channel spacing are tracked together in one flag, so a
                // difference in either produces the same error. When receiveOnly is true, any
                // other member clears it.
                if (receiveOnly.Value || convPerOptTxFreq.Value != tempTxFreq.Value || convPerOptTxChanSpc.Value != convPerOptTempDataTxChanSpc.Value)
                {
                    allTxFreqEqual = false;
                }

                tempTxVoiceSigType = (IListField)channelConvPerTempRecord.GetField("CnvPerTxOptionsTxVoiceSignalType_A9574");
                if (convPerOptTxVoiceSigType.Value != tempTxVoiceSigType.Value)
                {
                    allTxVoiceSigTypeEqual = false;
                }

                tempTxNetwId = (IIntegerField)cnvFreqOptionTempRecord.GetField("CnvPerConventionalChannelOptionsTxNetworkID_A9550");
                if (convPerOptTxNetworkId.Value != tempTxNetwId.Value)
                {
                    allDataNetIdEqual = false;
                }

                tempTxSqType = (IListField)cnvFreqOptionTempRecord.GetField("CnvPerConventionalChannelOptionsTxSquelchType_A9426");
                if (convPerOptTxSqType.Value != tempTxSqType.Value)
                {
                    allTxSqTypeEqual = false;
                }

                tempTxPl = (IListField)cnvFreqOptionTempRecord.GetField("CnvPerConventionalChannelOptionsTxPLCode_A9418");
                if (convPerOptTxPl.Value != tempTxPl.Value)
                {
                    allTxPlEqual = false;
                }

                tempTxDpl = (IListField)cnvFreqOptionTempRecord.GetField("CnvPerConventionalChannelOptionsTxDPLCode_A9409");
                tempTxDplInv = (IBoolField)cnvFreqOptionTempRecord.GetField("CnvPerConventionalChannelOptionsTxDPLInvert_A9410");
                // DPL code and invert are also tracked together. A matching code with a different
                // invert setting still counts as a mismatch.
                if (convPerOptTxDpl.Value != tempTxDpl.Value
                   || convPerOptTxDplInv.Value != tempTxDplInv.Value)
                {
                    allTxDplInvEqual = false;
                }
            }
            // The order of these tests sets which single error is reported when several settings
            // differ; the voice signal type is tested first.
            if (!allTxVoiceSigTypeEqual)
            {
                self.SendInvalidError(CPSErrorCodes.InterferentChannelMismatchingTxChannelSpacingErrorID);
                return false;
            }
            else if (!IsPLMPLandAutoScanDisabled(channelConvPerSelRecord, cnvFreqOption))
            {
                self.SendInvalidError(CPSErrorCodes.ConvChannelPersonalityErrorID);
                return false;
            }
            else if (!allTxFreqEqual )
            {
                self.SendInvalidError(CPSErrorCodes.MultiConvChannelPersonalityErrorID);
                return false;
            }
            else if (convPerOptTxVoiceSigType.Value == CnvPerTxOptionsTxVoiceSignalType_A9574_Lov.ID_ASTRO.Key)
            {
                if (allDataNetIdEqual)
                {
                    return true;
                }
                self.SendInvalidError(CPSErrorCodes.ScanMemberListTxVoiceSignalTypeErrorID);
                return false;
            }
            else
            {
                if (!allTxSqTypeEqual)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListTxSqErrorID);
                    return false;
                }
                else if (convPerOptTxSqType.Value == CnvPerConventionalChannelOptionsTxSquelchType_A9426_Lov.ID_PL.Key)
                {
                    if (allTxPlEqual)
                    {
                        return true;
                    }
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListTxPlErrorID);
                    return false;
                }
                else if (convPerOptTxSqType.Value == CnvPerConventionalChannelOptionsTxSquelchType_A9426_Lov.ID_DPL.Key)
                {
                    if (allTxDplInvEqual)
                    {
                        return true;
                    }
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListTxDplErrorID);
                    return false;
                }
                //--the "voice signalling none" or "none/carrier" should not restrict by constraint--
                else if (convPerOptTxSqType.Value == CnvPerConventionalChannelOptionsTxSquelchType_A9426_Lov.ID_DISABLED.Key)
                {
                    return true;
                }
            }
            // Reached for a squelch type other than ID_PL, ID_DPL or ID_DISABLED. The candidate is
            // refused without an error.
            return false;
        }

        /// <summary>
        /// Counts the other members that have an ASTROConvPersonality personality. A mixed
        /// personality adds one to convFreAllCount and the size of its frequency option set to
        /// total. A plain one adds one to total, and a personality lacking the mixed field adds
        /// nothing. A mixed candidate must stay within three mixed members, keep total plus its own
        /// options at or under 30, and not reuse another member's mixed personality. Every
        /// candidate then also needs total plus one to stay at or under 30.
        /// </summary>
        private static bool ValidateSystemAndFreqOptionCount(INode self, IRecord channelConvPerSelRecord)
        {
            IRecord channelConvPerTemp = null;
            IRecSet convPerFreOptions = null;
            IBoolField convPerEnableMixed = null;

            int convFreAllCount = 0;
            int total = 0;

            List<string> mixedPersonalityUuids = new List<string>();

            foreach (IRecord scanMemberListRecord in self.RecSet)
            {
                if (self.Parent == scanMemberListRecord)
                {
                    continue;
                }

                channelConvPerTemp = GetConvPer(scanMemberListRecord);
                if (channelConvPerTemp == null)
                {
                    continue;
                }
                // A personality without the mixed field is skipped entirely, so it counts neither
                // as mixed nor toward total.
                convPerEnableMixed = channelConvPerTemp.GetField("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;
                if (convPerEnableMixed == null)
                {
                    continue;
                }

                if (convPerEnableMixed.Value)
                {
                    // Deduplicating by UUID means one personality used by two other members
                    // appears once, though convFreAllCount still counts both.
                    if (!mixedPersonalityUuids.Contains(channelConvPerTemp.UUID))
                    {
                        mixedPersonalityUuids.Add(channelConvPerTemp.UUID);
                    }

                    // The mixed count rises before the option set is looked up, so a mixed
                    // personality without a ConventionalFreqOptions child still counts toward the
                    // limit of three.
                    convFreAllCount++;
                    convPerFreOptions = GetConvPerFreqOptions(channelConvPerTemp);
                    if (convPerFreOptions == null)
                    {
                        continue;
                    }
                    total += convPerFreOptions.Count();
                }
                else
                {
                    total++;
                }
            }

            IBoolField convPerEnableMixedSelected = channelConvPerSelRecord.GetField("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;
            if (convPerEnableMixedSelected.Value)
            {
                // Example: two other mixed members give 2, and the candidate makes 3, which
                // passes. A third other mixed member makes 4 and sends the three-personality
                // error.
                if (convFreAllCount + 1 > 3)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListOnlyThreeConvSystemasterPersonalityAllow);
                    return false;
                }

                convPerFreOptions = GetConvPerFreqOptions(channelConvPerSelRecord);
                // Example: other members total 23 and the candidate has 6 options: 29 passes. With
                // 8 options the sum is 31 and sends the maximum-member error.
                if (total + (convPerFreOptions == null ? 0 : convPerFreOptions.Count()) > 30)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListMaxChanMemberErrorID);
                    return false;
                }

                // The same mixed personality may not appear in two members. mixedPersonalityUuids holds the UUIDs
                // of the mixed personalities already used by other members.
                if (mixedPersonalityUuids.Contains(channelConvPerSelRecord.UUID))
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListSelExistConvSystemasterPersonalityAllow);
                    return false;
                }
            }

            // For a mixed candidate this runs after the option-based check. Example: a total of 30
            // fails here for any candidate, mixed or plain.
            if (total + 1 > 30)
            {
                self.SendInvalidError(CPSErrorCodes.ScanMemberListMaxChanMemberErrorID);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Version of the count helper that uses IsDynamicAndBlank. Another member with a
        /// conventional personality that is dynamic and blank adds one to total and skips all mixed
        /// handling. A candidate that is itself dynamic and blank faces only the total plus one
        /// limit. A mixed candidate faces the three mixed checks but not the later plus-one check,
        /// and a plain candidate faces only the plus-one check.
        /// </summary>
        private static bool ValidateSystemAndFreqOptionCount_7155(INode self, IRecord channelConvPerSelRecord, IRecord record)
        {
            IRecord channelConvPerTemp = null;
            IRecSet convPerFreOptions = null;
            IBoolField convPerEnableMixed = null;

            int convFreAllCount = 0;
            int total = 0;

            List<string> mixedPersonalityUuids = new List<string>();

            foreach (IRecord scanMemberListRecord in self.RecSet)
            {
                if (self.Parent == scanMemberListRecord)
                {
                    continue;
                }

                channelConvPerTemp = GetConvPer(scanMemberListRecord);
                if (channelConvPerTemp == null)
                {
                    continue;
                }
                // The dynamic-and-blank test runs after GetConvPer, so only members already known
                // to carry a conventional personality are counted this way.
                if (IsDynamicAndBlank(scanMemberListRecord))
                {
                    total++;
                    continue;
                }
                convPerEnableMixed = channelConvPerTemp.GetField("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;
                if (convPerEnableMixed == null)
                {
                    continue;
                }

                if (convPerEnableMixed.Value)
                {
                    if (!mixedPersonalityUuids.Contains(channelConvPerTemp.UUID))
                    {
                        mixedPersonalityUuids.Add(channelConvPerTemp.UUID);
                    }

                    convFreAllCount++;
                    convPerFreOptions = GetConvPerFreqOptions(channelConvPerTemp);
                    if (convPerFreOptions == null)
                    {
                        continue;
                    }
                    total += convPerFreOptions.Count();
                }
                else
                {
                    total++;
                }
            }

            IBoolField convPerEnableMixedSelected = channelConvPerSelRecord.GetField("CnvPerFeaturesMixedVoteScanEnable_A38723") as IBoolField;
            // The candidate test uses the node's sibling zone and the candidate channel record,
            // while the loop above used each member's own fields.
            if (!IsDynamicAndBlank(self, record))
            {
                if (convPerEnableMixedSelected.Value)
                {
                    if (convFreAllCount + 1 > 3)
                    {
                        self.SendInvalidError(CPSErrorCodes.ScanMemberListOnlyThreeConvSystemasterPersonalityAllow);
                        return false;
                    }

                    convPerFreOptions = GetConvPerFreqOptions(channelConvPerSelRecord);
                    if (total + (convPerFreOptions == null ? 0 : convPerFreOptions.Count()) > 30)
                    {
                        self.SendInvalidError(CPSErrorCodes.ScanMemberListMaxChanMemberErrorID);
                        return false;
                    }

                    if (mixedPersonalityUuids.Contains(channelConvPerSelRecord.UUID))
                    {
                        self.SendInvalidError(CPSErrorCodes.ScanMemberListSelExistConvSystemasterPersonalityAllow);
                        return false;
                    }
                }
                else if (total + 1 > 30)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListMaxChanMemberErrorID);
                    return false;
                }
            }
            else
            {
                if (total + 1 > 30)
                {
                    self.SendInvalidError(CPSErrorCodes.ScanMemberListMaxChanMemberErrorID);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Limits trunking members across systems. The counter starts at 1 for the candidate. Each
        /// other member with a trunking personality on the same system adds one, and the count may
        /// not pass 50. Other members' distinct systems are collected by UUID, leaving out the
        /// candidate's own system. Example: 49 same-system members bring current to 50 and pass,
        /// while a fiftieth brings it to 51 and sends the per-system error.
        /// </summary>
        private static bool ValidatedTrunkingSystem(INode self, IRecord trkSysSelRecord)
        {
            int current = 1;
            IRecord trkPerTemp = null;
            IRecord trkSysTemp = null;

            List<string> trunkingSystemUuids = new List<string>();

            foreach (IRecord scanMemberListRecord in self.RecSet)
            {
                if (self.Parent == scanMemberListRecord)
                {
                    continue;
                }

                trkPerTemp = GetTrkPer(scanMemberListRecord);
                if (trkPerTemp == null)
                {
                    continue;
                }

                // A member whose system cannot be resolved gives null here. It then adds to the
                // distinct list never, and to the same-system count only when the candidate's
                // system is null too.
                trkSysTemp = GetTrkSysSelRecordByTrkPer(trkPerTemp);

                // trunkingSystemUuids gathers the distinct trunking systems of the other members, leaving out
                // this member's own system. The error fires when the fifth distinct other system
                // is found.
                if (trkSysTemp != null && trkSysSelRecord != trkSysTemp)
                {
                    if (!trunkingSystemUuids.Contains(trkSysTemp.UUID))
                    {
                        trunkingSystemUuids.Add(trkSysTemp.UUID);
                        // Since the candidate's own system is left out, the limit means at most
                        // four other systems, five in all with the candidate's.
                        if (trunkingSystemUuids.Count >= 5)
                        {
                            self.SendInvalidError(CPSErrorCodes.ScanMemberTriSystemErrorID);
                            return false;
                        }
                    }
                }
                //--current system's trunking channel count--
                if (trkSysTemp == trkSysSelRecord)
                {
                    current++;
                    if (current > 50)
                    {
                        self.SendInvalidError(CPSErrorCodes.ScanMemberChanNumByTriSystemErrorID);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Same limits as ValidatedTrunkingSystem, but other members that the one-argument
        /// IsDynamicAndBlank reports are left out of both the distinct-system list and the
        /// same-system count.
        /// </summary>
        private static bool ValidatedTrunkingSystem_7155(INode self, IRecord trkSysSelRecord)
        {
            int current = 1;
            IRecord trkPerTemp = null;
            IRecord trkSysTemp = null;

            List<string> trunkingSystemUuids = new List<string>();

            foreach (IRecord scanMemberListRecord in self.RecSet)
            {
                if (self.Parent == scanMemberListRecord)
                {
                    continue;
                }

                trkPerTemp = GetTrkPer(scanMemberListRecord);
                if (trkPerTemp == null)
                {
                    continue;
                }

                // The test comes after GetTrkPer, so a member with no trunking personality is
                // skipped before its zone is looked at.
                if (IsDynamicAndBlank(scanMemberListRecord))
                {
                    continue;
                }

                trkSysTemp = GetTrkSysSelRecordByTrkPer(trkPerTemp);

                if (trkSysTemp != null && trkSysSelRecord != trkSysTemp)
                {
                    if (!trunkingSystemUuids.Contains(trkSysTemp.UUID))
                    {
                        trunkingSystemUuids.Add(trkSysTemp.UUID);
                        if (trunkingSystemUuids.Count >= 5)
                        {
                            self.SendInvalidError(CPSErrorCodes.ScanMemberTriSystemErrorID);
                            return false;
                        }
                    }
                }
                //--current system's trunking channel count--
                if (trkSysTemp == trkSysSelRecord)
                {
                    current++;
                    if (current > 50)
                    {
                        self.SendInvalidError(CPSErrorCodes.ScanMemberChanNumByTriSystemErrorID);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reports whether a member sits on a dynamic zone with a channel whose
        /// ChannelsActiveChannel flag is false. A missing or unassigned zone or channel field gives
        /// false. Unassigned is detected by comparing Value with the Lov key for unassigned, not by
        /// testing SelRecord.
        /// </summary>
        private static bool IsDynamicAndBlank(IRecord scanMember)
        {
            IRefField zone = scanMember.GetField("ScanLstScanListZone_A9718") as IRefField;
            if (zone == null || zone.Value == ScanLstScanListZone_A9718_Lov.ID_UNASSIGNED.Key)
                return false;
            IRefField channel = scanMember.GetField("ScanLstScanListChannel_A7620") as IRefField;
            if (channel == null || channel.Value == ScanLstScanListChannel_A7620_Lov.ID_UNASSIGNED.Key)
                return false;

            IBoolField isDynamicZone = (IBoolField)zone.SelRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257");
            // The result is true only when the zone's dynamic flag is true and this channel field
            // is false, whatever the local variable's name suggests.
            IBoolField isNotAnActiveChannel = (IBoolField)channel.SelRecord.GetField("ChannelsActiveChannel");

            return isDynamicZone.Value && !isNotAnActiveChannel.Value;
        }


        /// <summary>
        /// Variant used for a candidate: the zone comes from the node's sibling field and the
        /// channel is the record passed in. It returns false when no zone is selected or the record
        /// is null. Otherwise it returns true only when the zone is dynamic and the channel's
        /// ChannelsActiveChannel flag is false.
        /// </summary>
        private static bool IsDynamicAndBlank(INode self, IRecord record)
        {
            IRefField zone = self.GetSibling("ScanLstScanListZone_A9718") as IRefField;
            bool result = false;
            if (zone != null && zone.SelRecord != null && record != null)
            {
                result = ((IBoolField)zone.SelRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257")).Value &&
                !((IBoolField)record.GetField("ChannelsActiveChannel")).Value;        
            }
            return result;
        }

        #endregion
    }
}
