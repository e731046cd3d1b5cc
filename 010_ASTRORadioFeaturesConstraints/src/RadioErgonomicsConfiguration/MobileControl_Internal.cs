/*
 * Keeps the data-button settings of the MobileControl profile consistent and sets the down
 * navigation button from the up button. Two prepend validators refuse an UNASSIGNED index while
 * the matching data-button feature is ACTIONCONSOLIDATION. Two passive setters copy
 * ACTIONCONSOLIDATION or RADIOSWAP from one data-button feature into the other. Two more pass the
 * index fields to UtilityMack helpers. Each rule here reads only sibling fields of the node it is
 * bound to.
 */
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using BL.Constructor.Attribute;
using ASTRO.RadioFeatures.Utility;
using Pritatro.Common.CustomException;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// Profile-level constraint class for MobileControl; every method is static and is bound by its
    /// HostNode attribute.
    /// </summary>
    [ConstraintSettingClass("MobileControl", ConstraintLevel.Profile)]
    public class MobileControl_Internal
    {
        #region Constraints
        /// <summary>
        /// Refuses only the UNASSIGNED index, and only while the sibling conventional data-button
        /// feature is ACTIONCONSOLIDATION. Every other combination is accepted.
        /// </summary>
        [HostNode(NodeProperty.Valid_PrependValue, "CHO3DataButtonConvIndex_A41419")]
        public static bool ConDataButtonConventionalIndexValid_Prepend
                (INode self, string value )
        {
            // Starts valid, so any value other than the single rejected case passes.
            bool b = true;
            IListField dataButtonIndexConventionalFeatureElem = self.GetSibling("BtnConventionalButtonDatatButtonFeature_A22610") as IListField;
            if (dataButtonIndexConventionalFeatureElem.Value == BtnConventionalButtonDatatButtonFeature_A22610_Lov.ID_ACTIONCONSOLIDATION.Key)
            {
                if (value == CHO3DataButtonConvIndex_A41419_Lov.ID_UNASSIGNED.Key)
                {
                    b = false;
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.CHO3DataButtonConvIndex_ValueInvalid);
                }
            }
            return b;

        }

        /// <summary>
        /// Trunking counterpart: the sibling trunking data-button feature decides whether
        /// UNASSIGNED is refused.
        /// </summary>
        [HostNode(NodeProperty.Valid_PrependValue, "CHO3DataButtonTrkIndex_A41420")]
        public static bool ConDataButtonTrunkingIndexValid_Prepend
                (INode self, string value)
        {
            bool b = true;
            IListField dataButtonIndexTrunkingFeatureElem = self.GetSibling("BtnTrunkingButtonDatatButtonFeature_A22608") as IListField;
            if (dataButtonIndexTrunkingFeatureElem.Value == BtnTrunkingButtonDatatButtonFeature_A22608_Lov.ID_ACTIONCONSOLIDATION.Key)
            {
                if (value == CHO3DataButtonTrkIndex_A41420_Lov.ID_UNASSIGNED.Key)
                {
                    b = false;
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.CHO3DataButtonConvIndex_ValueInvalid);
                }
            }
            return b;
        }

        /// <summary>
        /// Sets the down button from the up button: BLANK, UP, CHANNELUP, ZONEUP and VOLUMEUP map
        /// to BLANK, DOWN, CHANNELDOWN, ZONEDOWN and VOLUMEDOWN. For any other up value the down
        /// field keeps whatever it held.
        /// </summary>
        [HostNode(NodeProperty.PassiveValueSetter, "MobileNavigationControlDownButton_A41278")]
        public static void ConSyncUpDownBtnFeature_DownButtonFeature(INode self)
        {
            IListField self_ListField = self as IListField;
            IListField upBtn = self.GetSibling("MobileNavigationControlUpButton_A41278") as IListField;
            if (upBtn.Value == MobileNavigationControlUpButton_A41278_Lov.ID_BLANK.Key)
            {
                self_ListField.Value = MobileNavigationControlDownButton_A41278_Lov.ID_BLANK.Key;
            }
            else if (upBtn.Value == MobileNavigationControlUpButton_A41278_Lov.ID_UP.Key)
            {
                self_ListField.Value = MobileNavigationControlDownButton_A41278_Lov.ID_DOWN.Key;
            }
            else if (upBtn.Value == MobileNavigationControlUpButton_A41278_Lov.ID_CHANNELUP.Key)
            {
                self_ListField.Value = MobileNavigationControlDownButton_A41278_Lov.ID_CHANNELDOWN.Key;
            }
            else if (upBtn.Value == MobileNavigationControlUpButton_A41278_Lov.ID_ZONEUP.Key)
            {
                self_ListField.Value = MobileNavigationControlDownButton_A41278_Lov.ID_ZONEDOWN.Key;
            }
            else if (upBtn.Value == MobileNavigationControlUpButton_A41278_Lov.ID_VOLUMEUP.Key)
            {
                self_ListField.Value = MobileNavigationControlDownButton_A41278_Lov.ID_VOLUMEDOWN.Key;
            }
        }

        /// <summary>
        /// While the conventional feature is ACTIONCONSOLIDATION or RADIOSWAP, the trunking feature
        /// is set to the same key string. Other conventional values leave the trunking field alone.
        /// </summary>
        [HostNode(NodeProperty.PassiveValueSetter, "BtnTrunkingButtonDatatButtonFeature_A22608")]
        public static void ConSyncCnvDataBtnFeature_TrunkingFeature(INode self)
        {
            IListField cnvDataBtn = self.GetSibling("BtnConventionalButtonDatatButtonFeature_A22610") as IListField;
            if (cnvDataBtn.Value == BtnConventionalButtonDatatButtonFeature_A22610_Lov.ID_ACTIONCONSOLIDATION.Key
                || cnvDataBtn.Value == BtnConventionalButtonDatatButtonFeature_A22610_Lov.ID_RADIOSWAP.Key)
            {
                // Writes only when the values differ, so a field that already matches is not set
                // again.
                if (cnvDataBtn.Value != (self as IListField).Value)
                {
                    (self as IListField).Value = cnvDataBtn.Value;
                }
            }
        }

        /// <summary>
        /// Mirror of the setter above in the other direction: a trunking value of
        /// ACTIONCONSOLIDATION or RADIOSWAP is copied into the conventional field.
        /// </summary>
        [HostNode(NodeProperty.PassiveValueSetter, "BtnConventionalButtonDatatButtonFeature_A22610")]
        public static void ConSyncTrkDataBtnFeature_ConventionalFeature(INode self)
        {
            IListField trkDataBtn = self.GetSibling("BtnTrunkingButtonDatatButtonFeature_A22608") as IListField;
            if (trkDataBtn.Value == BtnTrunkingButtonDatatButtonFeature_A22608_Lov.ID_ACTIONCONSOLIDATION.Key
                || trkDataBtn.Value == BtnTrunkingButtonDatatButtonFeature_A22608_Lov.ID_RADIOSWAP.Key)
            {
                if (trkDataBtn.Value != (self as IListField).Value)
                {
                    (self as IListField).Value = trkDataBtn.Value;
                }
            }
        }

        /// <summary>
        /// Passes the node to UtilityMack as an IRefField; the index handling for the conventional
        /// field lives in that helper.
        /// </summary>
        [HostNode(NodeProperty.PassiveValueSetter, "CHO3DataButtonConvIndex_A41419")]
        public static void ConValueSetIfDataTrkIndexChanged_ConventionalIndex(INode self)
        {
            UtilityMack.ConValueSetIfDataTrkIndexChanged_ConventionalIndex_Common(self as IRefField);
        }

        /// <summary>
        /// Trunking counterpart that passes the node, as an IRefField, to the matching UtilityMack
        /// helper.
        /// </summary>
        [HostNode(NodeProperty.PassiveValueSetter, "CHO3DataButtonTrkIndex_A41420")]
        public static void ConValueSetIfDataCnvIndexChanged_TrunkingIndex(INode self)
        {
            UtilityMack.ConValueSetIfDataCnvIndexChanged_TrunkingIndex_Common(self as IRefField);
        }
        #endregion
    }
}
