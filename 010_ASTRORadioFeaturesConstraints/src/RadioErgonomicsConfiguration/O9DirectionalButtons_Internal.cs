using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// Class O9DirectionalButtons_Internal.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [ConstraintSettingClass("O9DirectionalButtons", ConstraintLevel.Node)]
    public static class O9DirectionalButtons_Internal
    {
        #region Directional Buttons Light Bar
        /// <summary>
        /// Constraint: LCP-ARMADA-2926
        /// <br/>
        /// If an O9 Directional Buttons Light Bar feature is chosen as "O9 Relay Pattern", then it must be assigned an Relay Pattern
        /// </summary>
        /// <param name="self">the node that the constraint is connected to.</param>
        /// <param name="itemValue">
        /// The item Value.
        /// </param>
        /// <returns>true if it's check is passed, otherwise false.</returns>
        [HostNode(NodePath.Valid_PrependValue, "RadErgCtrlHeadO9DirLightBarIndex_A36601")]
        public static bool ConACorRelayPatternUniqueinTopandBottomandDirLightTBL_Prepend(INode self, string itemValue)
        {
            // The check only fails when the light-bar feature is Relay Pattern and the prepended
            // item is Unassigned; every other combination passes.
            bool passed = true;
            IRefField RefField = self as IRefField;
            IListField RadErgCtrlHeadO9DirLightBarFeatureField = self.GetSibling("RadErgCtrlHeadO9DirLightBarFeature_A36597") as IListField;
            // The sibling feature field is cast with "as" and not null-checked, so a missing or
            // differently typed sibling throws here.
            if (RadErgCtrlHeadO9DirLightBarFeatureField.Value == ASTRO.RadioFeatures.Consts.RadErgCtrlHeadO9DirLightBarFeature_A36597_Lov.ID_RELAYPATTERN.Key)
            {
                if (itemValue == ASTRO.RadioFeatures.Consts.RadErgCtrlHeadO9DirLightBarIndex_A36601_Lov.ID_UNASSIGNED.Key)
                {
                    self.SendInvalidError(Pritatro.Common.CustomException.CPSErrorCodes.RADERGO_LCPARMADA_O9RELAYPATTERN_NEED_ASSIGN);
                    passed = false;
                }
            }
            return passed;
        }

        /// <summary>
       /// Constraint: LCP-ARMADA-2926
       /// <br/>
       /// Auto set reference value to unassigned if feature is not Relay Pattern
       /// </summary>
       /// <param name="self">The self.</param>
       [HostNode(NodePath.PassiveValueSetter, "RadErgCtrlHeadO9DirLightBarIndex_A36601")]
       public static void ConSetDirectionalButtonIndex_Index(INode self)
        {
            IRefField DirectionalLightbarRefField = self as IRefField;

            IListField DirectionalLightbarFeature = self.GetSibling("RadErgCtrlHeadO9DirLightBarFeature_A36597") as IListField;

            // This setter only clears the index; it never picks a pattern when the feature is
            // Relay Pattern, which is left to the prepend check above.
            if (DirectionalLightbarFeature.Value != ASTRO.RadioFeatures.Consts.RadErgCtrlHeadO9DirLightBarFeature_A36597_Lov.ID_RELAYPATTERN.Key)
            {
                // Forcing Unassigned keeps a stale pattern reference from staying stored under a
                // feature that no longer uses it.
                DirectionalLightbarRefField.Value = ASTRO.RadioFeatures.Consts.RadErgCtrlHeadO9DirLightBarIndex_A36601_Lov.ID_UNASSIGNED.Key;
            }
        }
        #endregion
    }
}
