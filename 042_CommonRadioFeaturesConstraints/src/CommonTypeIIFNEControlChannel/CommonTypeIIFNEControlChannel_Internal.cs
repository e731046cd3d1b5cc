/*
 * Checks that a trunking control channel's transmit frequency sits a fixed offset below the
 * receive frequency in the same record, and reports an invalid-field error when it does not.
 */
using BL.Core.Interface;
using BL.Utility;
using Common.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Common.RadioFeatures.Constraints.CommonTypeIIFNEControlChannel
{
    [ConstraintSettingClass(ConstraintGroupName.CommonTypeIIFNEControlChannel, ConstraintLevel.INTERNAL)]
    public class CommonTypeIIFNEControlChannel_Internal
    {
	    [HostNode("Valid", FieldName.TrkSysControlChannelsTxFrequencyMHz_A9535)]
        [ProductCPVersion(Product = ProductFamily.ASTRO)]
        public static bool TxFrequencyMHz_ValueSetter(INode self)
        {
            var currentNode = self as IDecimalField;
            var refNode = self.GetSibling(FieldName.TrkSysControlChannelsRxFrequencyMHz_A9018) as IDecimalField;
            // The offset is 39 MHz for receive frequencies of 875 MHz and up, and 45 MHz below
            // that. For example, Rx 880 requires Tx 841 and Rx 860 requires Tx 815.
            var minDec = (refNode.Value >= 875m) ? 39m : 45m;

            // The comparison is exact decimal equality, so any other transmit value fails.
            var match = (currentNode.Value == refNode.Value - minDec);
            if (!match)
                ((INodeInteraction)self).SendInvalidError(CommonTypeIIFNEControlChannelConsts.ERRORINFO_TXFREQUENCYMHZ_VALUE_SETTER);
            return match;
        }
    }
}
