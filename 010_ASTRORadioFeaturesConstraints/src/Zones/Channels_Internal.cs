/*
 * Holds the constraint hooks for channel records inside a zone; each method is bound by a HostNode
 * attribute to a hook name and a field. Almost every hook reads the sibling channel type list
 * field and compares it with the conventional or trunking key, so the channel type alone decides
 * applicability, allowed values, the referenced set types and a forced field value. The disable
 * rules come in pairs: a PreCheck4SetValue hook rejects the edit with a volatile info message, and
 * a Valid_PrependValue hook repeats the same test and reports an invalid error. No state is kept
 * between calls; each call reads the current sibling values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ASTRO.RadioFeatures.Utility;
using ASTRO.RadioFeatures.Consts;
using BL.Utility;
using Pritatro.Common.CustomException;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.Zones
{
    /// <summary>
    /// Binds every hook below to the Channel record set; methods are found through their HostNode
    /// attributes, not called directly.
    /// </summary>
    [ConstraintSettingClass("Channel")]
    public static class Channels_Internal
    {
        /// <summary>
        /// Node: Zones.Channel (record set)
        /// Execution Time                : Visible
        /// Purpose                       : DynamicZoneEnable is not checked
        /// Reference Nodes               : Zones.Zones.ZnChanCfgZoneDynamicZoneEnable
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Visible", "RecSet")]
        public static bool ConIsDynamicZoneEnableUnChecked(INode self)
        {

            // Climbs to the Zones record of the enclosing top set, so every channel record set in
            // a zone shares that zone's dynamic zone flag.
            IBoolField dzpEnableChecked = ((INodePath)self).GetIntraTopSetRecord("Zones").GetChild("ZnChanCfgZoneDynamicZoneEnable_A41257") as IBoolField;
            // Visible only when dynamic zone is off; a checked flag hides the whole channel table.
            if (dzpEnableChecked.Value == false)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Node: Channel.ZnChanCfgChannelsChannelName
        /// Node Type: String
        /// Purpose                    : The converter is to prevent from user set the text with blank/empty space character
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("ValueConverterToSetValue", "ZnChanCfgChannelsChannelName_A7659")]
        public static string ConValidateChanTextLength(INode self, string value)
        {
            IStrField field = self as IStrField;
            // A blank or whitespace-only entry such as "   " returns the current value, so the
            // name stays unchanged. Any other text is returned untrimmed, so " A " is stored as "
            // A ".
            if (String.IsNullOrEmpty(value.Trim()))
            {
                return field.Value;
            }
            return value;
        }
        /// <summary>
        /// Node: Channel.ZnChanCfgChannelsTalkgroup
        /// Node Type: String
        /// Purpose                    : The talkgroup is applicable if the channel type is trunking.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("Applicable", "ZnChanCfgChannelsTalkgroup_A9276")]
        public static bool ConIsZnChanAssignChanPersTypeTrk(INode self)
        {
            // Only the channel type sibling decides this; the talkgroup's own value plays no part.
            IListField ChannelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;

            // Only a trunking channel makes the talkgroup applicable. Conventional or any other
            // type returns false.
            if (ChannelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
                return true;
            return false;
        }

        /// <summary>
        /// Node: Channel.ZnChanCfgChannelsPersonality
        /// Node Type: IListField
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("RefeSetTypeList", "ZnChanCfgChannelsPersonality_A8698")]
        public static IList<string> ReferSetTypeList_Personality(INode self)
        {
            IListField ChannelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;

            List<string> list = new List<string>();
            // Conventional gives one personality set type and trunking gives two. Any other type
            // returns an empty list, leaving no set the personality can refer to.
            if (ChannelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                list.Add("ASTROConvPersonality");
            else if (ChannelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key)
            {
                list.Add("ASTRO25TrunkingPersonality");
                list.Add("CommonTypeIITrunkingPersonality");
            }
            return list;
        }

        /// <summary>
        /// Node: Channel.ZnChanCfgChannelsConventionalChannelReference
        /// Node Type: IListField
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("PreCheck4SetValue", "ZnChanCfgChannelsConventionalChannelReference_A20560")]
        public static bool ConFreqOptionCannotSelectDisableIfChannelTypeCnv(INode self, string item)
        {
            IListField ChannelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            // Rejects only the disabled entry, and only on a conventional channel. Other entries,
            // or any entry on a trunking channel, pass.
            if (ChannelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key
                && item == ZnChanCfgChannelsConventionalChannelReference_A20560_Lov.ID_DISABLED.Key)
            {
                // Posts an info message and returns false, which blocks the set, so the field
                // keeps its old value.
                self.PostVolatileMessage(MessageLevel.Info, ZoneFeatureErrorCode.ChannelFreqCannotBeSetToDisableWhenChannelTypeIsConventional);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Same test as the pre-set check above, run under the Valid_PrependValue hook; it flags
        /// the entry with an invalid error instead of an info message.
        /// </summary>
        [HostNode("Valid_PrependValue", "ZnChanCfgChannelsConventionalChannelReference_A20560")]
        public static bool ConFreqOptionDisableInvalidIfChannelTypeCnv(INode self, string item)
        {
            IListField ChannelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (ChannelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key
                && item == ZnChanCfgChannelsConventionalChannelReference_A20560_Lov.ID_DISABLED.Key)
            {
                self.SendInvalidError(ZoneFeatureErrorCode.ChannelFreqCannotBeSetToDisableWhenChannelTypeIsConventional);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Node: Channel.ZnChanCfgChannelsTalkgroup
        /// Node Type: IListField
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode("PreCheck4SetValue", "ZnChanCfgChannelsTalkgroup_A9276")]
        public static bool ConTalkgroupCannotSelectDisableIfChannelTypeTrk(INode self, string item)
        {
            // Mirrors the conventional frequency rule for trunking: a trunking channel may not
            // pick the disabled talkgroup.
            IListField ChannelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (ChannelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key
                && item == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DISABLED.Key)
            {
                self.PostVolatileMessage(MessageLevel.Info, ZoneFeatureErrorCode.TalkgroupCannotBeSetToDisableWhenChannelTypeIsTrunking);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Validation-time twin of the talkgroup pre-set check, reporting through SendInvalidError.
        /// </summary>
        [HostNode("Valid_PrependValue", "ZnChanCfgChannelsTalkgroup_A9276")]
        public static bool ConDisableInvalidIfChannelTypeTrk(INode self, string item)
        {
            IListField ChannelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            if (ChannelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Key
                && item == ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DISABLED.Key)
            {
                self.SendInvalidError(ZoneFeatureErrorCode.TalkgroupCannotBeSetToDisableWhenChannelTypeIsTrunking);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Complements the talkgroup rule: the conventional reference applies only to conventional
        /// channels, so each channel type shows one of the two fields.
        /// </summary>
        [HostNode("Applicable", "ZnChanCfgChannelsConventionalChannelReference_A20560")]
        public static bool ConIsZnChanAssignChTypeCnv(INode self)
        {
            IListField ChannelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;

            if (ChannelType.Value == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                return true;
            return false;
        }

        /// <summary>
        /// Runs as a passive setter and returns nothing; its effect is the write to this field.
        /// </summary>
        [HostNode("PassiveValueSetter", "ZnChanCfgChannelsFiregroundSectorID_A33630")]
        public static void ConFiregroundSectorIDValue(INode self)
        {
            IListField ChannelType = self.GetSibling("ZnChanCfgChannelsChannelType_A22241") as IListField;
            IIntegerField field = self as IIntegerField;
            // Any type other than conventional forces the sector ID to 0. For example, switching a
            // channel to trunking clears a sector ID of 5. A conventional channel keeps its value.
            if (ChannelType.Value != ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Key)
                field.Value = 0;
        }

    }
}
