/*
 * Decides at the UI level which action-consolidation fields are shown and applicable, and whether
 * the GPS report flag conflicts with the ConsolidatedActions table. Visibility depends on the
 * action type sibling: control-related fields show only for the control type, and the alert visual
 * response shows for general or personnel accountability. Each error-strategy field applies when
 * the setting it handles is active: GPS report on, third-party notification not none, or siren
 * type not no change.
 */
using System;
using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;

namespace ASTRO.RadioFeatures.Constraints.RadioErgonomicsConfiguration
{
    [ConstraintSettingClass("ActionConsolidation", ConstraintLevel.UI)]
    class ActionConsolidation_Internal
    {

        /// <summary>
        /// The GPS report flag is invalid once it is set and any ConsolidatedActions row uses the
        /// Mode action, which mirrors the Mode check on the action field itself.
        /// </summary>
        [HostNode(Subject.Valid, "RadioErgoConfigACGpsReport_A36587")]
        public static bool ConGPSAndModeCannotBothBeConfigured(INode self)
        {
            bool result = true;

            IRecSet actionRecordSet = self.GetSibling("ConsolidatedActions") as IRecSet;
            foreach (IRecord actionRecord in actionRecordSet)
            {
                // The flag is read inside the loop, so when it is false no row can fail and the
                // result stays true.
                if ((actionRecord.GetField("RadioErgoConfigACActionID_A36590") as IListField).Value == RadioErgoConfigACActionID_A36590_Lov.ID_MODE.Key &&
                    (self as IBoolField).Value)
                {
                    result = false;
                    self.SendInvalidError(CPSErrorCodes.ActionConsolidationErrCode100);
                    // Stopping at the first Mode row sends the error once however many rows match.
                    break;
                }
            }
            return result;
        }
        
        
        /// <summary>
        /// One rule drives visibility for nine fields, and all of them show only when the action
        /// type is control.
        /// </summary>
        [HostNode(Subject.Visible, "RadioErgoConfigACGpsReport_A36587")]
        [HostNode(Subject.Visible, "RadioErgoConfigACSirenTypeErrStrategy_A36585")]
        [HostNode(Subject.Visible, "RadioErgoConfigACGeneralActionAllowed_A36579")]
        [HostNode(Subject.Visible, "RadioErgoConfigACRelayPattern_A36582")]
        [HostNode(Subject.Visible, "RadioErgoConfigACGpsReportErrStrategy_A36588")]
        [HostNode(Subject.Visible, "RadioErgoConfigACSirenType_A36584")]
        [HostNode(Subject.Visible, "RadioErgoConfigACRelayPatternErrStrategy_A36583")]
        [ProductCPVersion(Version = "15.00.00")]
        [HostNode(Subject.Visible, "RadioErgoConfigAC3rdPartyNotification_A41510")]
        [HostNode(Subject.Visible, "RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516")]
        public static bool ConActionTypeIsControl(INode self)
        {
            IListField ActionTypeField = self.GetSibling("RadioErgoConfigACActionType_A42871") as IListField;
            return ActionTypeField.Value == RadioErgoConfigACActionType_A42871_Lov.ID_CONTROL.Key;
        }

        [HostNode(Subject.Visible, "RadioErgoConfigACAlertVisualResponse_A42878")]
        public static bool ConActionTypeIsGeneralOrPA(INode self)
        {
            IListField ActionTypeField = self.GetSibling("RadioErgoConfigACActionType_A42871") as IListField;
            // Either of two types shows the alert visual response; control and any other type hide
            // it.
            return ActionTypeField.Value == RadioErgoConfigACActionType_A42871_Lov.ID_GENERAL.Key || ActionTypeField.Value == RadioErgoConfigACActionType_A42871_Lov.ID_PERSONNELACCOUNTABILITY.Key;
        }

        [HostNode(Subject.Applicable, "RadioErgoConfigACGpsReportErrStrategy_A36588")]
        public static bool ConGPSReportErrStrategyApplicable(INode self)
        {
            return (self.GetSibling("RadioErgoConfigACGpsReport_A36587") as IBoolField).Value;
        }

        [HostNode(Subject.Applicable, "RadioErgoConfigAC3rdPartyNotificationErrorStategy_A41516")]
        public static bool ConThirdPartyNotiErrStategyApp(INode self)
        {
            IListField ThirdPartyNotiField = self.GetSibling("RadioErgoConfigAC3rdPartyNotification_A41510") as IListField;
            // Applicable for every third-party notification value except none.
            return ThirdPartyNotiField.Value != RadioErgoConfigAC3rdPartyNotification_A41510_Lov.ID_NONE.Key;
        }

        [HostNode(Subject.Applicable, "RadioErgoConfigACSirenTypeErrStrategy_A36585")]
        public static bool ConWhenSirenTypeIsNoChange(INode self)
        {
            IListField fieldSirenType = self.GetSibling("RadioErgoConfigACSirenType_A36584") as IListField;
            // With siren type set to no change, the siren error strategy has nothing to act on, so
            // it is not applicable.
            if (fieldSirenType.Value == RadioErgoConfigACSirenType_A36584_Lov.ID_NOCHANGE.Key)
            { 
                return false; 
            }
            return true;
        }

        

    }
}
