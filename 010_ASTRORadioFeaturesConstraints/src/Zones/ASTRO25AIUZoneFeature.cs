using System;
using System.Collections.Generic;
using System.Linq;
using ASTRO.RadioFeatures.Utility;
using ASTRO.RadioFeatures.Consts;
using BL.Utility;
using Pritatro.Common.CustomException;
using BL.Core.Interface;

using TopSetType = ASTRO.RadioFeatures.Constraints.ASKControl.TopSetType;

namespace ASTRO.RadioFeatures.Constraints.Zones
{
    /// <summary>
    /// Zone-level rules that look across every zone and other top-level sets, such as the repeater
    /// settings and the radio identity.
    /// </summary>
    [ConstraintSettingClass("Zones", ConstraintLevel.Zone)]
    public static class Zones_External
    {
        /// <summary>
        /// ZnChanCfgZoneDynamicZoneEnable could not be set to true if DVRS hardware is enabled, the zone does not hold 16 channels, number of channels exceeds max channel number, all zones are dynamic, or protected zone is true or FPP enable is true 
        /// Node: Zones.Zones.ZnChanCfgZoneDynamicZoneEnable
        /// Node Type: Bool
        /// Execution Time                : ValidAll  
        /// Purpose                       : Validate the ZnChanCfgZoneDynamicZoneEnable Limitation
        /// Reference Nodes               : Zones.Zone.Channel.Tree 
        /// Reference Nodes               : Radios.Radios.ExtendedFields.Tree
        /// Reference Nodes               : DVRSWide.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable
        /// Reference Nodes               : Zones.Zones.ZnChanCfgZoneDynamicZoneEnable
        /// Reference Nodes               : Zones.Zones.ZnChanCfgFPPProtectionFPPEnable
        /// Reference Nodes               : Zones.Zones.ZnChanCfgFPPProtectionProtectedZone   
        /// </summary>
        /// <param name="set"></param>
        /// <param name="result"></param>
        [HostNode("ValidAll", "ZnChanCfgZoneDynamicZoneEnable_A41257")]
        [ReferSet("Zones")]
        [ReferSet("DVRSWide", Optional = true)]
        [ReferSet("Radios", Optional = true)]
        [ReferSet("ExtendedFields", Optional = true)]
        public static void ConNonDynamicZoneExistFPPDisableProtectedZoneDisable(IRecSet set, IDictionary<INode, bool> result)
        {
            // Only zones that currently have the flag on are checked; if none do, the method
            // returns before reading any other set.
            IList<INode> DynamicZoneEnableNodes = new List<INode>();
            foreach (INode node in result.Keys)
            {
                IBoolField DynamicZoneEnable = node as IBoolField;
                if (DynamicZoneEnable.Value)
                {
                    DynamicZoneEnableNodes.Add(node);
                }
            }
            if (DynamicZoneEnableNodes.Count == 0) return;

            IBoolField dvrswh = null;
            IRecSet dvrswrs = set.GetRecSetOfTopLevel("DVRSWide");
            if (dvrswrs != null)
            {
                // Only the first record of the repeater set is read; the set is treated as holding
                // a single record.
                IRecord dvrswr = dvrswrs[0];
                if (dvrswr != null)
                {
                    dvrswh = dvrswr.GetField("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField;
                    // Repeater hardware fails every enabled zone at once and stops here, so the
                    // channel-count and budget checks never run in that case.
                    if (dvrswh.Value)
                    {
                        foreach (INode node in DynamicZoneEnableNodes)
                        {
                            node.SendInvalidError(ZoneFeatureErrorCode.DynamicZoneDisableUnderDspSoftwareLimitation);
                            result[node] = false;
                        }
                        return;
                    }
                }
            }

            foreach (INode node in DynamicZoneEnableNodes)
            {
                // Each enabled zone must hold exactly 16 channels; a zone with 15 or 17 is marked
                // invalid, but the checks below still run.
                if ((node.Parent.GetChild("Channel") as IRecSet).TotalNum != 16)
                {
                    node.SendInvalidError(ZoneFeatureErrorCode.DynamicZoneZoneChanAssignTablsMustEqual16);
                    result[node] = false;
                }
            }

            int uncheckedChannelCount = 0;
            int maxNumOfChannels = 0;

            // With no radio identity record the maximum stays 0, and the pool size below is used
            // instead.
            IRecord radioRadioIdentity = set.GetRadioIdentityModelOptionRecord("Radios");
            if (radioRadioIdentity != null)
            {
                IRecord extFieldRec = radioRadioIdentity;
                IRecord channelInfo = (extFieldRec.GetChild("ExtendedFields") as IRecSet)[0];
                maxNumOfChannels = (channelInfo.GetChild("RadInfoGeneralMaximumChannels_A11479") as IIntegerField).Value;
            }



            IRecSet zoneRecSet = set;
            bool isAllchecked = true;

            // Adds up the channel budget: each dynamic zone counts as 16 whatever it holds, and
            // other zones count their real rows. For example, two dynamic zones and one 40-channel
            // zone give 16 + 16 + 40 = 72.
            foreach (IRecord zoneRecord in zoneRecSet)
            {
                IBoolField dynamicZoneEnableField = zoneRecord.GetField("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
                // Becomes false as soon as any zone, in this set of records, lacks the flag.
                isAllchecked = isAllchecked && dynamicZoneEnableField.Value;
                if (dynamicZoneEnableField.Value == true)
                    uncheckedChannelCount = uncheckedChannelCount + 16;
                else
                    uncheckedChannelCount = uncheckedChannelCount + (zoneRecord.GetChild("Channel") as IRecSet).TotalNum;

            }

            // The radio's maximum wins; the pool size of the first enabled zone is the fallback
            // only when that maximum is 0.
            int limitCount = maxNumOfChannels;
            if (limitCount == 0)
            {
                if (DynamicZoneEnableNodes.Any())
                {
                    limitCount = (DynamicZoneEnableNodes[0].GetSibling("Channel") as IRecSet).MaxPoolNum;
                }
            }
            // A limit of 0 turns the budget check off. When the budget is exceeded, the
            // all-dynamic check and the protection checks are skipped.
            if (limitCount != 0 && uncheckedChannelCount > limitCount)
            {
                foreach (INode node in DynamicZoneEnableNodes)
                {
                    node.SendInvalidError(ZoneFeatureErrorCode.DynamicZoneChanSumCanNotExceedMinimumOfChanPoolAndMaxCount);
                    result[node] = false;
                }
            }
            else
            {

                // Not every zone may be dynamic; when all are, every enabled zone is marked
                // invalid.
                if (isAllchecked == true)
                {
                    foreach (INode node in DynamicZoneEnableNodes)
                    {
                        node.SendInvalidError(ZoneFeatureErrorCode.AtLeastOneOfTheNonDynamicZones);
                        result[node] = false;
                    }
                }

                foreach (INode node in DynamicZoneEnableNodes)
                {
                    // The protection fields are optional here; when either one is absent this
                    // check is skipped.
                    IBoolField fppDisableField = node.GetSibling("ZnChanCfgFPPProtectionFPPEnable_A19562") as IBoolField;
                    IBoolField protectedZoneField = node.GetSibling("ZnChanCfgFPPProtectionProtectedZone_A8765") as IBoolField;
                    if (fppDisableField != null && protectedZoneField != null)
                    {
                        if (fppDisableField.Value == true || protectedZoneField.Value == true)
                        {
                            node.SendInvalidError(ZoneFeatureErrorCode.AtLeastOneOfTheNonDynamicZones);
                            result[node] = false;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Node: Zones.Zones.ZnChanCfgZoneZoneName
        /// Node Type: String
        /// Execution Time                : Applicable  
        /// Purpose                       : Check zone name length availability
        /// Reference Nodes               : Display.Display.DispMenuGeneralZoneTextSize
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns> 
        [HostNode("Applicable", "ZnChanCfgZoneZoneName_A9724")]
        [ReferSet("Display")]
        public static bool ConZnTextSizeNotNone(INode self)
        {
            // Indexes the Display set without a null check, so this expects that set and its first
            // record to exist.
            IRecord displayZoneRec = self.GetRecSetOfTopLevel("Display")[0];
            IIntegerField displayMenuField = displayZoneRec.GetChild("DispMenuGeneralZoneTextSize_A8167") as IIntegerField;
            // A zone text size of 0 makes the zone name not applicable.
            if (displayMenuField.Value == 0)
                return false;

            return true;
        }
        /// <summary>
        /// Node: Zones.Zones.ZnChanCfgZoneZoneName
        /// Node Type: String
        /// Purpose                       : Limit the length according to DispMenuGeneralZoneTextSize
        /// Reference Nodes               : Display.Display.DispMenuGeneralZoneTextSize
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns> 
        [HostNode("MaxLength", "ZnChanCfgZoneZoneName_A9724")]
        [ReferSet("Display")]
        public static int ConZoneTextSizeLimited(INode self)
        {
            IRecord displayZoneRec = self.GetRecSetOfTopLevel("Display")[0];
            IIntegerField displayMenuField = displayZoneRec.GetChild("DispMenuGeneralZoneTextSize_A8167") as IIntegerField;
            // A size of 0 or less falls back to the field's own maximum rather than allowing
            // zero-length names.
            if (displayMenuField.Value > 0)
                return displayMenuField.Value;
            else
                return displayMenuField.Max;
        }



        /// <summary>
        /// Node: ZnChanCfgZoneTopDisplayZone
        /// Node Type: String
        /// Purpose                       : Limit the length according to DispMenuGeneralTopZoneTextSize
        /// Reference Nodes               : Display.Display.DispMenuGeneralTopZoneTextSize
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns> 
        [HostNode("MaxLength", "ZnChanCfgZoneTopDisplayZone_A19772")]
        [ReferSet("Display")]
        public static int ConTopDisplayZoneTextSize(INode self)
        {
            // Unlike the zone name, no fallback: a size of 0 is returned as the length limit as it
            // stands.
            IRecord displayZoneRec = self.GetRecSetOfTopLevel("Display")[0];
            IIntegerField topZoneTextSizeField = displayZoneRec.GetChild("DispMenuGeneralTopZoneTextSize_A19769") as IIntegerField;
            return topZoneTextSizeField.Value;
        }



        /// <summary>
        /// Node: Zones.ZnChanCfgZoneDynamicZoneEnable
        /// Node Type: Bool
        /// Execution Time                : Applicable  
        /// Purpose                       : Check FPP DZP Zone Shared Features Availability
        /// Reference Top Set              : DVRSWide
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns> 
        [HostNode("Applicable", "ZnChanCfgZoneDynamicZoneEnable_A41257")]
        [ReferSet("DVRSWide")]
        public static bool ConDynamicZoneEnableApplicable(INode self)
        {
            IBoolField dzpField = self as IBoolField;
            // A flag that is already on stays applicable, so the user can still turn it off even
            // when repeater hardware is enabled.
            if (dzpField.Value) return true;

            IRecSet dvrswrs = self.GetRecSetOfTopLevel("DVRSWide");
            if (dvrswrs != null)
            {
                IRecord dvrswr = dvrswrs[0];
                // A missing repeater set or record leaves the flag applicable.
                if (dvrswr != null && (dvrswr.GetChild("RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911") as IBoolField).Value == true)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Node: Zones.Zone.ZnChanCfgFPPProtectionFPPEnable
        /// Node: Zones.ZnChanCfgFPPProtectionProtectedZone
        /// Node Type: Bool
        /// Purpose: If any of the channel row's Channel.Type is TRUNKING, 
        ///          FPPEnable and ProtectedZone must not be checked.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "ZnChanCfgFPPProtectionFPPEnable_A19562")]
        [HostNode("Valid", "ZnChanCfgFPPProtectionProtectedZone_A8765")]
        [ConsException(Source = ConsExceptionType.Scalar)]
        [ReferSet("Channel")]
        public static bool ConChannelTypeIsCnvORProtectedZoneIsDisabled(INode self)
        {
            // Shared by two fields; the error code is picked from the node name, and an unchecked
            // field is always valid.
            IBoolField field = self as IBoolField;
            if (field.Value)
            {
                IRecSet channelRecSet = self.Parent.GetChild("Channel") as IRecSet;
                foreach (IRecord record in channelRecSet)
                {
                    IListField ChannelType = record.GetField("ZnChanCfgChannelsChannelType_A22241") as IListField;

                    // The first trunked channel ends the scan, so at most one error is reported.
                    if (ChannelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
                    {
                        if (self.Name == "ZnChanCfgFPPProtectionFPPEnable_A19562")
                        {
                            self.SendInvalidError(ZoneFeatureErrorCode.ChannelTypeIsNotCvnAndFPPEnableIsUnChecked);
                        }
                        else if (self.Name == "ZnChanCfgFPPProtectionProtectedZone_A8765")
                        {
                            self.SendInvalidError(ZoneFeatureErrorCode.ChannelTypeIsNotCvnAndProtZoneIsUnChecked);
                        }
                        return false;
                    }
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Rules that read only the current zone record and its own fields.
    /// </summary>
    [ConstraintSettingClass("Zones")]
    public static class Zones_Internal
    {
        /// <summary>
        /// Node: Zones.Zones.ZnChanCfgZoneDynamicZoneEnable
        /// Node Type: Bool
        /// Execution Time                : PreCheck4SetValue  
        /// Purpose                       : DZP is not allowed to change while a channel of the zone is referenced
        /// </summary>
        /// <param name="self"></param>
        /// <param name="value"></param>
        /// <returns></returns> 
        [HostNode("PreCheck4SetValue", "ZnChanCfgZoneDynamicZoneEnable_A41257")]
        public static bool ConDynamicZone(INode self, bool value)
        {
            // Any channel in the zone that another field refers to blocks the change in either
            // direction, whatever the new value is.
            IRecSet channelSet = self.Parent.GetRecSetFromSelf("Channel");
            foreach (IRecord record in channelSet)
            {
                if (record.ListAllReferFields().Any())
                {
                    self.PostVolatileMessage(MessageLevel.Info, ZoneFeatureErrorCode.DynamicZoneChannelContactSettingExist);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Node: Zones.Zones.ZnChanCfgZoneDynamicZoneEnable
        /// Node Type: Bool
        /// Execution Time                : Applicable  
        /// Purpose                       : Check FPP DZP Zone Mutually Exclusive Features Availability
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns> 
        [HostNode("Applicable", "ZnChanCfgZoneDynamicZoneEnable_A41257")]
        public static bool ConDynamicZoneEnableApplicable(INode self)
        {
            IBoolField dzpField = self as IBoolField;
            // As in the external rule, a flag that is already on stays applicable so that it can
            // be cleared.
            if (dzpField.Value) return true;
            IBoolField fppDisableField = self.GetSibling("ZnChanCfgFPPProtectionFPPEnable_A19562") as IBoolField;
            IBoolField protectedZoneField = self.GetSibling("ZnChanCfgFPPProtectionProtectedZone_A8765") as IBoolField;
            // Here the siblings are not null-checked, unlike in the validation below; FPP or a
            // protected zone hides the option.
            if (fppDisableField.Value || protectedZoneField.Value)
            {
                return false;
            }
            else return true;
        }



        /// <summary>
        /// ZnChanCfgZoneDynamicZoneEnable could not be set to true if the zone does not hold 16 channels or FPP enable or protected zone is true
        /// Node: Zones.Zones.ZnChanCfgZoneDynamicZoneEnable
        /// Node Type: Bool
        /// Execution Time                : Valid     
        /// Purpose                       : Validate the ZnChanCfgZoneDynamicZoneEnable Limitation
        /// Reference Nodes               : Zones.Zone.Channel.Tree 
        /// Reference Nodes               : Zones.Zones.ZnChanCfgFPPProtectionFPPEnable
        /// Reference Nodes               : Zones.Zones.ZnChanCfgFPPProtectionProtectedZone   
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Valid", "ZnChanCfgZoneDynamicZoneEnable_A41257")]
        [ConsException(Source = ConsExceptionType.Scalar)]
        public static bool ConNonDynamicZoneExistFPPDisableProtectedZoneDisable(INode self)
        {
            IBoolField dynamicZoneEnableField = self as IBoolField;
            if (dynamicZoneEnableField.Value == true)
            {
                // A missing channel set skips the 16-channel check and goes on to the protection
                // check.
                IRecSet chanRecSet = self.Parent.GetChild("Channel") as IRecSet;
                if (chanRecSet != null && chanRecSet.TotalNum != 16)
                {
                    self.SendInvalidError(ZoneFeatureErrorCode.DynamicZoneZoneChanAssignTablsMustEqual16);
                    return false;
                }
                else
                {
                    // The protection check runs only when the channel count is valid, so a zone
                    // reports at most one error.
                    IBoolField fppDisableField = self.GetSibling("ZnChanCfgFPPProtectionFPPEnable_A19562") as IBoolField;
                    IBoolField protectedZoneField = self.GetSibling("ZnChanCfgFPPProtectionProtectedZone_A8765") as IBoolField;
                    if (fppDisableField != null && protectedZoneField != null)
                    {
                        if (fppDisableField.Value == true || protectedZoneField.Value == true)
                        {
                            self.SendInvalidError(ZoneFeatureErrorCode.DynamicZoneDisable);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Node: Zones.Zones.ZnChanCfgZoneZoneName
        /// Node Type: String
        /// Purpose                    : The converter is to prevent from user set the text with blank/empty space character
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("ValueConverterToSetValue", "ZnChanCfgZoneZoneName_A9724")]
        public static string ConZoneTextSizeLimited_Empty(INode self, string value)
        {
            IStrField field = self as IStrField;
            // Same rule as for channel names: a blank or all-space zone name keeps the previous
            // value.
            if (String.IsNullOrEmpty(value.Trim()))
            {
                return field.Value;
            }
            return value;
        }



        /// <summary>
        /// Node: Zones.Zone.ZnChanCfgFPPProtectionFPPEnable
        /// Node: Zones.Zone.ZnChanCfgFPPProtectionProtectedZone
        /// Node Type: bool
        /// Execution Time                : Visible
        /// Purpose: If DZP is checked, FPPEnable control should be disabled.
        /// </summary>
        [HostNode("Visible", "ZnChanCfgFPPProtectionFPPEnable_A19562")]
        [HostNode("Visible", "ZnChanCfgFPPProtectionProtectedZone_A8765")]
        public static bool ConIsDynamicZoneEnableUnChecked(INode self)
        {
            // Both protection fields hide while the dynamic flag is on.
            IBoolField dzpEnableChecked = self.GetSibling("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
            if (dzpEnableChecked.Value == true)
                return false;
            else
                return true;
        }




        /// <summary>
        /// Node: Zones.Zones.ZoneChannelAssignmentRSIMode
        /// Node Type: list
        /// Execution Time                : Valid_ItemValue
        /// Purpose: A RSI mode other than disabled is invalid if DZP or FPPEnable is checked.
        /// </summary>
        [HostNode("Valid_ItemValue", "ZoneChannelAssignmentRSIMode_A41831")]
        public static bool ConRSIModeIsValid(INode self, string index)
        {
            // Disabled is always accepted, so a zone can always be returned to a valid RSI state.
            if (index != Consts.ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
            {
                IBoolField dzpEnableChecked = self.GetSibling("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
                IBoolField fppEnableChecked = self.GetSibling("ZnChanCfgFPPProtectionFPPEnable_A19562") as IBoolField;
                if (dzpEnableChecked.Value == true || fppEnableChecked.Value == true)
                {
                    self.SendInvalidError(ZoneFeatureErrorCode.FPPEnableAndDynamicZoneEnableMustBeUnchecked);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Node: Zones.Zones.ZoneChannelAssignmentRSIMode
        /// Node Type: list
        /// Execution Time                : Visible
        /// Purpose: If DZP or FPPEnable is checked and RSI mode is disabled, RSI mode control is hidden.
        /// </summary>
        [HostNode("Visible", "ZoneChannelAssignmentRSIMode_A41831")]
        public static bool ConIsNotDZPAndFPPAndIRSI(INode self)
        {
            IBoolField dzpEnableChecked = self.GetSibling("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
            IBoolField fppEnableChecked = self.GetSibling("ZnChanCfgFPPProtectionFPPEnable_A19562") as IBoolField;
            // Stays visible while it holds a value other than disabled, so the invalid value above
            // can still be seen and corrected.
            if ((dzpEnableChecked.Value == true || fppEnableChecked.Value == true ) 
                && (self as IListField).Value == Consts.ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key )
                return false;
            else
                return true;
        }



        /// <summary>
        /// Node: Zones.Zone.ZoneChannelAssignmentRSISiteNumber
        /// Node: Zones.Zone.ZoneChannelAssignmentRSITransmitIndication
        /// Node: Zones.Zone.ZoneChannelAssignmentRSIAutoDial
        /// Purpose                       : Applicable if RSI mode is not disabled
        /// Reference Nodes               : Zones.Zone.ZoneChannelAssignmentRSIMode
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "ZoneChannelAssignmentRSISiteNumber_A41833")]
        [HostNode("Applicable", "ZoneChannelAssignmentRSITransmitIndication_A41834")]
        [HostNode("Applicable", "ZoneChannelAssignmentRSIAutoDial_A41832")]
        public static bool ConRemoteSiteInterfaceModeIsNotDisabled(INode self)
        {
            IListField ZoneChannelAssignmentRSIMode = self.GetSibling("ZoneChannelAssignmentRSIMode_A41831") as IListField;
            // All three RSI fields switch on and off together with the mode.
            if (ZoneChannelAssignmentRSIMode.Value == Consts.ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key)
                return false;
            else
                return true;
        }



        /// <summary>
        /// Node: Zones.Zone.ZoneChannelAssignmentRSITimeDialAtt
        /// Node: Zones.Zone.ZoneChannelAssignmentRSIDTRTogTime
        /// Node: Zones.Zone.ZoneChannelAssignmentRSITransmitIndication
        /// Node: Zones.Zone.ZoneChannelAssignmentRSIAutoDial
        /// Node: Zones.Zone.ZoneChannelAssignmentRSISiteNumber
        /// Purpose                       : Visible if neither DZP nor FPPEnable is checked
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Visible", "ZoneChannelAssignmentRSITimeDialAtt_A41835")]
        [HostNode("Visible", "ZoneChannelAssignmentRSIDTRTogTime_A41836")]
        [HostNode("Visible", "ZoneChannelAssignmentRSITransmitIndication_A41834")]
        [HostNode("Visible", "ZoneChannelAssignmentRSIAutoDial_A41832")]
        [HostNode("Visible", "ZoneChannelAssignmentRSISiteNumber_A41833")]
        public static bool ConIsNotDZPAndFPPEnabled(INode self)
        {
            // Visibility depends only on the two flags; whether these fields apply is decided by
            // the mode checks.
            IBoolField dzpEnableChecked = self.GetSibling("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
            IBoolField fppEnableChecked = self.GetSibling("ZnChanCfgFPPProtectionFPPEnable_A19562") as IBoolField;
            if (dzpEnableChecked.Value == true || fppEnableChecked.Value == true)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Node: Zones.Zone.ZoneChannelAssignmentRSITimeDialAtt
        /// Node: Zones.Zone.ZoneChannelAssignmentRSIDTRTogTime
        /// Purpose                       : Applicable if RSI mode is not disabled and auto dial is checked
        /// Reference Nodes               : Zones.Zone.ZoneChannelAssignmentRSIMode
        /// Reference Nodes               : Zones.Zone.ZoneChannelAssignmentRSIAutoDial
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "ZoneChannelAssignmentRSITimeDialAtt_A41835")]
        [HostNode("Applicable", "ZoneChannelAssignmentRSIDTRTogTime_A41836")]
        public static bool ConRSIModeIsNotDisabledAndAutoDialIsEn(INode self)
        {
            IListField ZoneChannelAssignmentRSIMode = self.GetSibling("ZoneChannelAssignmentRSIMode_A41831") as IListField;
            IBoolField ZoneChannelAssignmentRSIAutoDial = self.GetSibling("ZoneChannelAssignmentRSIAutoDial_A41832") as IBoolField;
            // Dial timing applies only when the mode is not disabled and auto dial is on.
            if (ZoneChannelAssignmentRSIMode.Value == Consts.ZoneChannelAssignmentRSIMode_A41831_Lov.ID_DISABLED.Key
                || !ZoneChannelAssignmentRSIAutoDial.Value)
                return false;
            else
                return true;
        }
    }

}
