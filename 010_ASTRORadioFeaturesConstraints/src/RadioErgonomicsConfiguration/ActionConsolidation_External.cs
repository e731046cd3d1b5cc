/*
 * Checks and sets fields of one action-consolidation record at the Link level, reading radio-wide
 * and ergonomics-wide record sets by name through the INode tree. Relay-pattern error-strategy
 * applicability follows whether a relay pattern is assigned. The siren-type and relay-pattern
 * checks first accept anything on a secondary radio, then test wide settings and report a distinct
 * error code through SendInvalidError on failure. A passive setter recomputes the general
 * action-allowed flag from the rows of the ConsolidatedActions sibling table.
 */
using System;
using Pritatro.Common.CustomException;
using BL.Core.Interface;
using ASTRO.RadioFeatures.Consts;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// Registered for the ActionConsolidation setting at the Link level, and each method lists the
    /// record sets it reads in its ReferSet attributes.
    /// </summary>
    [ConstraintSettingClass("ActionConsolidation", ConstraintLevel.Link)]
    public class ActionConsolidation_External
    {               
        [HostNode(Subject.Applicable, "RadioErgoConfigACRelayPatternErrStrategy_A36583")]
        [ReferSet("RadioWide")]
        public static bool ConRelayPatternErrStrategyApplicable(INode self)
        {
            // Applicable for any relay pattern value except the unassigned entry, so clearing the
            // pattern also hides its error strategy.
            return (self.GetSibling("RadioErgoConfigACRelayPattern_A36582") as IRefField).Value != RadioErgoConfigACRelayPattern_A36582_Lov.ID_UNASSIGNED.Key;
         
        }


        [ProductCPVersion(Version = "12.00.00")]
        [ReferSet("RadioErgonomicsWide")]
        [HostNode(Subject.Valid_ItemValue, "RadioErgoConfigACSirenType_A36584")]
        [ReferSet("RadioWide")]
        public static bool ConACSirenTypeIndexValid(INode self, string value)
        {
            
            // Both the ergonomics-wide and radio-wide sets are read at index 0, so each is
            // expected to hold a record.
            IRecSet radioSet = self.GetRecSetOfTopLevel("RadioErgonomicsWide");

            IListField physicalOperationField = radioSet[0].GetField("RadErgoWidePASirenSirenOperation_A9139") as IListField;
            IBoolField hilowToneField = radioSet[0].GetField("RadErgoWidePASirenHiLoAirhornTones_A8200") as IBoolField;

            IRecSet wideRecSet = self.GetRecSetOfTopLevel("RadioWide");
            IListField dualRadioSelectionField =
                wideRecSet[0].GetField("RadWideDualRadioSelection_A42236") as IListField;
            
            bool result = true;

            // A secondary radio accepts every siren type before the candidate value is even
            // inspected.
            if (dualRadioSelectionField.Value ==
                RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key)
                return true;

            // No change asks nothing of the siren hardware, so no wide setting needs checking.
            if (value ==
                RadioErgoConfigACSirenType_A36584_Lov.ID_NOCHANGE.Key)
            {
                return true;
            }

            if (value ==
                RadioErgoConfigACSirenType_A36584_Lov.ID_HILOON.Key)
            {
                // The condition reduces to "invalid unless the operation is SIRENPA_1 and hi-lo
                // tones are on": SIRENPA_1 with tones off fails, SIRENPA_1 with tones on passes,
                // and any other operation fails whatever the flag.
                if ((physicalOperationField.Value == RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key &&
                     !hilowToneField.Value)
                    || physicalOperationField.Value !=
                    RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key)
                {
                    result = false;
                    self.SendInvalidError(CPSErrorCodes.ActionConsolidationErrCode1);
                }
            }

            else if (value ==
                RadioErgoConfigACSirenType_A36584_Lov.ID_ALLOFF.Key)
            {
                // All off is rejected only when the siren operation is disabled.
                if (physicalOperationField.Value ==
                    RadErgoWidePASirenSirenOperation_A9139_Lov.ID_DISABLED.Key)
                {
                    result = false;
                    self.SendInvalidError(CPSErrorCodes.ActionConsolidationErrCode2);
                }
            }

            else
            {
               
                // Every other siren value needs the SIRENPA_1 operation, and each branch sends its
                // own error code so the message names the broken rule.
                if (physicalOperationField.Value !=
                    RadErgoWidePASirenSirenOperation_A9139_Lov.ID_SIRENPA_1.Key)
                {
                    result = false;
                    self.SendInvalidError(CPSErrorCodes.ActionConsolidationErrCode3);
                }
            }

            return result;
        }

        /// <summary>
        /// A cleared reference (null) is accepted; choosing a record requires the radio-wide
        /// universal relay controller equipped flag.
        /// </summary>
        [ReferSet("RadioWide")]
        [HostNode(Subject.Valid_Record, "RadioErgoConfigACRelayPattern_A36582")]
        [ProductCPVersion(Version = "12.00.00")]
        public static bool ConRelayPatternIsValidWhenURCEquipped(INode self, IRecord refRecord)
        {

            bool result = true;

            IRecSet wideRecSet = self.GetRecSetOfTopLevel("RadioWide");
            IListField dualRadioSelectionField =
                wideRecSet[0].GetField("RadWideDualRadioSelection_A42236") as IListField;
            IBoolField IsRelayPatternControllerEquippedField =
                wideRecSet[0].GetField("RadWideUniversalRelayControllerEquipped_A37191") as IBoolField;
            
            if (dualRadioSelectionField.Value ==
                RadWideDualRadioSelection_A42236_Lov.ID_SECONDARYRADIO.Key)
            {
                return true;
            }
            
            if (refRecord != null)
            {
                // The result is the equipped flag itself, and the error goes out only when it is
                // false.
                result = IsRelayPatternControllerEquippedField.Value;
                if (!result)
                {
                    self.SendInvalidError(CPSErrorCodes.ActionConsolidationErrCode4);
                }
            }

            return result;

        }

        [HostNode(Subject.PassiveValueSetter, "RadioErgoConfigACGeneralActionAllowed_A36579", Enforced = false)]
        [ReferSet("ConsolidatedActions", Optional = true)]
        public static void ConValueSetActionAllowedOnResponseSelector_ActionAllowedonResponseSelector(INode self)
        {
            // STEP 1: If any entry in table ActionsPerResponseSelectorOption has Toggle Mode action
            //          THEN disable GeneralActionAllowedonResponseSelector.
            //
            //          Else
            //
            //          IF there is more than one direct status action in the Actions Per Response Selector Option
            //          THEN disable GeneralActionAllowedonResponseSelector, otherwise enable it

            int DSActionCount = 0;
            IRecSet actionRecordSet = self.GetSibling("ConsolidatedActions") as IRecSet;
            IListField actionIdField;
            // One pass over the rows, where the first Mode action forces false and returns, so
            // direct status counting matters only when no row is Mode.
            foreach (IRecord actionRecord in actionRecordSet)
            {
                actionIdField = actionRecord.GetField("RadioErgoConfigACActionID_A36590") as IListField;
                if (actionIdField.Value == RadioErgoConfigACActionID_A36590_Lov.ID_MODE.Key)
                {
                    (self as IBoolField).Value = false;
                    return;
                }

                if (actionIdField.Value == RadioErgoConfigACActionID_A36590_Lov.ID_DIRECTSTATUS.Key)
                {
                    DSActionCount++;
                }
            }

            // Example: two Direct Status rows give a count of 2 and false, while one or none gives
            // true, and an empty table also yields true.
            if (DSActionCount > 1)
            {
                (self as IBoolField).Value = false;
            }
            else
            {
                (self as IBoolField).Value = true;
            }
        }
        
    }
}
