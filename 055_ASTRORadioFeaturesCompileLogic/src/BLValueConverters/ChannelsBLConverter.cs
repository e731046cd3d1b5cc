#region Using Directives
using System;
using ASTRO.RadioFeatures.Consts.Codeplug;
using BL.Core.Interface;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core;
using BL.Utility;
using System.Globalization;
using ASTRO.RadioFeatures.Consts;
using ProductFamily = Pritatro.CommonCPS.Server.EntityModel.ProductFamily;
#endregion
namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{

    /// <summary>
    /// This class is designed for "ZnChanCfgChannelsTalkgroup_A9276".
    /// When unpacking, if the channnel type is CNV, CP value should be 
    /// resolved to "DISABLED", don't ask why,just do it.
    /// </summary>
    [BLValueConverter(ZoneControllerRecordNames.Channel, "ZnChanCfgChannelsTalkgroup_A9276", ProductFamily.ASTRO)]
    public class TrunkingTalkgroup_UnpackConverter : OneBaseRefFieldConverter
    {
        /// <summary>
        /// Reads the sibling channel type from its stored value, so the check works on the raw
        /// stored value rather than on the value the user edits.
        /// </summary>
        public override void UnPack(BL.Core.Interface.IField dlField)
        {
            IRefField refField = base.ConvertTo<IRefField>(dlField);
            short channelType = Convert.ToInt16((refField.GetSibling(ZoneControllerListNames.ZnChanCfgChannelsChannelType_A22241) as IListField).CPValue, CultureInfo.InvariantCulture);
            // A conventional channel shows the disabled choice whatever talkgroup index is stored,
            // and its reference is marked with the ETSI_OUT status instead of being resolved.
            if (channelType == ZnChanCfgChannelsChannelType_A22241_Lov.ID_CNV.Value)
            {
                refField.Value = ZnChanCfgChannelsTalkgroup_A9276_Lov.ID_DISABLED.Key;
                (dlField.CPValue as ReferenceValue).ResolveStatus = ResolvedStatus.ETSI_OUT;
            }
            else
            {
                // Only channels that are not conventional resolve the stored reference through the
                // base converter.
                base.UnPack(dlField);
            }
        }
    }

    /// <summary>
    /// This class is designed for "ZnChanCfgChannelsConventionalChannelReference_A20560".
    /// When unpacking, if the channnel type is TRK, CP value should be 
    /// resolved to "DISABLED", don't ask why,just do it.
    /// </summary>
    [BLValueConverter(ZoneControllerRecordNames.Channel, "ZnChanCfgChannelsConventionalChannelReference_A20560", ProductFamily.ASTRO)]
    public class ConventionalFrequencyOption_UnpackConverter : PrependWithZeroBaseRefConverter
    {
        /// <summary>
        /// This mirrors the talkgroup converter with the channel types swapped. Here a trunked
        /// channel blanks the conventional channel reference.
        /// </summary>
        public override void UnPack(BL.Core.Interface.IField dlField)
        {
            IRefField refField = base.ConvertTo<IRefField>(dlField);
            short channelType = Convert.ToInt16((refField.GetSibling(ZoneControllerListNames.ZnChanCfgChannelsChannelType_A22241) as IListField).CPValue, CultureInfo.InvariantCulture);
            // A trunked channel shows the disabled choice and its reference is marked with the
            // ETSI_OUT status. Every other channel type is resolved through the base converter.
            if (channelType == ZnChanCfgChannelsChannelType_A22241_Lov.ID_TRK.Value)
            {
                refField.Value = ZnChanCfgChannelsConventionalChannelReference_A20560_Lov.ID_DISABLED.Key;
                (dlField.CPValue as ReferenceValue).ResolveStatus = ResolvedStatus.ETSI_OUT;
            }
            else
            {
                base.UnPack(dlField);
            }
        }
    }
}
