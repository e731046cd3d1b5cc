/*
 * Decides whether the node it is attached to applies, by checking that a sibling one-touch feature
 * list field holds none of four excluded keys.
 */
using BL.Core.Interface;
using BL.Utility;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.ConventionalConfiguration
{
    [ConstraintSettingClass("ConventionalOneTouch", ConstraintLevel.Node)]
    public static class ConventionalOneTouch_Internal
    {
        [HostNode("Applicable", "CnvPerOneTouchIndex_A19663")]
        public static bool ConOneTouchButtonFeatureIsEnabled(INode self)
        {
            // The sibling must be an IListField.
            var field = self.GetSibling("CnvPerOneTouchFeature_A19662") as IListField;
            // Any other key gives true. A value equal to ID_RTT.Key gives false.
            return (field.Value != CnvPerOneTouchFeature_A19662_Lov.ID_DISABLED.Key)
                && (field.Value != CnvPerOneTouchFeature_A19662_Lov.ID_RTT.Key)
                && (field.Value != CnvPerOneTouchFeature_A19662_Lov.ID_RAB1_1.Key)
                && (field.Value != CnvPerOneTouchFeature_A19662_Lov.ID_RAB2_1.Key);
        }
    }
}
