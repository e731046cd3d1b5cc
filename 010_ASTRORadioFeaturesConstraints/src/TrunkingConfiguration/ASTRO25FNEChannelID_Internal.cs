/*
 * Constraint rules for one Channel ID record: an enable checkbox decides whether the row's other
 * settings apply, and validators check base frequency, channel spacing and transmit offset against
 * one another. Each validator reads its own field through self and the other fields as siblings in
 * the same record. It converts each decimal value to an integer with
 * ConstraintUtility.FrequencyConvertBack and compares the integers. On failure each validator
 * reports its own CPS error code through SendInvalidError and then returns false. Only the first
 * record must keep its enable checkbox checked.
 */
using BL.Core.Interface;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Constraints.Utility;
using ASTRO.RadioFeatures.Consts;


namespace ASTRO.RadioFeatures.Constraints.TrunkingConfiguration
{
    [ConstraintSettingClass("ASTRO25FNEChannelID", ConstraintLevel.Record)]
    public static class ASTRO25FNEChannelID_Internal
    {
        #region Applicable
        /// <summary>
        /// If ASTRO25 ChannelID Enable Checkbox is not checked,disable all settings in the row.Iff it is 
        /// enabled,the settings will be active
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode(NodeInteraction.Applicable, "TrkSysASTRO25ChannelIDChannelType_A1390")]
        [HostNode(NodeInteraction.Applicable, "TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546")]
        [HostNode(NodeInteraction.Applicable, "TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660")]
        [HostNode(NodeInteraction.Applicable, "TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416")]
        [HostNode(NodeInteraction.Applicable, "TrkSysASTRO25ChannelIDTransmitOffsetSign_A9417")]
        public static bool ConAstro25andChannelIDEnableIsEnabled(INode self)
        {
            // The checkbox value is returned as is, so all five hosted fields switch between
            // applicable and not applicable together with it.
            IBoolField channelIDIdEnable = self.GetSibling("TrkSysASTRO25ChannelIDIdentifierEnable_A8222") as IBoolField;
            return channelIDIdEnable.Value;
        }
        #endregion

