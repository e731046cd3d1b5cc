/*
 * Validates GCAIVipInputFeature_42623 at the internal level. TX inhibit is refused, with an error
 * sent, when RadioErgoBase.IsMoreThanOneTxInhibitForInput returns true for the node; any other
 * value is accepted.
 */
using BL.Core.Interface;
using BL.Constructor.Attribute;

using Pritatro.Common.CustomException;
using ASTRO.SpecialFeatures;


using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("GCAIVIP", ConstraintLevel.BLInternal)]
    public static class GCAIVIP_Internal
    {
        #region HostNode valid

        [HostNode("Valid_ItemValue", "GCAIVipInputFeature_42623")]
        public static bool ConGCAIVIPInputFeatureSelectValid_Internal(INode self, string value)
        {
            if (value == GCAIVipInputFeature_42623_Lov.ID_TXINHIBIT.Key)
            {
                // ret is the negation of the helper's result, so true means the value may be kept.
                bool ret = !RadioErgoBase.IsMoreThanOneTxInhibitForInput(self);
                if (!ret)
                    self.SendInvalidError(CPSErrorCodes.GCAIVipTxInhibitInputFeatureIsWrongOnOneRadio);
                return ret;
            }
            return true;
        }
        #endregion


    }
}
