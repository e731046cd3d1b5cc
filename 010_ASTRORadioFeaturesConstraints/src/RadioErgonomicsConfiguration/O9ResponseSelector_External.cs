/*
 * Validation rules for the pursuit knob action and index fields, bound to host fields and event
 * names by attributes. Editable and Applicable answers for both fields come from the shared
 * RadioErgoBase standalone checks. Two index record rules test the referenced action consolidation
 * record: the older one requires the ActionConsolidation top-level set to exist and the record's
 * general-action-allowed flag to be true, and the later one requires the record's action type to
 * be CONTROL. Each failure sends its own CPS error code and returns false.
 */
using System;
using BL.Core.Interface;
using BL.Constructor.Attribute;
using Pritatro.Common.CustomException;
using ASTRO.RadioFeatures.Consts;
using BL.Utility;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    /// <summary>
    /// BT: O9ResponseSelector_External
    /// </summary>
    [ConstraintSettingClass("O9ResponseSelector", ConstraintLevel.Public)]   
    public static class O9ResponseSelector_External
    {

        /// <summary>
        /// VFP: 134505510
        /// EventSet: Editable
        /// Hostnode: CHO9PursuitKnobAction, CHO9PursuitKnobIndex, 
        /// </summary>
        [HostNode("Editable", "CHO9PursuitKnobAction_A36684")]
        [HostNode("Editable", "CHO9PursuitKnobIndex_A36685")]
        [ProductCPVersionAttribute(Version = "12.00.00")]
        [ReferSet("RadioWide")]
        public static bool ConStandaloneRadioSystemEnableEditable(INode self)
        {
            // Both knob fields become editable or read-only together, following the shared
            // standalone check.
            return RadioErgoBase.ConStandaloneRadioSystemEnable(self);
        }

        /// <summary>
        /// VFP: 134505510
        /// Event: Applicable
        /// </summary>
        [ProductCPVersionAttribute(Version = "12.00.00")]
        [HostNode("Applicable", "CHO9PursuitKnobAction_A36684")]
        [ReferSet("RadioWide")]
        [HostNode("Applicable", "CHO9PursuitKnobIndex_A36685")]
        public static bool ConStandaloneRadioSystemEnableApp(INode self)
        {
            // Applicability of both knob fields follows the same shared check, unlike the bottom
            // button, whose index has its own applicability rule.
            return RadioErgoBase.ConStandaloneRadioSystemEnableApp(self);
        }

        /// <summary>
        /// VFP: 134796429
        /// Valid_Record
        /// Hostnode: CHO9PursuitKnobIndex
        /// </summary>
        [HostNode("Valid_Record", "CHO9PursuitKnobIndex_A36685")]
        [ReferSet("ActionConsolidation")]
        public static bool ConResponseSelectorIndexValid(INode self, IRecord record)
        {
            bool Result = true;
            // Only the existence of the top-level ActionConsolidation set is tested here; the
            // referenced record itself is not null-checked before use.
            IRecSet actionConsolidationRecordSet = self.GetRecSetOfTopLevel(RecordSetNames.ActionConsolidation);
            if (actionConsolidationRecordSet == null)
            {
                // A missing ActionConsolidation set sends the "index is needed" error.
                self.SendInvalidError(CPSErrorCodes.VFP_134796429_Error1); //Index is needed

                return false;
            }
            else
            {
                // Once the set exists, validity is exactly the referenced record's
                // general-action-allowed flag; false sends Error2.
                IBoolField genaralActionAllowedField = record.GetField(RadioErgoConfigACGeneralActionAllowedDefinition.RadioErgoConfigACGeneralActionAllowed_A36579.Name) as IBoolField;
                Result = genaralActionAllowedField.Value;
                if (!Result)
                    self.SendInvalidError(CPSErrorCodes.VFP_134796429_Error2);
                return Result;
            }
        }


        /// <summary>
        /// Later variant of the index rule: it reads the referenced record's action type instead of
        /// the general-action-allowed flag.
        /// </summary>
        [HostNode("Valid_Record", "CHO9PursuitKnobIndex_A36685")]
        [ReferSet("ActionConsolidation")]
        [ProductCPVersionAttribute(Version = "15.00.00")]
        public static bool ConResponseSelectorIndexValid_717(INode self, IRecord record)
        {
            bool Result = true;
            IListField actionTypeField = record.GetField(RadioErgoConfigACGenericActionTypeDefinition.RadioErgoConfigACActionType_A42871.Name) as IListField;
            // Any action type other than CONTROL sends Error5; unlike the older rule, a missing
            // ActionConsolidation set is not tested here.
            if (actionTypeField.Value != RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key)
            {
                self.SendInvalidError(CPSErrorCodes.VFP_134796429_Error5);
                return false;
            }
            
            return Result;
        }           
    }
}