        #region Valid
        /// <summary>
        /// When Base Frequency is >34.8 MHz, the frequency value must be a multiple of (1000 Hz or 1250 Hz);
        /// If <=34,8MHz,then it must be a multiple of(500Hz or 1250Hz)
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode(NodeInteraction.Valid, "TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546")]
        public static bool ConBaseFrequencyValidity(INode self)
        {
            IDecimalField baseFrequency = self as IDecimalField;
            IDecimalField channelSpacing = self.GetSibling("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660") as IDecimalField;
            // Both values are compared as converted integers, and the threshold 34800000 below is
            // written on that same scale.
            int baseFrequencyData = ConstraintUtility.FrequencyConvertBack(baseFrequency.Value, 1, false);
            int channelSpacingData = ConstraintUtility.FrequencyConvertBack(channelSpacing.Value, 1, true);
            if (baseFrequencyData > 34800000)
            {
                // Base frequency and spacing must share a step: both are multiples of 1000, or
                // both are multiples of 1250. Example: base 851012500 with spacing 12500 fails the
                // 1000 test because 851012500 % 1000 = 500. It passes the 1250 test because
                // 851012500 = 1250 × 680810 and 12500 = 1250 × 10, so it is valid. The d suffix
                // turns the operands into doubles, which represent int values exactly.
                if (baseFrequencyData % 1000 == 0 && channelSpacingData % 1000 == 0 || baseFrequencyData % 1250d == 0d && channelSpacingData % 1250d == 0d)    
                {                                                               
                    return true;                                                    
                }
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.FNE_BaseFrequency1MHzError);
                return false;
            }
            else
            {
                // At or below 34800000 the shared step becomes 500 or 1250. So a base of 30000500
                // with spacing 500 passes, although the base is not a multiple of 1000.
                if (baseFrequencyData % 500d == 0d && channelSpacingData % 500d == 0d || baseFrequencyData  % 1250d == 0d && channelSpacingData  % 1250d == 0d)
                {
                    return true;
                }
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.FNE_BaseFrequency500KHzError);
                return false;
            }
        }
        
        /// <summary>
        /// When Base Frequency is >34.8 MHz, the channel spacing must be a multiple of (1000 Hz or 1250 Hz);
        /// If <=34,8MHz,then it must be a multiple of(500Hz or 1250Hz)
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode(NodeInteraction.Valid, "TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660")]
        public static bool ConChannelSpacingValidity(INode self)
        {
            IDecimalField baseFrequency = self.GetSibling("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546") as IDecimalField;
            IDecimalField channelSpacing = self as IDecimalField;
            int baseFrequencyData = ConstraintUtility.FrequencyConvertBack(baseFrequency.Value, 1, false);
            int channelSpacingData = ConstraintUtility.FrequencyConvertBack(channelSpacing.Value, 1, true);
            if (baseFrequencyData > 34800000)
            {
                // Unlike the base frequency check, only the spacing's own step is tested here; the
                // base frequency only picks which set of steps applies.
                if (channelSpacingData % 1000 == 0 || channelSpacingData % 1250d == 0d)
                {
                    return true;
                }
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.FNE_ChannelSpacing1MHzError);
                return false;
                
            }
            else
            {
                if (channelSpacingData % 500d == 0d || channelSpacingData % 1250d == 0d)
                {
                    return true;
                }
                self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.FNE_ChannelSpacing500kHzError);
                return false;
            }
        }
        
        /// <summary>
        /// First row must be enabled
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        [HostNode(NodeInteraction.Valid, "TrkSysASTRO25ChannelIDIdentifierEnable_A8222")]
        public static bool ConIdentifierEnableOnFirstRowMustBeEnabled(INode self)
        {
            IBoolField channelIDIdEnable = self as IBoolField;
            bool isValidate = false;
            // RecNum 0 is the first record of the table. Only that row's checkbox is required, and
            // every other row passes whatever its value.
            if (((IRecord)self.Parent).RecNum == 0)
            {
                
                    isValidate = channelIDIdEnable.Value;
            }
            else
            {
                isValidate = true;
            }
            if (isValidate)
            {
                return true;
            }
            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.FNE_ChannelIDIdentifierEnableMustBeChecked);
            return false;
        }

        [HostNode(NodeInteraction.Valid, "TrkSysASTRO25ChannelIDTransmitOffsetMHz_A9416")]
        public static bool ConTransmitOffsetValidity(INode self)
        {
            IDecimalField baseFrequency = self.GetSibling("TrkSysASTRO25ChannelIDBaseFrequencyMHz_A7546") as IDecimalField;
            IDecimalField channelSpacing = self.GetSibling("TrkSysASTRO25ChannelIDChannelSpacingkHz_A7660") as IDecimalField;
            IDecimalField transOffset = self as IDecimalField;
            int baseFrequencyData = ConstraintUtility.FrequencyConvertBack(baseFrequency.Value, 1, false);
            int channelSpacingData = ConstraintUtility.FrequencyConvertBack(channelSpacing.Value, 1, true);
            int transOffsetData = ConstraintUtility.FrequencyConvertBack(transOffset.Value, 1, false);
            long tx = (long)transOffsetData * 5;
            bool isLegal = false;
            if ((tx < 0) || (tx > 146000000))
            {
                isLegal = false;
            }
            // Below 148000000 the offset is tied to the spacing: it must be a whole number of
            // spacing steps, at most 28000000, and at most 8191 steps. Example: spacing 12500 and
            // offset 5000000 give 400 steps, which is within 8191 × 12500 = 102387500, so the
            // offset is legal.
            if (baseFrequencyData < 148000000)
            {
                // A zero spacing leaves isLegal false, so the offset is rejected without ever
                // reaching the modulus by zero.
                if (channelSpacingData != 0)
                {
                    if (transOffsetData % channelSpacingData == 0 && transOffsetData <= 28000000 && transOffsetData <= (8191 * channelSpacingData))
                    {
                        isLegal = true;
                    }
                }
            }
            else
            {
                // From 148000000 upward the spacing is ignored. The offset must be a multiple of
                // 50000 and no larger than 12750000, so 3000000 passes while 3025000 fails with
                // remainder 25000.
                if (transOffsetData  <= 12750000 && transOffsetData % 50000d == 0d) 
                {
                    isLegal = true;
                }
            }
            if(isLegal)
            {
                return true;
            }
            self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.FNE_TransmitOffsetError);
            return false;
        }
        #endregion
    }

}
