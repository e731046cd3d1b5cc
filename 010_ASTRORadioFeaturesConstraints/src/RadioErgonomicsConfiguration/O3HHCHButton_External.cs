/*
 * Rules for the control head O3 handheld button, registered on both the conventional and the
 * trunking feature fields. Applicability is handed to a shared radio ergonomics helper. Validation
 * checks the chosen feature against radio-wide and ergonomics-wide settings. Radio swap needs a
 * dual radio selection that is not standalone, the FR choice needs multiple control heads in
 * one-active style, and intercom needs a single head or multiple heads in all-active style. Each
 * rejection sends its own error code.
 */
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// O3HHCHButton.Designed for O3HHCHButton decompostion. 
    /// </summary>
    [ConstraintSettingClass("O3HHCHButton", ConstraintLevel.Release)]
    public static class O3HHCHButton_External
    {
        /// <summary>
        /// O3HHCHButton
        /// </summary>
        [HostNode("Applicable", "CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650")]
        [HostNode("Applicable", "CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750")]
        [ReferSet("RadioWide")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConStandaloneRadioSystemEnableApp(INode self)
        {
            // The same check is registered for both host fields, so a change to the shared helper
            // affects both.
            return RadioErgoBase.ConStandaloneRadioSystemEnableApp(self);
        }

        [HostNode("Valid_ItemValue", "CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650")]
        [HostNode("Valid_ItemValue", "CntrlHeadO3TrunkingO3HHCHButtonFeature_A19750")]
        [ReferSet("RadioWide")]
        [ReferSet("RadioErgonomicsWide")]
        public static bool ConControlHeadFeaturesSelect(INode self, string value)
        {
            bool isValid = true;
            // Only the first record of each top-level set is read, which treats RadioWide and
            // RadioErgonomicsWide as single-record sets.
            IRecord radioWideRecord = ((INodePath)self).GetRecSetOfTopLevel("RadioWide")[0];
            IRecord radioErgonomicsRecord = ((INodePath)self).GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            IListField cntrlHeadStyleField = ((INodePath)radioErgonomicsRecord).GetField("RadErgoWideControlHeadMultipleControlHeadStyle_A8561") as IListField;
            IBoolField multipleContolHeadField = ((INodePath)radioErgonomicsRecord).GetField("RadErgoWideControlHeadMultiControlHead_A8550") as IBoolField;
            IListField radioSelectionField = ((INodePath)radioWideRecord).GetField("RadWideDualRadioSelection_A42236") as IListField;
            // Each branch sets isValid and sends its error only on failure. Values outside these
            // three choices stay valid and send no error.
            if (value == CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Lov.ID_RADIOSWAP.Key)
            {
                isValid = radioSelectionField.Value != RadWideDualRadioSelection_A42236_Lov.ID_STANDALONERADIO.Key;
                if (!isValid) 
                { 
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.O3_HH_CH_BUTTON_STANDALONE_ERROR); 
                }
            }
            else if (value == CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Lov.ID_FR.Key)
            {
                isValid = multipleContolHeadField.Value
                        && cntrlHeadStyleField.Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ONEACTIVE.Key;
                if (!isValid) 
                { 
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.O3_HH_CH_BUTTON_ACTIVE_ERROR); 
                }
            }
            else if (value == CntrlHeadO3ConventionalO3HHCHButtonFeature_A19650_Lov.ID_INTERCOM.Key)
            {
                // Truth table: with multiple heads off the value is valid whatever the style; with
                // multiple heads on and all-active style it is valid; with multiple heads on and
                // any other style it is invalid.
                isValid = (cntrlHeadStyleField.Value == RadErgoWideControlHeadMultipleControlHeadStyle_A8561_Lov.ID_ALLACTIVE.Key
                        && multipleContolHeadField.Value)
                        || !multipleContolHeadField.Value;
                if (!isValid) 
                { 
                    ((INodeInteraction)self).SendInvalidError(CPSErrorCodes.O3_HH_CH_BUTTON_MULTIACTIVE_ERROR); 
                }
            }
            return isValid;
        }
    }
}
