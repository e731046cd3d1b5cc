/*
 * Rejects the TX-inhibit choice for GCAIVipInputFeature_42623 when
 * RadioErgoBase.IsDualRadioOrConsoletteEnableOrDVRSHardwareEnable returns true for the node, and
 * sends the matching error. Every other value passes unchecked.
 */
using BL.Core.Interface;
using BL.Constructor.Attribute;

using Pritatro.Common.CustomException;
using ASTRO.SpecialFeatures;


using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("GCAIVIP", ConstraintLevel.BLExternal)]
    public static class GCAIVIP_External
    {
        #region HostNode valid

        [HostNode("Valid_ItemValue", "GCAIVipInputFeature_42623")]
        [ReferSet("RadioErgonomicsWide")]
        [ReferSet("DVRSWide")]
        [ReferSet("RadioWide")]
        public static bool ConGCAIVIPInputFeatureSelectValid_External(INode self, string value)
        {
            if (value == GCAIVipInputFeature_42623_Lov.ID_TXINHIBIT.Key)
            {
                if (RadioErgoBase.IsDualRadioOrConsoletteEnableOrDVRSHardwareEnable(self))
                {
                    // The value is validated, not changed: false is returned with this error
                    // already sent on the node.
                    self.SendInvalidError(CPSErrorCodes.GCAIVipTxInhibitInputFeatureIsWrongOnInputRadioPair);
                    return false;
               }
               
            }
            return true;
        }
        #endregion
    }
}
