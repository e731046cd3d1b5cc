/*
 * Supplies the external constraints for the PA siren buttons table. One method decides, through a
 * shared check in RadioErgoBase, whether the feature field is editable and applicable. A validator
 * checks each chosen feature value against the row's button type and two settings read from the
 * first RadioErgonomicsWide record. The framework calls both through their HostNode attributes,
 * and neither calls the other.
 */
using System;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.RadioFeatures.Consts;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// This class contains all the external constraints defined for External BCO.
    /// </summary>
    [ConstraintSettingClass("PASirenButtons", ConstraintLevel.External)]
    public static class PASirenButtons_External
    {
        #region Editables

        /// <summary>
        /// The function returns True if Standalone Radio System is enabled in Radio Configuration Wide Tab. 
        /// </summary>
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "CHO9PASirenButtonsFeature_A41540")]
        [ProductCPVersion(Version = "12.00.00")]
        [HostNode("Editable", "CHO9PASirenButtonsFeature_A41540")]
        public static bool ConStandaloneRadioSystemEnableEditableAndApplicable(INode self)
        {
            // The same boolean answers both the Editable and the Applicable hook, so the field is
            // editable exactly when it is applicable.
            return RadioErgoBase.ConStandaloneRadioSystemEnable(self);
        }
        #endregion

        #region Validators
        /// <summary>
        /// This function checks the generated value of Siren and PA Lookup against 
        /// dependencies from Hi-Lo/Airhorn, Siren and PA Operation and Siren and PA Only.
        /// </summary>
        [HostNode("Valid_ItemValue", "CHO9PASirenButtonsFeature_A41540")]
        [ReferSet("RadioErgonomicsWide")]
        public static bool ConSetNullIfHiloAirhornToneDisabled_conSetSirenPASystemLookupAndSirenPAOnly_ConPASirenFeatureIsValid(INode self, string value)
        {
            // Starts true, so a button type that matches none of the branches below lets every
            // value pass without an error.
            bool b = true;
            //RFU 11097:Per SPEC 22420
            IRecord recordWide = (self as INodePath).GetRecSetOfTopLevel("RadioErgonomicsWide")[0];
            // Only the first record of the RadioErgonomicsWide set is read. Hilo gates the airhorn
            // and HiLo branches.
            bool hilo = (recordWide.GetField("RadErgoWidePASirenHiLoAirhornTones_A8200") as IBoolField).Value;
            // True only when the siren operation list equals ID_SIRENPA_1. It gates the manual,
            // wail and yelp branches.
            bool nulPA = (recordWide.GetField("RadErgoWidePASirenSirenOperation_A9139") as IListField).Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key;
            //End of RFU 11097
            IRecSet recSet = self.RecSet;
            IListField pasirenButton = self.GetSibling("CHO9PASirenButtonsBCO_A41538") as IListField;
            // Blank, third-party and unprogrammed values are accepted for every button type,
            // before either wide setting is consulted.
            if (value == CHO9PASirenButtonsFeature_A41540_Lov.ID_BLANK.Key || value == CHO9PASirenButtonsFeature_A41540_Lov.ID_THIRDPARTY.Key
                ||value ==CHO9PASirenButtonsFeature_A41540_Lov.ID_UNPROGRAMMED.Key)
                return true;
            else
            {
                if (pasirenButton.Value == CHO9PASirenButtonsBCO_A41538_Lov.ID_SIRENAIRHORN.Key)
                {
                     // Example: with the button set to ID_SIRENAIRHORN and hilo false, even
                     // ID_AIRHORN fails and wrongValueSirenAirhorn is sent.
                     b = hilo && value == CHO9PASirenButtonsFeature_A41540_Lov.ID_AIRHORN.Key;
                    if (!b)
                    {
                        self.SendInvalidError(RadErgFeatureErrorCodes.wrongValueSirenAirhorn);
                    }
              }
                else if (pasirenButton.Value == CHO9PASirenButtonsBCO_A41538_Lov.ID_SIRENMANUAL.Key)
                {
                     // Either the manual or the direct-manual value passes, but only while nulPA
                     // is true; a wail value on this button always fails.
                     b = nulPA  && (value == CHO9PASirenButtonsFeature_A41540_Lov.ID_MANUAL.Key || value == CHO9PASirenButtonsFeature_A41540_Lov.ID_DIRECTMANUAL.Key);
                    if (!b)
                    {
                        self.SendInvalidError(RadErgFeatureErrorCodes.wrongValueSirenManual);
                    }
                }
                else if (pasirenButton.Value == CHO9PASirenButtonsBCO_A41538_Lov.ID_SIRENWAIL.Key)
                {
                    b = nulPA && (value == CHO9PASirenButtonsFeature_A41540_Lov.ID_WAIL.Key || value == CHO9PASirenButtonsFeature_A41540_Lov.ID_DIRECTWAIL.Key);
                    if (!b)
                    {
                        self.SendInvalidError(RadErgFeatureErrorCodes.wrongValueSirenWail);
                    }

                 }
                else if (pasirenButton.Value == CHO9PASirenButtonsBCO_A41538_Lov.ID_SIRENYELP.Key)
                {
                     b = nulPA && (value == CHO9PASirenButtonsFeature_A41540_Lov.ID_YELP.Key || value == CHO9PASirenButtonsFeature_A41540_Lov.ID_DIRECTYELP.Key);
                    if (!b)
                    {
                        self.SendInvalidError(RadErgFeatureErrorCodes.wrongValueSirenYelp);
                    }
                }
                else if (pasirenButton.Value == CHO9PASirenButtonsBCO_A41538_Lov.ID_SIRENHILO_1.Key)
                {
                     // Uses hilo rather than nulPA, like the airhorn branch.
                     b = hilo && (value == CHO9PASirenButtonsFeature_A41540_Lov.ID_HILO.Key || value == CHO9PASirenButtonsFeature_A41540_Lov.ID_DIRECTHILO.Key);
                    if (!b)
                    {
                        self.SendInvalidError(RadErgFeatureErrorCodes.wrongValueSirenHiLo);
                    }
                }
                else if (pasirenButton.Value == CHO9PASirenButtonsBCO_A41538_Lov.ID_SIRENPA.Key)
                {
                     // The PA button is the only branch not gated by either wide setting; any
                     // value other than ID_PA fails.
                     b = value == CHO9PASirenButtonsFeature_A41540_Lov.ID_PA.Key;
                    if (!b)
                    {
                        self.SendInvalidError(RadErgFeatureErrorCodes.wrongValueSirenPA);
                    }
                }
                // Each failing branch sends its own error code before false is returned, so the
                // caller gets both the result and the reason.
                return b;
            }
        }
        #endregion               
    }
}
